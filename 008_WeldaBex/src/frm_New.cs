/*
 * Shows a one-field dialog that adds a named record to one of several tables, with the table
 * chosen by the MyOb code passed to the constructor. Every branch of the OK handler does the same
 * thing: it checks for an existing row with that name within its scope, fills a data-class object,
 * calls insert, treats a non-empty return string as an error message, and then reads GetMaxID into
 * ID. The caller reads the internal ID field after the dialog returns OK. The parent ID, parent
 * path, print item and priority values from the constructor are carried into the records that need
 * them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using WeldaBex.Classes;

namespace WeldaBex
{
    public partial class frm_New : Form
    {
        /// <summary>
        /// Parent stays -1 until the constructor sets it; it supplies the PID or ParentID of new
        /// child records and scopes their duplicate checks.
        /// </summary>
        long Parent = -1;
        int MyOb;
        /// <summary>
        /// ID stays -1 unless a branch reaches its GetMaxID call, so a caller can read -1 as
        /// nothing created.
        /// </summary>
        internal long ID = -1;
        string ParentPath = "";
        long PrintItem = -1;
        double Olaviat = 0.0;
        /// <summary>
        /// TeMyOb picks the branch in btn_OK_Click: negative codes select the fixed lists, and 1
        /// and above select a topic level. Titel replaces the default window caption.
        /// </summary>
        public frm_New(int TeMyOb, long TeParent, string Titel, string TeParentPath, long TePrintItem, double TeOlaviat)
        {
            Olaviat = TeOlaviat;
            PrintItem = TePrintItem;
            Parent = TeParent;
            MyOb = TeMyOb;
            ParentPath = TeParentPath;
            InitializeComponent();
            this.Text = Titel;
        }

       
        private void btn_OK_Click(object sender, EventArgs e)
        {
            string Name;
            DataSet ds;
            String Tag ;
            // Name is trimmed once here, and the trimmed text is both searched for and stored.
            Name = txtNew.Text.Trim();
            if (Name.Trim() == "")
            {
                MessageBox.Show("متن وارد شده نمی تواند تهی باشد", "خطا");
                return;
            }
            // Doubling single quotes lets the name sit inside the quoted SQL literals built below;
            // Name itself keeps single quotes so the stored title is unchanged.
            string SafeName = Name.Replace("'", "''");
            string Err = "";
            

            // Codes handled: -5 and -4 go to cl_TCode with CodeID 1 and 2; 1, 2, 3 and any value
            // above 3 go to cl_TNemayeh at that level; -11 to cl_PrintNodes; -9 to cl_PrintItems;
            // -6 to cl_TGrupe; and -16 to cl_Ghaleb.
            switch (MyOb)
            {
                case -5:
                    Tag = "مخاطب";
                    WeldaBex.Classes.cl_TCode pc_code = new WeldaBex.Classes.cl_TCode();

                    // The duplicate check is limited to CodeID 1, so the same title may still
                    // exist under CodeID 2.
                    ds = pc_code.GetList(string.Format(" where Title ='{0}' and CodeID = 1 ", SafeName));

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    pc_code.Title = Name;
                    pc_code.CodeID = 1;

                    Err = pc_code.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    // The new row's ID is read right after insert, using GetMaxID.
                    ID = pc_code.GetMaxID();
                    break;
                case -4:
                    Tag = "مناسبت";
                    WeldaBex.Classes.cl_TCode cl_code = new WeldaBex.Classes.cl_TCode();

                    // This check is limited to CodeID 2, matching the CodeID assigned below.
                    ds = cl_code.GetList(string.Format(" where Title ='{0}' and CodeID = 2 ", SafeName));

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    cl_code.Title = Name;
                    cl_code.CodeID = 2;
                    Err = cl_code.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = cl_code.GetMaxID();
                    break;
                case 1:
                    Tag = "موضوع کل";
                    // Topic titles at every level refuse a plus sign, and this check runs before
                    // any database lookup.
                    if (Name.Contains("+"))
                    {
                        MessageBox.Show(" در متن " + Tag + "ی نباید از + استفاده کنید ", "خطا");
                        return;
                    }
                    WeldaBex.Classes.cl_TNemayeh pc_Cl2 = new WeldaBex.Classes.cl_TNemayeh();

                    // Level-1 duplicates are searched among rows with a null PID, yet the row is
                    // saved with PID = Parent, so the two agree only if the data classes map the
                    // Parent value to null.
                    ds = pc_Cl2.GetList(string.Format(" where Title ='{0}' and PID is null ", SafeName));

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    pc_Cl2.Title = Name;
                    pc_Cl2.PID = Parent;
                    // Sath records the topic level and matches the case value, here 1.
                    pc_Cl2.Sath = 1;
                    pc_Cl2.ParentPath = ParentPath;

                    Err = pc_Cl2.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = pc_Cl2.GetMaxID();
                    break;
                case 2:
                    Tag = "موضوع عام";
                    if (Name.Contains("+"))
                    {
                        MessageBox.Show(" در متن " + Tag + "ی نباید از + استفاده کنید ", "خطا");
                        return;
                    }
                    WeldaBex.Classes.cl_TNemayeh pc_Cl3 = new WeldaBex.Classes.cl_TNemayeh();

                    // From level 2 on, a name only needs to be unique among the children of the
                    // same Parent, so two parents may each have a child with the same title.
                    ds = pc_Cl3.GetList(string.Format(" where Title ='{0}' and PID ={1} ", SafeName, Parent));

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    pc_Cl3.Title = Name;
                    pc_Cl3.PID = Parent;
                    pc_Cl3.Sath = 2;
                    pc_Cl3.ParentPath = ParentPath;

                    Err = pc_Cl3.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = pc_Cl3.GetMaxID();
                    break;

                case 3:
                    Tag = "موضوع خاص";
                    if (Name.Contains("+"))
                    {
                        MessageBox.Show(" در متن " + Tag + "ی نباید از + استفاده کنید ", "خطا");
                        return;
                    }
                    WeldaBex.Classes.cl_TNemayeh pc_Cl4 = new WeldaBex.Classes.cl_TNemayeh();

                    ds = pc_Cl4.GetList(string.Format(" where Title ='{0}' and PID ={1} ", SafeName, Parent));

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    pc_Cl4.Title = Name;
                    pc_Cl4.PID = Parent;
                    pc_Cl4.Sath = 3;
                    pc_Cl4.ParentPath = ParentPath;

                    Err = pc_Cl4.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = pc_Cl4.GetMaxID();
                    break;
                case -11:
                    WeldaBex.Classes.cl_PrintNodes pcPrintNode2 = new WeldaBex.Classes.cl_PrintNodes();
                    Tag = " زیرشاخه ";
                        // Unlike the other branches, a duplicate here is only a warning: the user
                        // may answer Yes and create another node with the same text under the same
                        // print item and parent.
                        if (pcPrintNode2.GetList(" where PrintItem = " + PrintItem + " AND Matn ='" + SafeName + "' and ParentID = " + Parent).Tables[0].Rows.Count != 0)
                        {

                            if (MessageBox.Show(Tag + "ای با این نام وجود دارد آیا می خواهید زیرشاخه ی جدیدی با این نام مجددا ایجاد شود", "خطا", MessageBoxButtons.YesNo)
                                == DialogResult.No) return;
                        }

                        // The new node's priority comes from GetOlaviat for this print item and
                        // parent, not from the Olaviat value passed to the constructor.
                        long LastOlaviat = pcPrintNode2.GetOlaviat(PrintItem, Parent);
                        pcPrintNode2.FID = 0;
                        pcPrintNode2.Matn = Name;
                        pcPrintNode2.ParentID = Parent;
                        pcPrintNode2.PrintItem = PrintItem;
                        // Type is set to -11, the same code that selected this branch.
                        pcPrintNode2.Type = -11;
                        pcPrintNode2.ParentPath = ParentPath;
                        pcPrintNode2.Olaviat = LastOlaviat;

                        Err = pcPrintNode2.insert();
                        if (Err != "")
                        {
                            MessageBox.Show(Err, " خطا ");
                            return;
                        }
                        ID = pcPrintNode2.GetMaxID();
                    
                    break;
                case -9:
                    Tag = "خروجی";
                    WeldaBex.Classes.cl_PrintItems PC_PrintItem = new WeldaBex.Classes.cl_PrintItems();

                    // Output items are checked for duplicates by FarsiName across the whole table,
                    // and EnglishName is saved empty.
                    if (PC_PrintItem.GetList(" where FarsiName ='" + SafeName + "'").Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    PC_PrintItem.FarsiName = Name;
                    PC_PrintItem.EnglishName = "";

                    Err = PC_PrintItem.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = PC_PrintItem.GetMaxID();
                    break;
                case -6:
                    Tag = "گروه";
                    WeldaBex.Classes.cl_TGrupe Cl_Grupe = new WeldaBex.Classes.cl_TGrupe();
                    // Group names must be unique across all groups, with no parent scope.
                    if (Cl_Grupe.GetList(" where NaGrupe ='" + SafeName + "'").Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    Cl_Grupe.NaGrupe = Name;

                    Err = Cl_Grupe.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = Cl_Grupe.GetMaxID();
                    break;

                case -16:
                    Tag = "نوع";
                    WeldaBex.Classes.cl_Ghaleb Cl_Ghaleb = new WeldaBex.Classes.cl_Ghaleb();
                    // Names checked by NameGhaleb must be unique across the whole table.
                    if (Cl_Ghaleb.GetList(" where NameGhaleb ='" + SafeName + "'").Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                        return;
                    }
                    Cl_Ghaleb.NameGhaleb = Name;

                    Err = Cl_Ghaleb.insert();
                    if (Err != "")
                    {
                        MessageBox.Show(Err, " خطا ");
                        return;
                    }
                    ID = Cl_Ghaleb.GetMaxID();
                    break;

                default:
                    // Only codes above 3 are handled here, and each is saved as a topic at level
                    // MyOb, e.g. 5 gives Sath 5. Any other code not listed above does nothing, yet
                    // the dialog still returns OK with ID still -1.
                    if (MyOb > 3)
                    {
                        Tag = "موضوع سطح " + MyOb.ToString();
                        if (Name.Contains("+"))
                        {
                            MessageBox.Show(" در متن " + Tag + "نباید از + استفاده کنید ", "خطا");
                            return;
                        }
                        WeldaBex.Classes.cl_TNemayeh pc_Cl5 = new WeldaBex.Classes.cl_TNemayeh();

                        ds = pc_Cl5.GetList(string.Format(" where Title ='{0}' and PID ={1} ", SafeName, Parent));

                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            MessageBox.Show(Tag + "ی با این نام وجود دارد", "خطا");
                            return;
                        }
                        pc_Cl5.Title = Name;
                        pc_Cl5.PID = Parent;
                        pc_Cl5.Sath = MyOb;
                        pc_Cl5.ParentPath = ParentPath;

                        Err = pc_Cl5.insert();
                        if (Err != "")
                        {
                            MessageBox.Show(Err, " خطا ");
                            return;
                        }
                        ID = pc_Cl5.GetMaxID();
                    }
                    break;
            }
            // This is reached only when no branch returned early, which closes the modal dialog
            // with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
