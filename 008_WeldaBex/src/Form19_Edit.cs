/*
 * Lets the user rename or delete entries in four kinds of lookup data: a three-level topic tree in
 * TNemayeh (rows linked by PID), the groups in TGrupe, and two code lists in TCode (CodeID 1 and
 * 2). On load, Fill_General fills six DropDownList combos, each with a parallel ArrayList of row
 * ids. The topic combos are chained, so the level-2 and level-3 lists are queried by the titles of
 * their parents. The checked radio button decides which list the rename and delete handlers act
 * on. After each change, UpdateAllCombo refills this form's lists, FR1's matching combos and, when
 * CheckSearch is set, the search trees, and tries to restore the selections. All database work
 * shares one connection and one command, opened right before each statement and closed after it,
 * so statements run strictly one after another.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;

namespace WeldaBex
{
    public partial class Form19_Edit : Form
    {
        /// <summary>
        /// Owner form passed to the constructor. UpdateAllCombo reaches through it to its edit
        /// combos, its dataSet1 rows, its tab control and its search form fr4.
        /// </summary>
        private Form1 FR1;
        /// <summary>
        /// Ids from column 0 of the top-level topic rows. Item i of comboBox1 always pairs with
        /// element i here, because Fill_General adds to both together. Any code that adds or
        /// removes combo items must keep that pairing.
        /// </summary>
        private ArrayList ARkolli = new ArrayList();
        /// <summary>
        /// Ids of the second-level topics shown in comboBox2. These are children of the top-level
        /// row whose title is in comboBox1, and they are refilled every time that selection
        /// changes.
        /// </summary>
        private ArrayList ARAm = new ArrayList();
        /// <summary>
        /// Ids of the third-level topics shown in comboBox3. They are children of the comboBox2
        /// title under the comboBox1 title.
        /// </summary>
        private ArrayList ARKhas = new ArrayList();
        /// <summary>
        /// TGrupe ids, paired by index with comboBox4. In these rows the text is column 1 and the
        /// id is column 0.
        /// </summary>
        private ArrayList ARgrup = new ArrayList();
        /// <summary>
        /// Ids of TCode rows with CodeID 2, paired with comboBox6. This field is declared before
        /// ARMokhatab, but it belongs to the sixth combo, not the fifth.
        /// </summary>
        private ArrayList ARMonasebat = new ArrayList();
        /// <summary>
        /// Ids of TCode rows with CodeID 1, paired with comboBox5 and its radioButton5.
        /// </summary>
        private ArrayList ARMokhatab = new ArrayList();

        /// <summary>
        /// Only stores the owner and builds the controls. No database access happens until Load,
        /// because the connection string is set there.
        /// </summary>
        public Form19_Edit(Form1 f1)
        {           
            FR1 = f1; 
            InitializeComponent();           
        }
       
        /// <summary>
        /// Sets the connection string from Form1.FishPath, then fills the six lists. The topic
        /// lists must load top-down, because comboBox2's query takes comboBox1.Text and comboBox3's
        /// query takes both parent texts. Filling comboBox1 selects its first item, which already
        /// fires the SelectedIndexChanged chain. The explicit calls below then repeat those fills
        /// with the same texts.
        /// </summary>
        private void Form19_Edit_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception that escapes Fill_General here is swallowed, and the form opens
                // with whatever lists were filled.
                oleDbConnection1.ConnectionString = Form1.FishPath;
                // The arguments 2 and 0 mean: take the list text from column 2 and the id from
                // column 0. Rows with a null PID are the top level.
                Fill_General(comboBox1, ARkolli, "SELECT * FROM TNemayeh WHERE PID Is Null ORDER BY TNemayeh.Title", 2, 0);
                // The single '?' is bound to the current top-level title. Children are found
                // through their parent's title, not its id, and the parent must itself be
                // top-level (PID Is Null).
                Fill_General(comboBox2, ARAm, "SELECT * FROM TNemayeh WHERE ( TNemayeh.PID in (select TNemayeh.NID FROM TNemayeh WHERE (TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )  ) ORDER BY TNemayeh.Title", 2, 0, comboBox1.Text);
                // OleDb binds '?' markers by position, so the Values order must follow the SQL.
                // The first marker is the level-2 title (comboBox2.Text) and the second is the
                // top-level title (comboBox1.Text).
                Fill_General(comboBox3, ARKhas, " SELECT * FROM TNemayeh WHERE (((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE ((TNemayeh.Title)=?) AND ((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )))) ORDER BY TNemayeh.Title", 2, 0, comboBox2.Text, comboBox1.Text);

                // Groups use column 1 as the list text.
                Fill_General(comboBox4, ARgrup, "SELECT * FROM TGrupe ORDER BY TGrupe.NaGrupe ", 1, 0);
                // Both code lists read from TCode and differ only in the CodeID filter: 1 for
                // comboBox5 and 2 for comboBox6.
                Fill_General(comboBox5, ARMokhatab, "SELECT * FROM TCode WHERE ( TCode.CodeID=1)ORDER BY TCode.Title ", 2, 0);
                Fill_General(comboBox6, ARMonasebat, "SELECT * FROM TCode WHERE ( TCode.CodeID=2)ORDER BY TCode.Title  ", 2, 0);
            }
            catch (Exception )
            {}
        }

        /// <summary>
        /// Refills one combo and its id list from a query. Values are bound in order as positional
        /// '?' parameters. Each row's text comes from column IDText and its id from column IDid.
        /// Rows with a text already in the list are skipped, so each text keeps the id of its first
        /// row. The first row's text is then selected, or the text is blanked if there were no
        /// rows. Failures show a message and leave the combo cleared or partly filled.
        /// </summary>
        private void Fill_General(ComboBox CB1, ArrayList AL1, string Select1, int IDText, int IDid, params object[] Values)
        {
            try
            {
                // Suppresses repainting while items are replaced. The matching EndUpdate is
                // reached on success and after the inner catch, because that catch does not
                // rethrow.
                CB1.BeginUpdate();
                try
                {
                    string Sel = "";
                    string SelForComboboxText = "";
                    // The combo, the id list and the autocomplete source are cleared together, so
                    // that index pairing starts from zero.
                    CB1.Items.Clear();
                    AL1.Clear();
                    CB1.AutoCompleteCustomSource.Clear();
                    oleDbCommand1.CommandText = Select1;
                    // The command object is shared with every other query on this form, so
                    // parameters left over from an earlier call are removed before the new ones
                    // are added.
                    oleDbCommand1.Parameters.Clear();
                    foreach (object Value in Values)
                        oleDbCommand1.Parameters.AddWithValue("?", Value);
                    // The connection is opened only when its state text is "Closed". A connection
                    // left open by an earlier failed step is reused as it is.
                    if (oleDbConnection1.State.ToString()=="Closed") oleDbConnection1.Open();
                    OleDbDataReader DR1 = oleDbCommand1.ExecuteReader();
                    bool FirstLoop = true;
                    while (DR1.Read())
                    {
                        // GetString throws on a DBNull or non-string value in the text column. The
                        // inner catch handles that and shows its message.
                        Sel = DR1.GetString(IDText);
                        // Duplicate texts are dropped. For example, rows ("A",5), ("A",9), ("B",7)
                        // give items A and B with ids 5 and 7, so id 9 can never be selected.
                        if (!(CB1.Items.Contains(Sel)))
                        {
                            CB1.Items.Add(Sel);
                            AL1.Add(DR1.GetValue(IDid));
                            CB1.AutoCompleteCustomSource.Add(Sel);                            
                        }
                        // The first row in query order is remembered as the text to select. Every
                        // query here sorts by its title column, so this is the alphabetically
                        // first entry.
                        if (FirstLoop)
                        {
                            SelForComboboxText = Sel;
                            FirstLoop = false;
                        }
                    }                    
                    // The reader and connection are closed before the selection is set. Setting
                    // SelectedItem on comboBox1 or comboBox2 raises SelectedIndexChanged, and
                    // those handlers call Fill_General again on this same command, so the nested
                    // call must not find an open reader.
                    DR1.Close();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();
                    // With no rows, SelForComboboxText is "" and matches no item, so nothing is
                    // selected and SelectedIndex stays -1. Callers guard against that index before
                    // using the id lists.
                    CB1.SelectedItem = SelForComboboxText;
                    if (CB1.Items.Count==0) CB1.Text = ""; 
                }
                catch (Exception )
                {
                    // Only the parameters are reset here. The next Fill_General or statement
                    // reopens the connection only if it is closed.
                    oleDbCommand1.Parameters.Clear();
                    MessageBox.Show(" خطای جاری در بخش پرکردن کومبوباکس ها می باشد لطفا عملیات را مجددا تکرار کنید و در صورت تکرار خطا برنامه را مجددا اجرا نمایید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
                }
                CB1.EndUpdate();
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Closes the dialog without further database work. Changes already saved stay saved,
        /// because each statement runs on its own.
        /// </summary>
        private void button2_cancel_Click(object sender, EventArgs e)
        {
            this.Close();          
        }

        /// <summary>
        /// Renames the entry selected in the combo whose radio button is checked, taking the new
        /// name from the text box on the same row. The six blocks are each guarded by their own
        /// radio button, and the radios share groupBox1, so at most one block runs. If the checked
        /// block's text box is empty or its combo text is not a list item, the method ends with
        /// nothing changed and no message.
        /// </summary>
        private void button1_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to continue while no radio button is checked. The cursor has not been
                // changed yet at this point.
                if (!(radioButton1.Checked) && !(radioButton2.Checked) && !(radioButton3.Checked) && !(radioButton4.Checked) && !(radioButton5.Checked) && !(radioButton6.Checked))
                {
                    MessageBox.Show(" ابتدا یک گزینه را جهت ویرایش انتخاب کنید سپس ادامه دهید ", " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                string SellText = "";
                // textBox1 is tested before trimming, so text made only of spaces passes this
                // check.
                if (radioButton1.Checked && textBox1.Text!="" && comboBox1.Items.Contains(comboBox1.Text))
                {  
                    // The duplicate test compares the trimmed new name with the names in the same
                    // list. For levels 2 and 3 that means siblings under the current parent only.
                    if (comboBox1.Items.Contains(textBox1.Text.Trim()))
                    {                       
                        MessageBox.Show(" عنوانی کلی با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The id is taken from the paired list by SelectedIndex and written into the
                    // SQL, while the new title goes through a '?' parameter. The UPDATE binds
                    // textBox1.Text as typed, not the trimmed value that was checked.
                    SellText = "UPDATE TNemayeh SET TNemayeh.Title =? WHERE (((TNemayeh.NID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + "))";
                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox1.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();

                    // All three topic levels are reloaded, because the child queries select by
                    // parent title and a renamed parent would otherwise leave stale children.
                    // "UPD" restores each selection by id, since the new name may sort elsewhere.
                    UpdateAllCombo(1,"UPD");
                    // Clearing the box means a second Enter cannot repeat the rename, because the
                    // empty-text guard stops it.
                    textBox1.Text = "";
                }
                if (radioButton2.Checked && textBox2.Text != "" && comboBox2.Items.Contains(comboBox2.Text))
                {
                    if (comboBox2.Items.Contains(textBox2.Text.Trim()))
                    {
                        MessageBox.Show(" عنوانی عام با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Renames a second-level topic by its NID. UpdateAllCombo then reloads all
                    // three levels so that comboBox3, which filters on comboBox2's text, follows
                    // the new name.
                    SellText = "UPDATE TNemayeh SET TNemayeh.Title =? WHERE (((TNemayeh.NID)=" + ARAm[comboBox2.SelectedIndex].ToString() + "))";
                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox2.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();


                    UpdateAllCombo(1,"UPD");
                    textBox2.Text = "";                  
                }
                if (radioButton3.Checked && textBox3.Text != "" && comboBox3.Items.Contains(comboBox3.Text))
                {
                    if (comboBox3.Items.Contains(textBox3.Text.Trim()))
                    {
                        MessageBox.Show(" عنوانی خاص با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Renames a third-level topic. Its siblings are re-sorted on reload, and the
                    // id-based restore keeps it selected.
                    SellText = "UPDATE TNemayeh SET TNemayeh.Title =? WHERE (((TNemayeh.NID)=" + ARKhas[comboBox3.SelectedIndex].ToString() + "))";
                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox3.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();

                    UpdateAllCombo(1,"UPD");
                    textBox3.Text = "";                                        
                }
                if (radioButton4.Checked && textBox4.Text != "" && comboBox4.Items.Contains(comboBox4.Text))
                {
                    if (comboBox4.Items.Contains(textBox4.Text.Trim()))
                    {
                        MessageBox.Show(" گروهی با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Group rename. TGrupe keys its rows by IDGrupe and keeps the name in NaGrupe.
                    // UpdateType 2 refreshes only the group list and FR1's group combo.
                    SellText = " UPDATE  TGrupe SET  TGrupe.NaGrupe=? WHERE (((TGrupe.IDGrupe)=" + ARgrup[comboBox4.SelectedIndex].ToString() + "))";
                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox4.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();

                    UpdateAllCombo(2,"UPD");
                    textBox4.Text = "";                  
                }
                if (radioButton5.Checked && textBox5.Text != "" && comboBox5.Items.Contains(comboBox5.Text))
                {
                    if (comboBox5.Items.Contains(textBox5.Text.Trim()))
                    {
                        MessageBox.Show(" مخاطب با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Besides the CID, the WHERE clause also requires CodeID 1, so only a row of
                    // this code list can be renamed from comboBox5.
                    SellText = " UPDATE  TCode SET  TCode.Title=? WHERE (((TCode.CodeID)=1) AND ((TCode.CID)=" + ARMokhatab[comboBox5.SelectedIndex].ToString() + "))";
                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox5.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();

                    UpdateAllCombo(3,"UPD");
                    textBox5.Text = "";                  
                }
                if (radioButton6.Checked && textBox6.Text != "" && comboBox6.Items.Contains(comboBox6.Text))
                {
                    if (comboBox6.Items.Contains(textBox6.Text.Trim()))
                    {
                        MessageBox.Show(" مناسبت با نام فعلی موجود است ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Same pattern as the CodeID 1 list, with CodeID 2 and comboBox6. UpdateType 4
                    // refreshes this list, FR1's matching combo and, when searching, its tree.
                    SellText = " UPDATE  TCode SET  TCode.Title=? WHERE (((TCode.CodeID)=2) AND ((TCode.CID)=" + ARMonasebat[comboBox6.SelectedIndex].ToString() + "))";

                    oleDbCommand1.CommandText = SellText;
                    oleDbCommand1.Parameters.Clear();
                    oleDbCommand1.Parameters.AddWithValue("?", textBox6.Text);
                    if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbCommand1.Parameters.Clear();
                    oleDbConnection1.Close();

                    UpdateAllCombo(4,"UPD");
                    textBox6.Text = "";
                   
                }                             
                
                // Reached when no block ran, or after one block finished. Duplicate-name exits
                // reset the cursor themselves before returning.
                this.Cursor = Cursors.Default;
            }
            catch (Exception )
            {
                // On any failure the shared command's parameters are cleared so they cannot leak
                // into the next query, and the cursor is restored. No message is shown.
                oleDbCommand1.Parameters.Clear();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Selects again, after a refill, the entry whose value was selected before it; a list that
        /// had no selected value gets its old index back.
        /// </summary>
        private static void Reselect(ComboBox Box, object Value, int Index)
        {
            // An Index of -1 clears the selection, which is what an empty list before the refill
            // should give.
            if (Value != null) Box.SelectedValue = Value; else Box.SelectedIndex = Index;
        }

        /// <summary>
        /// Reloads this form's lists and the main window's matching edit combos, and rebuilds the
        /// search tree when the search view is active. UpdateType selects the kind: 1 topics, 2
        /// groups, 3 audiences, 4 occasions. WorkType selects how the previous selection is
        /// restored: "UPD" by the entry's id, "DELAM" and "DELKHAS" by parent text.
        /// </summary>
        private void UpdateAllCombo(byte UpdateType,string WorkType)
        {
            try
            {
                 // The ChangFish value of the dataSet1 row at the selected tab's index is read
                 // here and written back at the end. Whatever the refills of FR1's combos do to
                 // that column, the row leaves this method with the value it had on entry. Without
                 // a selected tab, nothing is saved or restored.
                 int FishIndex = 0;
                 bool ChangFish = true;
                 if (FR1.tabControlFishes.SelectedIndex != -1)
                 {
                     FishIndex = FR1.tabControlFishes.SelectedIndex;
                     ChangFish = Convert.ToBoolean(FR1.dataSet1.Tables[0].Rows[FishIndex]["ChangFish"]);
                 }
                 // These locals are shared by all cases. In cases 2 to 4 the "Kolli" index and id
                 // simply hold the single list's selected index and id.
                 int IndMozuKolli = -1;
                 int IndMozuAm = -1;
                 int IndMozuKhas = -1;
                 object IdMozuKolli = null, IdMozuAm = null, IdMozuKhas = null;
                 string SelMozuKolli ="";
                 string SelMozuAm = "";


                switch (UpdateType)
                {
                    case 1:

                        // For a rename the list may be re-sorted, so the selected ids are saved
                        // and looked up again after the refill.
                        if (WorkType == "UPD")
                        {
                            // The indices are read before any refill, and an id is stored only for
                            // a real selection. A list with nothing selected keeps a null id, and
                            // the lookup after the refill then gives -1.
                            IndMozuKolli = comboBox1.SelectedIndex;
                            IndMozuAm = comboBox2.SelectedIndex;
                            IndMozuKhas = comboBox3.SelectedIndex;
                            if (IndMozuKolli != -1) IdMozuKolli = ARkolli[IndMozuKolli];
                            if (IndMozuAm != -1) IdMozuAm = ARAm[IndMozuAm];
                            if (IndMozuKhas != -1) IdMozuKhas = ARKhas[IndMozuKhas];
                        }

                        // The texts are kept for the DELAM and DELKHAS restores, which find the
                        // parents again by title after a lower level was deleted.
                        SelMozuKolli = comboBox1.Text;
                        SelMozuAm = comboBox2.Text;

                        // This refill selects comboBox1's first item, and through the
                        // SelectedIndexChanged handlers that already refills comboBox2 and
                        // comboBox3. The next two calls refill them again from whatever texts that
                        // left selected.
                        Fill_General(comboBox1, ARkolli, "SELECT * FROM TNemayeh WHERE PID Is Null ORDER BY TNemayeh.Title", 2, 0);
                        Fill_General(comboBox2, ARAm, "SELECT * FROM TNemayeh WHERE ( TNemayeh.PID in (select TNemayeh.NID FROM TNemayeh WHERE (TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )  ) ORDER BY TNemayeh.Title", 2, 0, comboBox1.Text);
                        Fill_General(comboBox3, ARKhas, " SELECT * FROM TNemayeh WHERE (((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE ((TNemayeh.Title)=?) AND ((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )))) ORDER BY TNemayeh.Title", 2, 0, comboBox2.Text, comboBox1.Text);

                        // After a level-2 delete, the user's top-level topic is selected again by
                        // its title. Setting it raises the event that reloads comboBox2 with that
                        // parent's remaining children.
                        if (WorkType == "DELAM")
                            comboBox1.SelectedItem = SelMozuKolli;
                        // The top level is set first, because its event reloads comboBox2. The
                        // level-2 title is set only after that, so it is looked up among the
                        // reloaded children, and its own event then refills comboBox3.
                        if (WorkType == "DELKHAS")
                        {
                            comboBox1.SelectedItem = SelMozuKolli;
                            comboBox2.SelectedItem = SelMozuAm;
                        }

                        // The lists are restored top-down by id. Setting comboBox1 refills ARAm
                        // and ARKhas through the events, so the later IndexOf calls search the
                        // reloaded lists. For example, ids [4,9] with 9 selected, re-sorted after
                        // a rename to [9,4], give index 0.
                        if (WorkType == "UPD")
                        {
                            comboBox1.SelectedIndex = ARkolli.IndexOf(IdMozuKolli);
                            comboBox2.SelectedIndex = ARAm.IndexOf(IdMozuAm);
                            comboBox3.SelectedIndex = ARKhas.IndexOf(IdMozuKhas);
                        }

                        // The same capture is done for FR1's three edit combos. Titles are kept
                        // for the delete restores, and indices and SelectedValue for the rename
                        // restore, because FR1's boxes are restored through Reselect and not
                        // through local id lists.
                        SelMozuKolli = FR1.cmbMozuKolliEdit.Text;
                        SelMozuAm = FR1.cmbMozuAmEdit.Text;


                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = FR1.cmbMozuKolliEdit.SelectedIndex;
                            IndMozuAm = FR1.cmbMozuAmEdit.SelectedIndex;
                            IndMozuKhas = FR1.cmbMozuKhasEdit.SelectedIndex;
                            IdMozuKolli = FR1.cmbMozuKolliEdit.SelectedValue;
                            IdMozuAm = FR1.cmbMozuAmEdit.SelectedValue;
                            IdMozuKhas = FR1.cmbMozuKhasEdit.SelectedValue;
                        }

                        // FR1's topic combos are refilled top-down in the same order as this
                        // form's lists.
                        FR1.FillcmbMozuKolliEdit();                        
                        FR1.FillcmbMozuAmEdit(-1000000);
                        FR1.FillcmbMozuKhasEdit(-1000000);

                        // Same title-based restore as for this form's lists, applied to FR1's
                        // combos. Parent first, then child.
                        if (WorkType == "DELAM")                        
                            FR1.cmbMozuKolliEdit.SelectedItem = SelMozuKolli;                        
                        if (WorkType == "DELKHAS")
                        {
                            FR1.cmbMozuKolliEdit.SelectedItem = SelMozuKolli;
                            FR1.cmbMozuAmEdit.SelectedItem = SelMozuAm;                            
                        } 

                        // Each FR1 box is restored by its old SelectedValue, or by its old index
                        // when it had none.
                        if (WorkType == "UPD")
                        {
                            Reselect(FR1.cmbMozuKolliEdit, IdMozuKolli, IndMozuKolli);
                            Reselect(FR1.cmbMozuAmEdit, IdMozuAm, IndMozuAm);
                            Reselect(FR1.cmbMozuKhasEdit, IdMozuKhas, IndMozuKhas);
                        }

                        // The search form's data is rebuilt only while FR1.CheckSearch is true.
                        // Its three title lists are refilled, dataSet1_search1 is cleared and
                        // refilled through its adapter so no rows from before the change remain,
                        // and the topic tree is rebuilt from a new root.
                        if (FR1.CheckSearch)
                        {
                            FR1.fr4.Fill_GTitle();
                            FR1.fr4.Fill_PuTitel();
                            FR1.fr4.Fill_PeTitel();
                            FR1.fr4.dataSet1_search1.Clear();
                            FR1.fr4.oleDbDataAdapter1.Fill(FR1.fr4.dataSet1_search1);

                            // The root's text is FR1.CurentBank, its Tag is null and its Name is
                            // "-1". Fill_Nodes is then called with that root and -1, and the
                            // cleared tree gets only nodes built from the reloaded data.
                            TreeNode TN1 = new TreeNode(FR1.CurentBank);
                            TN1.Tag = null;
                            TN1.Name = "-1";
                            FR1.fr4.tv1_se_onvan.Nodes.Clear();
                            FR1.fr4.tv1_se_onvan.Nodes.Add(TN1);
                            FR1.fr4.Fill_Nodes(TN1, -1);
                            FR1.fr4.tv1_se_onvan.Nodes[0].Expand();
                        }
                        break;
                    // Groups: the same capture, refill and restore steps as for topics, on
                    // comboBox4 and FR1.cmbGruopEdit, with no chained child lists.
                    case 2:

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = comboBox4.SelectedIndex;
                            if (IndMozuKolli != -1) IdMozuKolli = ARgrup[IndMozuKolli];
                            
                        }
                        // The restore below relies on ARgrup being rebuilt here in the new sort
                        // order.
                        Fill_General(comboBox4, ARgrup, "SELECT * FROM TGrupe ORDER BY TGrupe.NaGrupe", 1, 0);
                       
                        if (WorkType == "UPD")
                        {
                            comboBox4.SelectedIndex = ARgrup.IndexOf(IdMozuKolli);                           
                        }

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = FR1.cmbGruopEdit.SelectedIndex;
                            IdMozuKolli = FR1.cmbGruopEdit.SelectedValue;
                        }

                        // FR1's group combo is refilled after its index and value were captured,
                        // and is restored through Reselect only for renames.
                        FR1.FillcmbGroupEdit();
                        
                        if (WorkType == "UPD")
                        {
                            Reselect(FR1.cmbGruopEdit, IdMozuKolli, IndMozuKolli);                            
                        }
                        
                        // The group tree on the search form is rebuilt under a fixed-text root
                        // with a null Tag, after its dataset is cleared and refilled.
                        if (FR1.CheckSearch)
                        {                            
                            FR1.fr4.Fill_group();
                            FR1.fr4.dataSet1_group1.Clear();
                            FR1.fr4.oleDbDataAdapter2_group.Fill(FR1.fr4.dataSet1_group1);

                            TreeNode TN1 = new TreeNode(" گروه");
                            TN1.Tag = null;
                            FR1.fr4.treeView1_gruop.Nodes.Clear();
                            FR1.fr4.treeView1_gruop.Nodes.Add(TN1);
                            FR1.fr4.Fill_Nodes_Group(TN1);
                            FR1.fr4.treeView1_gruop.Nodes[0].Expand();
                        }

                        break;
                    // CodeID 1 list: comboBox5 paired with ARMokhatab, and FR1.cmbMokhatabEdit on
                    // the main form.
                    case 3:

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = comboBox5.SelectedIndex;
                            if (IndMozuKolli != -1) IdMozuKolli = ARMokhatab[IndMozuKolli];
                        }
                        Fill_General(comboBox5, ARMokhatab, "SELECT * FROM TCode WHERE ( TCode.CodeID=1) ORDER BY TCode.Title ", 2, 0);

                        if (WorkType == "UPD")
                        {
                            comboBox5.SelectedIndex = ARMokhatab.IndexOf(IdMozuKolli);
                        }

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = FR1.cmbMokhatabEdit.SelectedIndex;
                            IdMozuKolli = FR1.cmbMokhatabEdit.SelectedValue;
                        }

                        FR1.FillcmbMokhatabEdit();

                        if (WorkType == "UPD")
                        {
                            Reselect(FR1.cmbMokhatabEdit, IdMozuKolli, IndMozuKolli);
                        }
                      
                        // Rebuilds the search form's tree for this list, following the same clear,
                        // refill and new-root steps as the group tree.
                        if (FR1.CheckSearch)
                        {
                            FR1.fr4.Fill_Mokh();
                            FR1.fr4.dataSet1_Mokhatab.Clear();
                            FR1.fr4.oleDbDataAdapter2_Mokhatab.Fill(FR1.fr4.dataSet1_Mokhatab);

                            TreeNode TN1 = new TreeNode(" مخاطب");
                            TN1.Tag = null;
                            FR1.fr4.treeView1_mokhatab.Nodes.Clear();
                            FR1.fr4.treeView1_mokhatab.Nodes.Add(TN1);
                            FR1.fr4.Fill_Nodes_Mokhatab(TN1);
                            FR1.fr4.treeView1_mokhatab.Nodes[0].Expand();
                        }

                        break;
                    // CodeID 2 list: comboBox6 paired with ARMonasebat, and FR1.cmbMonasebatEdit
                    // on the main form.
                    case 4:

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = comboBox6.SelectedIndex;
                            if (IndMozuKolli != -1) IdMozuKolli = ARMonasebat[IndMozuKolli];
                        }

                        Fill_General(comboBox6, ARMonasebat, "SELECT * FROM TCode WHERE ( TCode.CodeID=2) ORDER BY TCode.Title ", 2, 0);

                        if (WorkType == "UPD")
                        {
                            comboBox6.SelectedIndex = ARMonasebat.IndexOf(IdMozuKolli);
                        }

                        if (WorkType == "UPD")
                        {
                            IndMozuKolli = FR1.cmbMonasebatEdit.SelectedIndex;
                            IdMozuKolli = FR1.cmbMonasebatEdit.SelectedValue;
                        }

                        FR1.FillcmbMonasebatEdit();

                        if (WorkType == "UPD")
                        {
                            Reselect(FR1.cmbMonasebatEdit, IdMozuKolli, IndMozuKolli);
                        }

                        // Rebuilds the search form's tree for the CodeID 2 list in the same way.
                        if (FR1.CheckSearch)
                        {
                            FR1.fr4.Fill_Mona();
                            FR1.fr4.dataSet1_monasebat1.Clear();
                            FR1.fr4.oleDbDataAdapter2_monasebat.Fill(FR1.fr4.dataSet1_monasebat1);

                            TreeNode TN1 = new TreeNode(" مناسبت");
                            TN1.Tag = null;
                            FR1.fr4.treeView1_monasebat.Nodes.Clear();
                            FR1.fr4.treeView1_monasebat.Nodes.Add(TN1);
                            FR1.fr4.Fill_Nodes_Monasebat(TN1);
                            FR1.fr4.treeView1_monasebat.Nodes[0].Expand();
                        }

                        break;
                }
                // Writes back the ChangFish value captured at the start. This is skipped if no tab
                // is selected now, even when one was selected at the start.
                if (FR1.tabControlFishes.SelectedIndex != -1)
                {
                    FR1.dataSet1.Tables[0].Rows[FishIndex]["ChangFish"] = ChangFish ;
                }
            }
            catch (Exception )
            {}
        }

        /// <summary>
        /// Reloads the second-level list with the children of the top-level row titled
        /// comboBox1.Text. Fill_General selects the first child, which raises comboBox2's event, so
        /// every change at the top level also refreshes level 3.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Fill_General(comboBox2, ARAm, "SELECT * FROM TNemayeh WHERE ( TNemayeh.PID in (select TNemayeh.NID FROM TNemayeh WHERE (TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )  ) ORDER BY TNemayeh.Title", 2, 0, comboBox1.Text);
            }
            catch (Exception )
            {}          
        }

        /// <summary>
        /// Reloads the third-level list. Both titles are passed, the level-2 title first and the
        /// top-level title second, matching the order of the '?' markers, so that equal level-2
        /// titles under different top-level topics stay apart.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Fill_General(comboBox3, ARKhas, " SELECT * FROM TNemayeh WHERE (((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE ((TNemayeh.Title)=?) AND ((TNemayeh.PID) In (select TNemayeh.NID FROM TNemayeh WHERE TNemayeh.PID Is Null   AND ((TNemayeh.Title)=?)) )))) ORDER BY TNemayeh.Title", 2, 0, comboBox2.Text, comboBox1.Text);
            }
            catch (Exception )
            {}           
        }

        /// <summary>
        /// Deletes the entry selected in the combo whose radio button is checked. The blocks are
        /// tested in the order 6, 5, 4, 1, 2, 3, and at most one runs because the radios are
        /// exclusive. Each block first asks for confirmation, then runs its statements one at a
        /// time. Every failure shows a message and returns, so statements already run stay applied.
        /// The finally block resets the cursor on every exit, including the early returns.
        /// </summary>
        private void button1_delete_Click(object sender, EventArgs e)
        {
            try
            {
                
                // At least one radio button must be checked. The check happens before the wait
                // cursor is shown.
                if (!(radioButton1.Checked) && !(radioButton2.Checked) && !(radioButton3.Checked) && !(radioButton4.Checked) && !(radioButton5.Checked) && !(radioButton6.Checked))
                {
                    MessageBox.Show(" ابتدا یک گزینه را جهت حذف انتخاب کنید سپس ادامه دهید ", " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Runs only with a real selection whose text is a list item, so the ARMonasebat
                // lookup below has a valid index.
                if (radioButton6.Checked && comboBox6.SelectedIndex != -1 && comboBox6.Items.Contains(comboBox6.Text))
                {
                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                    string S1 = "";
                    // First, every TFish row that refers to this code through Monasebat has it set
                    // to Null and its SaveType set to 1. Only then is the code row deleted, so no
                    // TFish row is left pointing at a removed id.
                    S1 = "UPDATE TFish SET  TFish.Monasebat = Null,TFish.SaveType=1 WHERE (((  TFish.Monasebat)=" + ARMonasebat[comboBox6.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = S1;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch ( Exception)
                    {
                        MessageBox.Show(" حذف مناسبت انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    S1 = "";
                    // The code row is matched by CID alone.
                    S1 = "DELETE FROM TCode WHERE (((TCode.CID)=" + ARMonasebat[comboBox6.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = S1;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف مناسبت انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // "DEL" restores no selection, so comboBox6 and FR1's combo show their first
                    // entries after the refill.
                    UpdateAllCombo(4, "DEL");
                }

                

                // Same two steps as the CodeID 2 delete, applied to TFish.Mokhatab and to the
                // ARMokhatab id.
                if (radioButton5.Checked && comboBox5.SelectedIndex != -1 && comboBox5.Items.Contains(comboBox5.Text))
                {
                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                    string S1 = "";
                    // TFish rows that use this code through Mokhatab are set to Null with SaveType
                    // 1 before the code row itself is deleted.
                    S1 = "UPDATE TFish SET   TFish.Mokhatab = Null,TFish.SaveType=1 WHERE (((  TFish.Mokhatab)=" + ARMokhatab[comboBox5.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = S1;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف مخاطب انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    S1 = "";
                    S1 = "DELETE FROM TCode WHERE (((TCode.CID)=" + ARMokhatab[comboBox5.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = S1;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف مخاطب انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    UpdateAllCombo(3,"DEL");
                }
               
                // Group delete: the rows in TMIdelGrupe that carry this IDGrupe are deleted first,
                // then the TGrupe row itself.
                if (radioButton4.Checked && comboBox4.SelectedIndex != -1 && comboBox4.Items.Contains(comboBox4.Text))
                {
                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;

                    string S1 = "";
                    
                    // If this first DELETE fails, the method returns and the group row is left in
                    // place.
                    S1 = "DELETE FROM TMIdelGrupe WHERE (((TMIdelGrupe.IDGrupe)=" + ARgrup[comboBox4.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = S1;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف گروه انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string SQLStrDelete2 = "";
                    SQLStrDelete2 = "DELETE FROM TGrupe WHERE (((TGrupe.IDGrupe)=" + ARgrup[comboBox4.SelectedIndex].ToString() + "))";
                    try
                    {
                        oleDbCommand1.CommandText = SQLStrDelete2;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف گروه انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Refreshes the group list, FR1's group combo and, when searching, the group
                    // tree. No selection is restored.
                    UpdateAllCombo(2,"DEL");
                }

                // Top-level topic delete. The fixed placeholder title cannot be deleted, and the
                // comparison is exact. After one confirmation, a Yes/No/Cancel prompt asks whether
                // the subtopics should go too: Cancel stops, Yes deletes the whole branch, and No
                // keeps the children and moves them under the placeholder.
                if (radioButton1.Checked && comboBox1.SelectedIndex != -1 && comboBox1.Items.Contains(comboBox1.Text))
                {
                    if (comboBox1.Text == "بدون عنوان")
                    {
                        MessageBox.Show(" این موضوع در برنامه به صورت ثابت در نظر گرفته شده است و حذف آن امکان پذیر نمی باشد ", " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }


                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;

                    // Both branches make sure a top-level row with the placeholder title exists,
                    // and use it as the new home for whatever referred to the deleted row.
                    DialogResult DR1 = MessageBox.Show(" آیا می خواهید زیر شاخه های موضوع کلی انتخاب شده نیز حذف شود ", " توجه ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    if (DR1 == DialogResult.Cancel)
                        return;
                    else if (DR1 == DialogResult.Yes)
                    {                                                
                        //////// Find PID id
                        string SQLStr = "";
                        int CountBadOnvan = 0;
                        int NIDTop = -1;
                        int NIDDap = -1;
                        int NIDKhas = -1; ;

                        // Counts top-level placeholder rows, that is, rows with PID Is Null and
                        // the placeholder title. Zero means one must be inserted first.
                        SQLStr = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID) Is Null) AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                        try
                        {
                            oleDbCommand1.CommandText = SQLStr;
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                // Only Title is given, so PID gets the column's default. The next
                                // query finds the row only if that default is null.
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title ) Values(\"بدون عنوان\")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID) Is Null) AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            // ExecuteScalar returns the NID from the first matching row. With no
                            // match it returns null, Convert.ToInt32 turns that into 0, and the
                            // test below sends that case to the error message.
                            NIDTop = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDTop <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        
                        
                        try
                        {
                            // The same find-or-create step is repeated one level down: a
                            // placeholder child under NIDTop, and then a placeholder grandchild
                            // under that. Together they form a complete three-level placeholder
                            // path.
                            oleDbCommand1.CommandText = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDTop.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\"," + NIDTop.ToString() + ")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDTop.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            // NIDDap is the level-2 placeholder under NIDTop. The same null-to-0
                            // rule applies.
                            NIDDap = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDDap <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        try
                        {
                            // Third step of the placeholder path: a level-3 placeholder row is
                            // looked for under NIDDap.
                            oleDbCommand1.CommandText = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDDap.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\"," + NIDDap.ToString() + ")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDDap.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            // NIDKhas is the level-3 placeholder, the last piece of the path.
                            NIDKhas = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDKhas <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Every TFish row whose GenTitle is the deleted id gets all three
                            // title columns replaced by the placeholder path, and SaveType 1. Its
                            // old second and third levels are about to be deleted as well.
                            // Example: GenTitle 12, PuTitle 30, PeTitle 41 becomes NIDTop, NIDDap,
                            // NIDKhas.
                            oleDbCommand1.CommandText = "UPDATE TFish SET TFish.PeTitle =" + NIDKhas.ToString() + " ,TFish.PuTitle= " + NIDDap.ToString() + " ,TFish.GenTitle= " + NIDTop.ToString() + " ,TFish.SaveType=1 WHERE ((TFish.GenTitle)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // One DELETE removes the row itself, its children (PID equal to the
                            // id) and its grandchildren (PID among those children's NIDs). That
                            // covers exactly the three levels the combos show; for example 12, its
                            // child 30 and grandchild 41.
                            oleDbCommand1.CommandText = "DELETE FROM TNemayeh WHERE (((TNemayeh.NID)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " ) OR ( TNemayeh.PID =" + ARkolli[comboBox1.SelectedIndex].ToString() + " )OR ((TNemayeh.PID)in(SELECT TNemayeh.NID FROM TNemayeh WHERE ((TNemayeh.PID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + ") )))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        //////// Find PID id
                        string SQLStr = "";
                        // Keep-children branch: only the top-level row goes. Its direct children
                        // are moved under the placeholder top-level topic, and their own children
                        // stay attached to them.
                        int CountBadOnvan = 0;
                        int NIDTop = -1;

                        SQLStr = "";
                        CountBadOnvan = 0;
                        NIDTop = -1;

                        SQLStr = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID) Is Null) AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                        try
                        {
                            oleDbCommand1.CommandText = SQLStr;
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title ) Values(\"بدون عنوان\")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID) Is Null) AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            NIDTop = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDTop <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Only GenTitle is moved to the placeholder here. PuTitle and PeTitle
                            // keep their values, because those rows still exist under their new
                            // parent.
                            oleDbCommand1.CommandText = "UPDATE TFish SET TFish.GenTitle= " + NIDTop.ToString() + " ,TFish.SaveType=1  WHERE ((TFish.GenTitle)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Re-parents the direct children. For example, children 30 and 31 of
                            // row 12 get PID NIDTop, and grandchild 41 still hangs under 30.
                            oleDbCommand1.CommandText = "UPDATE TNemayeh SET TNemayeh.PID = " + NIDTop.ToString() + " WHERE ((TNemayeh.PID)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // The deleted row no longer has children at this point, so removing
                            // just its NID leaves no orphaned subtopics.
                            oleDbCommand1.CommandText = "DELETE FROM TNemayeh WHERE ((TNemayeh.NID)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // Plain "DEL": all topic lists come back showing their first entries.
                    UpdateAllCombo(1,"DEL");

                }


                // Second-level delete. Same guard, confirmation and Yes/No/Cancel prompt as the
                // top level. Here the placeholders are created under the currently selected
                // top-level id (ARkolli by comboBox1's index), because the deleted row's parent is
                // what comboBox1 shows.
                if (radioButton2.Checked && comboBox2.SelectedIndex != -1 && comboBox2.Items.Contains(comboBox2.Text))
                {
                    if (comboBox2.Text == "بدون عنوان")
                    {
                        MessageBox.Show(" این موضوع در برنامه به صورت ثابت در نظر گرفته شده است و حذف آن امکان پذیر نمی باشد ", " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;


                    DialogResult DR1 = MessageBox.Show(" آیا می خواهید زیر شاخه های موضوع عام انتخاب شده نیز حذف شود ", " توجه ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (DR1 == DialogResult.Cancel)
                        return;
                    else if (DR1 == DialogResult.Yes)
                    {
                        int CountBadOnvan = 0;
                        int NIDDap = -1;
                        int NIDKhas = -1; ;

                        


                        try
                        {
                            // Looks for a level-2 placeholder under the selected top-level topic,
                            // creating one if the count is zero.
                            oleDbCommand1.CommandText = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\"," + ARkolli[comboBox1.SelectedIndex].ToString() + ")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        
                        
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            NIDDap = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDDap <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        try
                        {
                            // A level-3 placeholder is then ensured under that level-2
                            // placeholder, giving the path that TFish rows are moved to.
                            oleDbCommand1.CommandText = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDDap.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\"," + NIDDap.ToString() + ")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + NIDDap.ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            NIDKhas = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDKhas <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Only TFish rows that match both the selected top-level id and the
                            // deleted level-2 id are moved. Their PuTitle and PeTitle are set to
                            // the placeholder pair, while GenTitle is unchanged.
                            oleDbCommand1.CommandText = "UPDATE TFish SET TFish.PeTitle =" + NIDKhas.ToString() + " ,TFish.PuTitle= " + NIDDap.ToString() + "  ,TFish.SaveType=1 WHERE ((TFish.GenTitle)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " AND ((TFish.PuTitle)= " + ARAm[comboBox2.SelectedIndex].ToString() + " ))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Deletes the row whose NID is the selected level-2 id.
                            oleDbCommand1.CommandText = "DELETE FROM TNemayeh WHERE ((TNemayeh.NID)= " + ARAm[comboBox2.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        // Keep-children branch for level 2: a level-2 placeholder is ensured under
                        // the selected top-level topic, references and children are moved to it,
                        // and then the row is removed.
                        string SQLStr = "";
                        int CountBadOnvan = 0;
                        int NIDDap = -1;
                        CountBadOnvan = 0;
                        NIDDap = -1;

                        SQLStr = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                        try
                        {
                            oleDbCommand1.CommandText = SQLStr;
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (CountBadOnvan == 0)
                        {
                            try
                            {
                                oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\"," + ARkolli[comboBox1.SelectedIndex].ToString() + ")";
                                if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                                oleDbCommand1.ExecuteNonQuery();
                                oleDbConnection1.Close();
                            }
                            catch (Exception )
                            {
                                MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                        }
                        try
                        {
                            oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARkolli[comboBox1.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            NIDDap = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                            if (NIDDap <= 0) throw new ApplicationException();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // Moves every TFish row whose PuTitle is the deleted id. Unlike the
                            // Yes branch, this one does not also filter on GenTitle. PeTitle is
                            // left as it is, because the level-3 rows survive.
                            oleDbCommand1.CommandText = "UPDATE TFish SET TFish.PuTitle= " + NIDDap.ToString() + "  ,TFish.SaveType=1 WHERE ((TFish.PuTitle)= " + ARAm[comboBox2.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            // The deleted row's children now point to the placeholder, so the
                            // level-3 ids in TFish stay valid under a live parent.
                            oleDbCommand1.CommandText = "UPDATE TNemayeh SET TNemayeh.PID = " + NIDDap + " WHERE ((TNemayeh.PID)= " + ARAm[comboBox2.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        try
                        {
                            oleDbCommand1.CommandText = "DELETE FROM TNemayeh WHERE ((TNemayeh.NID)= " + ARAm[comboBox2.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع کلی انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // "DELAM" selects the same top-level topic again by title after the reload, so
                    // the user stays in the branch where the delete happened.
                    UpdateAllCombo(1, "DELAM");
                }
               


                // Third-level delete. Third-level topics have no children, so there is no subtopic
                // prompt. A level-3 placeholder is ensured under the selected level-2 id, matching
                // TFish rows are moved to it, and the row is removed.
                if (radioButton3.Checked && comboBox3.SelectedIndex != -1 && comboBox3.Items.Contains(comboBox3.Text))
                {
                    if (comboBox3.Text == "بدون عنوان")
                    {
                        MessageBox.Show(" این موضوع در برنامه به صورت ثابت در نظر گرفته شده است و حذف آن امکان پذیر نمی باشد ", " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }


                    if (MessageBox.Show(" عملیات حذف قابل برگشت نیست آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;


                    string SQLStr = "";
                    int CountBadOnvan = 0;
                    int NIDKhas = -1;
                    CountBadOnvan = 0;
                    NIDKhas = -1;

                    // The placeholder's parent is ARAm at comboBox2's index, which is the level-2
                    // topic the deleted row belongs to.
                    SQLStr = "SELECT Count(TNemayeh.NID) AS CountOfNID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARAm[comboBox2.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                    try
                    {
                        oleDbCommand1.CommandText = SQLStr;
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        CountBadOnvan = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف موضوع خاص انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (CountBadOnvan == 0)
                    {
                        try
                        {
                            oleDbCommand1.CommandText = "INSERT INTO TNemayeh ( Title,PID ) Values(\"بدون عنوان\", " + ARAm[comboBox2.SelectedIndex].ToString() + " )";
                            if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                            oleDbCommand1.ExecuteNonQuery();
                            oleDbConnection1.Close();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(" حذف موضوع خاص انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                    }
                    try
                    {
                        oleDbCommand1.CommandText = "SELECT TNemayeh.NID FROM TNemayeh WHERE (((TNemayeh.PID)=" + ARAm[comboBox2.SelectedIndex].ToString() + ") AND ((TNemayeh.Title)=\"بدون عنوان\"))";
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        NIDKhas = Convert.ToInt32(oleDbCommand1.ExecuteScalar());
                        if (NIDKhas <= 0) throw new ApplicationException();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف موضوع خاص انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    try
                    {
                        // Only rows whose three title columns all match the current selection have
                        // their PeTitle replaced. The other two columns already point to the right
                        // parents.
                        oleDbCommand1.CommandText = "UPDATE TFish SET TFish.PeTitle =" + NIDKhas.ToString() + "  ,TFish.SaveType=1 WHERE ((TFish.GenTitle)= " + ARkolli[comboBox1.SelectedIndex].ToString() + " AND (TFish.PuTitle)= " + ARAm[comboBox2.SelectedIndex].ToString() + " AND (TFish.PeTitle)= " + ARKhas[comboBox3.SelectedIndex].ToString() + " )";
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف موضوع خاص انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    try
                    {
                        oleDbCommand1.CommandText = "DELETE FROM TNemayeh WHERE ((TNemayeh.NID)= " + ARKhas[comboBox3.SelectedIndex].ToString() + " )";
                        if (oleDbConnection1.State.ToString() == "Closed") oleDbConnection1.Open();
                        oleDbCommand1.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(" حذف موضوع عام انجام نشد لطفا عملیات را دوباره تکرار کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // "DELKHAS" restores both parent selections by title, top level first, so the
                    // user sees the remaining siblings of the deleted topic.
                    UpdateAllCombo(1, "DELKHAS");
                }

                // This cursor reset, the one in the catch and the one in finally all run on the
                // normal path. Only the one in finally covers the early returns.
                this.Cursor = Cursors.Default;
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter in any of the six text boxes calls the save handler with null arguments, which it
        /// never reads. The rename that runs is the one for whichever radio button is checked, not
        /// necessarily the one on this text box's row.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                
                if (e.KeyCode == Keys.Return)
                {
                    button1_save_Click(null, null);
                }                
            }
            catch (Exception )
            {}
        }

        /// <summary>
        /// Same Enter-to-save shortcut for the second text box. Exceptions are swallowed here too.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)                   
                {
                    button1_save_Click(null, null);                        
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Enter-to-save shortcut for the third text box.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    button1_save_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Enter-to-save shortcut for the group name box.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    this.button1_save_Click(null, null);
                }
                
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Same Enter-to-save shortcut for the CodeID 1 name box.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    this.button1_save_Click(null, null);     
                }                
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Same Enter-to-save shortcut for the CodeID 2 name box.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {                    
                    this.button1_save_Click(null, null);             
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// The Delete key in a combo starts the delete handler, which acts on the checked radio
        /// button's list, not necessarily this combo. The confirmation prompts still apply.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Delete-key shortcut for the second-level combo.
        /// </summary>
        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Delete-key shortcut for the third-level combo.
        /// </summary>
        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Delete-key shortcut for the group combo.
        /// </summary>
        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Delete-key shortcut for the CodeID 1 combo.
        /// </summary>
        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Same Delete-key shortcut for the CodeID 2 combo.
        /// </summary>
        private void comboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    this.button1_delete_Click(null, null);
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Wired to all six combos. Marking every typed character as handled keeps letter keys from
        /// changing the selection. Arrow keys and Delete arrive through KeyDown and still work.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shared by all six combos, so sender is cast to ComboBox. It shows the combo's current
        /// text as a tooltip beside that box. An empty list shows an empty text.
        /// </summary>
        private void comboBox1_MouseEnter(object sender, System.EventArgs e)
        {
            toolTip1.Show(((ComboBox)sender).Text, ((ComboBox)sender));
        }

        /// <summary>
        /// Hides the tooltip that was shown for the same combo when the pointer entered it.
        /// </summary>
        private void comboBox1_MouseLeave(object sender, System.EventArgs e)
        {
            toolTip1.Hide(((ComboBox)sender));
        }

   }
}
