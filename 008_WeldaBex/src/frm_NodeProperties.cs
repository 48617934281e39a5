/*
 * A dialog that edits the print settings of one node in a print tree: which of thirteen fish
 * fields are printed, whether each one gets a label, in what order, and which fonts are used for
 * fish and folder text. Settings come from one of three sources: the node's own values, values
 * inherited from earlier levels, or (for fish fonts only) defaults. The caller first runs
 * frm_NodeProperties_loadWordPeroperty with a tree node. That method enables the groups that fit
 * the node's type, LoadAllProp fills the grid with fixed rows, and LoadProp overlays the stored or
 * inherited values. btnSave_Click writes the choices back as records keyed by PrintNodeID,
 * inserting a record when none exists and updating it otherwise. The embedded ucOutputViewReport
 * control does the output itself (Word, print, XML, package), and the public progress methods let
 * outside code show progress on this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Enums = WeldaBex.Enums;
namespace WeldaBex
{
    /// <summary>
    /// Stored mode codes used throughout: EmalMoshakhasat 1 means the node's own settings, 2 means
    /// inherit from earlier levels, and 3 means default font (fish only). FishOrFolder 1 marks fish
    /// font records and 2 marks folder font records.
    /// </summary>
    public class frm_NodeProperties : Form
    {
        #region Properties

        /// <summary>
        /// The node being edited; its Level decides whether inheriting is offered, and it is the
        /// starting point for the BaseClass lookups of inherited values.
        /// </summary>
        private TreeNode CallerNode =null;
        /// <summary>
        /// Node type, read from the node's Tag; it decides which groups are enabled and is saved
        /// into each record's Type.
        /// </summary>
        private Enums.MyObjects Caller;
        /// <summary>
        /// Key of every query and save in this form; each record read or written is filtered by
        /// PrintNode equal to this value.
        /// </summary>
        private long PrintNodeID;
        private Button btnDown;
        private Button btnUp;
        /// <summary>
        /// Internal so other code in the assembly can reach the grid. Its hidden PropType column
        /// holds the field code (1 to 13) that the load and save switches branch on, and its hidden
        /// PropOlaviat column holds the display order.
        /// </summary>
        internal DataGridView dgvItems;
        private Label label2;
        private Button btnFontFish;
        /// <summary>
        /// Sample text box whose Font is the fish font; saving reads the name and size straight
        /// from this Font.
        /// </summary>
        internal TextBox txtFontFish;
        private GroupBox groupBoxFolder;
        /// <summary>
        /// Sample text box whose Font is the folder font, read back the same way as the fish sample
        /// on save.
        /// </summary>
        internal TextBox txtFontFolder;
        private Label label1;
        private Button btnFontFolder;
        private GroupBox groupBoxFish;
        private RadioButton radiobtnItemInherith;
        private RadioButton radiobtnItemCurent;
        private RadioButton radiobtnFishCurent;
        private RadioButton radiobtnFishDefultFont;
        private RadioButton radiobtnFishBefor;
        private RadioButton radiobtnFolderCurent;
        private RadioButton radiobtnFolderBefor;
        private Button btnSave;
        private Button btnCansel;
        private GroupBox groupBox1;
        private CheckBox chBoSelectAllProp;
        private CheckBox ChBoSelectAllLable;
        private CheckBox chboFolderSubTree;
        private CheckBox chboFishSubTree;
        private CheckBox chboItemSubTree;
        private TextBox txtFontNameFolder;
        private TextBox txtFontSizeFolder;
        private TextBox txtFontNameFish;
        private TextBox txtFontSizeFish;
        private CheckBox chboFolderShowName;
        private CheckBox chboItemShowLable;
        private Button btnPrintWord;
        private Button btnPrint;
        private Button btnXml;
        private Button btnPackage;
        /// <summary>
        /// Read-only column showing each field's display name; the name is not used when saving.
        /// </summary>
        private DataGridViewTextBoxColumn PropertyName;
        /// <summary>
        /// Check box column: whether the field is printed. It holds bools while the dialog is open
        /// and is saved as a byte, 1 or 0.
        /// </summary>
        private DataGridViewCheckBoxColumn ShowProp;
        /// <summary>
        /// Check box column: whether the field's label is printed, stored the same way as ShowProp.
        /// </summary>
        private DataGridViewCheckBoxColumn ShowLable;
        /// <summary>
        /// Hidden column with the fixed field code; unlike the row position, it never changes when
        /// rows move.
        /// </summary>
        private DataGridViewTextBoxColumn PropType;
        /// <summary>
        /// Hidden column with the order value; LoadProp sorts on it, and the up/down buttons keep
        /// it in step with row position.
        /// </summary>
        private DataGridViewTextBoxColumn PropOlaviat;
        /// <summary>
        /// Output control placed on the right of the dialog; the print, Word, XML and package
        /// buttons all call into it.
        /// </summary>
        private ucOutputViewReport ucOutputViewReport1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only stores the values; the controls are not filled until
        /// frm_NodeProperties_loadWordPeroperty runs, and that method reads the same three values
        /// again from the node it is given.
        /// </summary>
        public frm_NodeProperties(TreeNode TeCallerNode, Enums.MyObjects TeCaller, long TePrintNodeID)
        {
            this.CallerNode = TeCallerNode;
            this.Caller = TeCaller;
            this.PrintNodeID = TePrintNodeID;

            // Runs after the fields are set, but no handler wired in InitializeComponent reads
            // them, so the order has no effect on loading.
            InitializeComponent();
        }

        #region own functions
        /// <summary>
        /// Hidden until PrepareCopyCut runs. It is created in InitializeComponent like the other
        /// controls.
        /// </summary>
        ProgressBar progressBarCopyCut;
     

  /// <summary>
  /// Begins a progress run of Max steps with five steps of headroom. Example: Max = 10 gives
  /// Maximum 15 and a start at 1, so fourteen AddToProgress calls can move the bar before it stops
  /// at the top.
  /// </summary>
  public void PrepareCopyCut(int Max)
        {
            progressBarCopyCut.Visible = true;
            // The extra five keeps a few more AddToProgress calls than Max from reaching the cap
            // early.
            progressBarCopyCut.Maximum = Max + 5;
            progressBarCopyCut.Minimum = 0;
            progressBarCopyCut.Value = 1;
        }


        /// <summary>
        /// Moves the bar one step. Callers can call it any number of times, because it stops at
        /// Maximum.
        /// </summary>
        public void AddToProgress()
        {
            // The guard matters because setting Value above Maximum throws
            // ArgumentOutOfRangeException.
            if (progressBarCopyCut.Value < progressBarCopyCut.Maximum) progressBarCopyCut.Value = progressBarCopyCut.Value + 1;

            // Lets the bar repaint and the form respond while the caller's loop runs on the UI
            // thread.
            Application.DoEvents();

        }

        /// <summary>
        /// Ends a progress run by filling the bar, then resetting and hiding it so the next
        /// PrepareCopyCut starts from a hidden bar.
        /// </summary>
        public void EndWorkForCopyCut()
        {
            progressBarCopyCut.Value = progressBarCopyCut.Maximum;
            progressBarCopyCut.Value = 0;
            progressBarCopyCut.Visible = false;
        }

        /// <summary>
        /// Entry point for loading a node: reads the node's ID and type from its Tag, sets which
        /// groups are enabled for that type, then fills the grid and loads the stored settings. A
        /// null node returns at once and leaves the form unchanged.
        /// </summary>
        public void frm_NodeProperties_loadWordPeroperty(TreeNode tree)
        {
            // The node is stored before the null check, so after a null call CallerNode is null
            // until the next call.
            this.CallerNode = tree;
            if (this.CallerNode == null) return;



            // Tag must hold a cl_NodeProperties; any other object makes the cast throw, and a null
            // Tag makes the next line throw.
            cl_NodeProperties tr = (cl_NodeProperties)this.CallerNode.Tag;
            this.PrintNodeID = tr.NodeID;
            this.Caller = (Enums.MyObjects)tr.NodeType;
            // A Database node gets all three groups disabled and greyed. None of the later
            // branches matches this type, so the groups stay that way while the grid is still
            // loaded.
            if (this.Caller == Enums.MyObjects.Database)
            {

                groupBoxFolder.Enabled = false;
                groupBoxFolder.BackColor = Color.WhiteSmoke;
                groupBox1.Enabled = false;
                groupBox1.BackColor = Color.WhiteSmoke;
                groupBoxFish.Enabled = false;
                groupBoxFish.BackColor = Color.WhiteSmoke;
            }

            // A fish node has no folder fonts and no subtree. The folder group is disabled, and
            // both subtree boxes are cleared and disabled. The item subtree box is only disabled,
            // so it keeps whatever value LoadProp gives it.
            if (Caller == Enums.MyObjects.PrintFish || Caller == Enums.MyObjects.PrintFishNone)
            {
                groupBoxFolder.Enabled = false;
                groupBoxFolder.BackColor = Color.WhiteSmoke;
                groupBox1.Enabled = true;
                groupBox1.BackColor = Color.Transparent;
                groupBoxFish.Enabled = true;
                
                groupBoxFish.BackColor = Color.Transparent;
                chboFishSubTree.Enabled = false;
                chboFishSubTree.Checked = false;
                chboFolderSubTree.Enabled = false;
                chboFolderSubTree.Checked = false;
                chboItemSubTree.Enabled = false;
                
               
            }
            else
            {
                // A folder node enables every group and starts with all three subtree boxes
                // checked; LoadProp then replaces these values with stored ones where records
                // exist. Node types not handled here keep whatever the previous call left.
                if (Caller == Enums.MyObjects.PrintFolder)
                {
                    chboFishSubTree.Enabled = true;
                    chboFishSubTree.Checked = true;
                    chboFolderSubTree.Enabled = true;
                    chboFolderSubTree.Checked = true;
                    chboItemSubTree.Enabled = true;
                    chboItemSubTree.Checked = true;
                    groupBoxFolder.Enabled = true;
                    groupBoxFolder.BackColor = Color.Transparent;
                    groupBox1.Enabled = true;
                    groupBox1.BackColor = Color.Transparent;
                    groupBoxFish.Enabled = true;
                    
                    groupBoxFish.BackColor = Color.Transparent;
                  
                }
            }

            // Order matters: LoadProp finds rows by PropType and sorts them, so the grid must
            // already hold the fixed rows.
            LoadAllProp();
            LoadProp();
        }

        /// <summary>
        /// Rebuilds the grid with thirteen fixed rows. Each row holds the name, print flag, label
        /// flag, field code and default order. The code and default order differ: the second row
        /// has code 3 but order 1, so switches must branch on PropType, not on the row index.
        /// </summary>
        private void LoadAllProp()
        {
            // Clearing first keeps repeated loads from piling up duplicate rows.
            dgvItems.Rows.Clear();
            dgvItems.Rows.Add("متن", false, false, 1, 0);
            dgvItems.Rows.Add("ترجمه", false, false, 3, 1);
            dgvItems.Rows.Add("برداشت", false, false, 4, 2);
            dgvItems.Rows.Add("خلاصه", false, false, 2, 3);
            dgvItems.Rows.Add("منابع", false, false, 5, 4);
            dgvItems.Rows.Add("موضوعات", false, false, 6, 5);
            dgvItems.Rows.Add("مخاطب", false, false, 7, 6);
            dgvItems.Rows.Add("مناسبت", false, false, 8, 7);
            dgvItems.Rows.Add("گروه", false, false, 9, 8);
            dgvItems.Rows.Add("شماره فیش", false, false, 10, 9);
            dgvItems.Rows.Add("نویسنده", false, false, 11, 10);
            dgvItems.Rows.Add("تاریخ", false, false, 12, 11);
            dgvItems.Rows.Add("نوع", false, false, 13, 12);
        }

        /// <summary>
        /// Fills the grid and the font samples for the current node, from its own records when they
        /// exist and from inherited or default values otherwise. It runs in three parts: field
        /// settings, fish font (FishOrFolder 1), and folder font (FishOrFolder 2, folder nodes
        /// only).
        /// </summary>
        private void LoadProp()
        {
            // Used once as the query object; after that the variable is replaced by the record
            // whose values are actually shown.
            cl_PrintNodesPropertiseItem item = new cl_PrintNodesPropertiseItem();
            DataSet _ds = item.GetList(" where PrintNode = " + this.PrintNodeID);

            // Nodes at tree level 0 or 1 cannot inherit, so inherit is disabled and own settings
            // are selected. Deeper nodes start with inherit selected for fields, fish font and
            // folder font alike.
            if (this.CallerNode.Level <= 1)
            {
                radiobtnItemInherith.Enabled = false;
                radiobtnItemInherith.Checked = false;
                radiobtnItemCurent.Checked = true;
            }
            if (this.CallerNode.Level > 1)
            {
                radiobtnItemInherith.Enabled = true;
                radiobtnItemInherith.Checked = true;
                radiobtnFolderBefor.Enabled = true;
                radiobtnFolderBefor.Checked = true;
                radiobtnFishBefor.Enabled = true;
                radiobtnFishBefor.Checked = true;
                radiobtnItemCurent.Checked = false;
            }

            // No stored field record: the values shown are whatever BaseClass.GetItem gives for
            // the node, or GetItemNull when that is null, so later code always has an item to
            // read.
            if (_ds == null || _ds.Tables[0].Rows.Count == 0)
            {
                item = BaseClass.GetItem(this.CallerNode);
                if (item == null)
                {
                    item = BaseClass.GetItemNull();
                }
                if (this.CallerNode.Level <= 1)
                {
                    // Setting false and then true forces CheckedChanged to fire even if the button
                    // was already checked, so the handler sets which grid controls are enabled.
                    radiobtnItemCurent.Checked = false;
                    radiobtnItemCurent.Checked = true;
                }
                else
                {
                    radiobtnItemInherith.Checked = false;
                    radiobtnItemInherith.Checked = true;
                }
            }
            else
            {
                // A stored record exists. Its SubTree flag is always shown, even when its mode
                // says to inherit.
                item.Fetch(_ds, 0);
                this.chboItemSubTree.Checked = Convert.ToBoolean(item.SubTree);
                // Mode 2 (inherit) shows the values resolved through BaseClass.GetItem, not the
                // stored field values; any other mode shows the stored record as own settings.
                if (item.EmalMoshakhasat == 2)
                {
                    item = BaseClass.GetItem(this.CallerNode);
                    if (item == null)
                    {
                        item = BaseClass.GetItemNull();
                    }
                    radiobtnItemInherith.Checked = false;
                    radiobtnItemInherith.Checked = true;
                }
                else
                {
                    radiobtnItemCurent.Checked = false;
                    radiobtnItemCurent.Checked = true;
                }
            }
            // From here on, item is whichever record was chosen above: stored, inherited, or the
            // null fallback.
            chboItemShowLable.Checked =Convert.ToBoolean( item.ShowLable);
            bool isPropChecked = false;
            bool isLablesChecked = false;
            // Each row is matched by its field code, and gets the print flag, label flag and order
            // value from the matching trio of item members. Example: the row with code 2 gets
            // ShowKho, ShowKhoLable and ShowKhoOla.
            for (byte i = 0; i < dgvItems.Rows.Count; i++)
            {
                switch (Convert.ToByte(dgvItems["PropType", i].Value))
                {
                    case 4: //Bar
                        {
                            dgvItems["ShowProp", i].Value = item.ShowBar;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowBarLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowBarOla;
                        }
                        break;
                    case 9: //Grooh
                        {
                            dgvItems["ShowProp", i].Value = item.ShowGrooh;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowGroohLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowGroohOla;
                        }
                        break;
                    case 13: //Ghaleb
                        {
                            dgvItems["ShowProp", i].Value = item.ShowGhaleb;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowGhalebLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowGhalebOla;
                        }
                        break;
                    case 2: //Khoolase
                        {
                            dgvItems["ShowProp", i].Value = item.ShowKho;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowKhoLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowKhoOla;
                        }
                        break;
                    case 5: //Manba
                        {
                            dgvItems["ShowProp", i].Value = item.ShowManba;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowManbaLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowManbaOla;
                        }
                        break;
                    case 1: //Matn
                        {
                            dgvItems["ShowProp", i].Value = item.ShowMatn;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowMatnLable;
                            if (dgvItems["ShowLable", i].Value.ToString() == "1") isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowMatnOla;
                        }
                        break;
                    case 7: //Mokhatab
                        {
                            dgvItems["ShowProp", i].Value = item.ShowMokhatab;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowMokhatabLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowMokhatabOla;
                        }
                        break;
                    case 8: //Monasebat
                        {
                            dgvItems["ShowProp", i].Value = item.ShowMonasebat;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowMonasebatLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowMonasebatOla;
                        }
                        break;
                    case 6: //Mozu
                        {
                            dgvItems["ShowProp", i].Value = item.ShowMozu;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowMozuLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowMozuOla;
                        }
                        break;
                    case 11: //Nevisande
                        {
                            dgvItems["ShowProp", i].Value = item.ShowNevisandeh;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowNevisandehLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowNevisandehOla;
                        }
                        break;
                    case 10: //ShomarehFish
                        {
                            dgvItems["ShowProp", i].Value = item.ShowShomarehFish;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowShomarehFishLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowShomarehFishOla;
                        }
                        break;

                    case 3: //Tar
                        {
                            dgvItems["ShowProp", i].Value = item.ShowTar;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowTarLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowTarOla;
                        }
                        break;
                    case 12: //Tarikh
                        {
                            dgvItems["ShowProp", i].Value = item.ShowTarikh;
                            if (dgvItems["ShowProp", i].Value == (object)1) isPropChecked = true;
                            dgvItems["ShowLable", i].Value = item.ShowTarikhLable;
                            if (dgvItems["ShowLable", i].Value == (object)1) isLablesChecked = true;
                            dgvItems["PropOlaviat", i].Value = item.ShowTarikhOla;
                        }
                        break;
                }
            }

            // Mono's check-box cells draw and toggle only bool values, so the stored bytes go in as bools.
            foreach (DataGridViewRow Row in dgvItems.Rows)
                foreach (string Column in new[] { "ShowProp", "ShowLable" })
                    Row.Cells[Column].Value = Convert.ToBoolean(Row.Cells[Column].Value);

            // Sorting on the loaded order values puts rows in their saved order. Save later writes
            // each row's position as its order, so the order survives a load and save with no
            // change.
            dgvItems.Sort(dgvItems.Columns["PropOlaviat"], System.ComponentModel.ListSortDirection.Ascending);

            // With no stored record, the select-all boxes set the starting state. Fish nodes check
            // every field and label, while folder nodes clear both boxes without touching the grid
            // values.
            if (_ds == null || _ds.Tables[0].Rows.Count == 0)
            {
                if (Caller == Enums.MyObjects.PrintFish || Caller == Enums.MyObjects.PrintFishNone)
                {
                    chBoSelectAllProp.Checked = true;
                    // Called directly because setting Checked to a value it already has raises no
                    // event, and the grid must still be filled with true.
                    chBoSelectAllProp_CheckedChanged(null, null);
                    ChBoSelectAllLable.Checked = true;
                    ChBoSelectAllLable_CheckedChanged(null, null);
                }
                if (Caller == Enums.MyObjects.PrintFolder)
                {
                    chBoSelectAllProp.Checked = false;
                    ChBoSelectAllLable.Checked = false;
                }
            }

            // Fish font part: the same pattern repeated on records with FishOrFolder = 1, falling
            // back to BaseClass.GetFishProp and then GetFishPropNull.
            cl_PrintNodesPropertise FishProp = new cl_PrintNodesPropertise();
            _ds = FishProp.GetList(" where PrintNode = " + this.PrintNodeID + " AND FishOrFolder = 1 ");
            // Top-level nodes cannot inherit a fish font, so the default font is selected instead.
            if (this.CallerNode.Level <= 1)
            {
                radiobtnFishBefor.Enabled = false;
                radiobtnFishDefultFont.Checked = true;
            }
            if (_ds == null || _ds.Tables[0].Rows.Count == 0)
            {
                FishProp = BaseClass.GetFishProp(this.CallerNode);
                if (FishProp == null)
                {
                    FishProp = BaseClass.GetFishPropNull();
                }
                

                if (this.CallerNode.Level <=1)
                {
                    radiobtnFishDefultFont.Checked = false;
                    radiobtnFishDefultFont.Checked = true;
                    
                }
                else
                {
                    radiobtnFishBefor.Checked = false;
                    radiobtnFishBefor.Checked = true;
                }
            }
            else
            {
                FishProp.Fetch(_ds, 0);
                
                this.chboFishSubTree.Checked = Convert.ToBoolean(FishProp.SubTree);


                // Mode 1 shows the stored font, mode 3 swaps in the default record so its font is
                // shown, and mode 2 swaps in the inherited record. Any other value keeps the
                // stored record and leaves the radio buttons as they were.
                switch (FishProp.EmalMoshakhasat)
                {
                    case 1:
                        radiobtnFishCurent.Checked = false;
                        radiobtnFishCurent.Checked = true;
                        break;

                    case 3:
                        radiobtnFishDefultFont.Checked = false;
                        radiobtnFishDefultFont.Checked = true;
                        FishProp = BaseClass.GetFishPropNull(); ;
                        break;

                    case 2:
                        FishProp = BaseClass.GetFishProp(this.CallerNode);
                        if (FishProp == null)
                        {
                            FishProp = BaseClass.GetFishPropNull();
                        }
                        radiobtnFishBefor.Checked = false;
                        radiobtnFishBefor.Checked = true;
                        break;
                }
            }
            // Building the Font throws, for example, when the size is not positive. The exception
            // is caught, so the sample keeps its previous font.
            try
            {
                // Assigning Font raises FontChanged, which copies the name and size into the
                // read-only boxes beside the sample.
                txtFontFish.Font = new Font(FishProp.FontName,FishProp.FontSize);
            }
            catch (Exception) { }

            // Folder font part, only for folder nodes. It mirrors the fish part with FishOrFolder
            // = 2 and has no default-font mode.
            if (Caller == Enums.MyObjects.PrintFolder)
            {
                FishProp = new cl_PrintNodesPropertise();
                _ds = FishProp.GetList(" where PrintNode = " + this.PrintNodeID + " AND FishOrFolder = 2 ");

                if (this.CallerNode.Level <= 1)
                {
                    radiobtnFolderBefor.Enabled = false;
                    radiobtnFolderCurent.Checked = true;
                }
                if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                {
                    // With no stored folder record, the subtree box starts checked.
                    chboFolderSubTree.Checked = true;
                    FishProp = BaseClass.GetFolderProp(this.CallerNode);

                    if (FishProp == null)
                    {
                        FishProp = BaseClass.GetFolderPropNull();
                    }

                    if (this.CallerNode.Level<= 1)
                    {
                        radiobtnFolderCurent.Checked = false;
                        radiobtnFolderCurent.Checked = true;
                    }
                    else
                    {
                        radiobtnFolderBefor.Checked = false;
                        radiobtnFolderBefor.Checked = true;
                    }
                }
                else
                {
                    FishProp.Fetch(_ds, 0);
                      
                    this.chboFolderSubTree.Checked = Convert.ToBoolean(FishProp.SubTree);
                    // Only modes 1 and 2 are handled; any other stored mode keeps the fetched
                    // record and the current radio choice.
                    switch (FishProp.EmalMoshakhasat)
                    {

                        case 1:
                            radiobtnFolderCurent.Checked = false;
                            radiobtnFolderCurent.Checked = true;
                            break;

                        case 2:
                            FishProp = BaseClass.GetFolderProp(this.CallerNode);
                            if (FishProp == null)
                            {
                                FishProp = BaseClass.GetFolderPropNull();
                            }
                            radiobtnFolderBefor.Checked = false;
                            radiobtnFolderBefor.Checked = true;
                            break;
                    }
                }

                // The show-name box comes from whichever folder record was chosen above, whether
                // stored, inherited, or the null fallback.
                chboFolderShowName.Checked = Convert.ToBoolean(FishProp.ShowFolderName);
   
                try
                {
                    txtFontFolder.Font = new Font(FishProp.FontName, FishProp.FontSize);
                }
                catch (Exception) { }
            }

        }
        #endregion

        #region Event
        /// <summary>
        /// The embedded report control keeps its icons: this dialog is where the output tree is built.
        /// </summary>
        private void frm_NodeProperties_Load(object sender, EventArgs e)
        {
            ucOutputViewReport1.SetAllIconVisible(true, true, true, true, true);
        }

        /// <summary>
        /// Shared by both field-source radio buttons. The grid, the up/down buttons, select-all and
        /// label options can be edited only while own settings is selected; with neither button
        /// checked, the enabled state is left unchanged.
        /// </summary>
        private void radiobtnInherith_CheckedChanged(object sender, EventArgs e)
        {


            if (radiobtnItemCurent.Checked)
            {
                dgvItems.Enabled = true;
                btnUp.Enabled = true;
                btnDown.Enabled = true;
                chBoSelectAllProp.Enabled = true;
                ChBoSelectAllLable.Enabled = true;
                chboItemShowLable.Enabled = true;
            }
            if (radiobtnItemInherith.Checked)
            {
                dgvItems.Enabled = false;
                btnUp.Enabled = false;
                btnDown.Enabled = false;
                chBoSelectAllProp.Enabled = false;
                ChBoSelectAllLable.Enabled = false;
                chboItemShowLable.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the three fish-font radio buttons; the font can be picked only with own
        /// settings, since inherited and default fonts are not chosen here.
        /// </summary>
        private void radiobtnNoActFish_CheckedChanged(object sender, EventArgs e)
        {
            if (radiobtnFishBefor.Checked || radiobtnFishDefultFont.Checked)
            {
                btnFontFish.Enabled = false;
            }
            else
                btnFontFish.Enabled = true;
        }

        /// <summary>
        /// Shared by both folder radio buttons; inheriting locks the folder font and the show-name
        /// option.
        /// </summary>
        private void radiobtnBeforFolder_CheckedChanged(object sender, EventArgs e)
        {


            if (radiobtnFolderBefor.Checked)
            {
                chboFolderShowName.Enabled = false;
                btnFontFolder.Enabled = false;
            }
            else
            {
                btnFontFolder.Enabled = true;
                chboFolderShowName.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the current choices as up to three records for PrintNodeID: fields, fish font,
        /// and folder font. Each is either a mode-only update or a full record, which is inserted
        /// if missing and otherwise updated by the id of the first matching row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            cl_PrintNodesPropertiseItem item;
            if (radiobtnItemInherith.Checked)
            {
                item = new cl_PrintNodesPropertiseItem();
                // Inherit only sets mode 2 plus the subtree and label flags on the node's record,
                // leaving its stored field values as they are.
                item.UpdateEmalMoshakhasat(this.PrintNodeID, (byte)2, Convert.ToByte(this.chboItemSubTree.Checked), Convert.ToByte(this.chboItemShowLable.Checked));
            }
            if (radiobtnItemCurent.Checked)
            {
                item = new cl_PrintNodesPropertiseItem();
                item.Type = (byte)this.Caller;
                item.EmalMoshakhasat = (byte)1;
                item.PrintItem = (long)0;
                item.PrintNode = this.PrintNodeID;

                // Each row's current position becomes its order value. Example: moving the code-2
                // row to the top and saving gives ShowKhoOla = 0. Convert.ToByte turns the bool
                // cells into 1 or 0.
                for (byte i = 0; i < dgvItems.Rows.Count; i++)
                {
                    switch (Convert.ToByte(dgvItems["PropType", i].Value))
                    {
                        case 4: //Bar
                            {
                                item.ShowBar = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowBarLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowBarOla = i;
                            }
                            break;
                        case 9: //Grooh
                            {
                                item.ShowGrooh = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowGroohLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowGroohOla = i;
                            }
                            break;
                        case 13: //Ghaleb
                            {
                                item.ShowGhaleb = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowGhalebLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowGhalebOla = i;
                            }
                            break;
                        case 2: //Khoolase
                            {
                                item.ShowKho = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowKhoLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowKhoOla = i;
                            }
                            break;
                        case 5: //Manba
                            {
                                item.ShowManba = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowManbaLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowManbaOla = i;
                            }
                            break;
                        case 1: //Matn
                            {
                                item.ShowMatn = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowMatnLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowMatnOla = i;
                            }
                            break;
                        case 7: //Mokhatab
                            {
                                item.ShowMokhatab = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowMokhatabLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowMokhatabOla = i;
                            }
                            break;
                        case 8: //Monasebat
                            {
                                item.ShowMonasebat = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowMonasebatLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowMonasebatOla = i;
                            }
                            break;
                        case 6: //Mozu
                            {
                                item.ShowMozu = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowMozuLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowMozuOla = i;
                            }
                            break;
                        case 11: //Nevisande
                            {
                                item.ShowNevisandeh = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowNevisandehLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowNevisandehOla = i;
                            }
                            break;

                        case 10: //ShomarehFish
                            {
                                item.ShowShomarehFish = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowShomarehFishLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowShomarehFishOla = i;
                            }
                            break;

                        case 3: //Tar
                            {
                                item.ShowTar = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowTarLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowTarOla = i;
                            }
                            break;
                        case 12: //Tarikh
                            {
                                item.ShowTarikh = Convert.ToByte(dgvItems["ShowProp", i].Value);
                                item.ShowTarikhLable = Convert.ToByte(dgvItems["ShowLable", i].Value);
                                item.ShowTarikhOla = i;
                            }
                            break;
                    }
                }
                item.SubTree = Convert.ToByte(this.chboItemSubTree.Checked);
                item.ShowLable = Convert.ToByte(this.chboItemShowLable.Checked);

                // Insert or update is decided by looking up the node's existing record just before
                // writing.
                DataSet _dsItem = item.GetList(" where PrintNode = " + this.PrintNodeID);
                if (_dsItem == null || _dsItem.Tables[0].Rows.Count == 0)
                {
                    item.insert();
                }
                else
                {
                    long id = Convert.ToInt64(_dsItem.Tables[0].Rows[0]["id"]);
                    item.Update(id);
                }
            }
            DataSet _ds;
            // The default-font record stores mode 3 and the subtree flag but no font name or size.
            if (radiobtnFishDefultFont.Checked)
            {
                cl_PrintNodesPropertise FishProp = new cl_PrintNodesPropertise();

                _ds = FishProp.GetList(" where PrintNode= " + this.PrintNodeID + " AND FishOrFolder = 1 ") ;
                FishProp.EmalMoshakhasat = 3; //Moshakhasat
                FishProp.FishOrFolder = 1;
                FishProp.PrintItem = 0;
                FishProp.PrintNode = this.PrintNodeID;
                FishProp.Type = (byte)this.Caller;
                FishProp.SubTree = Convert.ToByte(this.chboFishSubTree.Checked);
                FishProp.ShowFolderName = 0;
                if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                {
                    FishProp.insert();
                }
                else
                {
                    long id = Convert.ToInt64(_ds.Tables[0].Rows[0]["id"]);
                    FishProp.Update(id);
                }
            }
            if (radiobtnFishBefor.Checked)
            {
                cl_PrintNodesPropertise FishProp = new cl_PrintNodesPropertise();
                // The arguments follow the folder call below: 1 for fish (as FishOrFolder), mode
                // 2, the subtree flag, and 0 for show-name.
                FishProp.Update(this.PrintNodeID, (byte)1, (byte)2, Convert.ToByte(this.chboFishSubTree.Checked), (byte)0);
            }
            // Own fish font: name and size are taken from the sample box, so what is saved is what
            // the sample shows.
            if (radiobtnFishCurent.Checked)
            {
                cl_PrintNodesPropertise FishProp = new cl_PrintNodesPropertise();
                
                FishProp.EmalMoshakhasat = 1;
                FishProp.FontName = txtFontFish.Font.Name;
                FishProp.FontSize = txtFontFish.Font.Size;
                
                FishProp.PrintItem = 0;
                FishProp.PrintNode = this.PrintNodeID;
                FishProp.FishOrFolder = (byte) 1;
                FishProp.Type = (byte)this.Caller;
                FishProp.SubTree = Convert.ToByte(this.chboFishSubTree.Checked);
                FishProp.ShowFolderName = 0;
                _ds = FishProp.GetList(" where PrintNode= " + this.PrintNodeID + " AND FishOrFolder = 1 ");

                if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                {
                    FishProp.insert();
                }
                else
                {
                    long id = Convert.ToInt64(_ds.Tables[0].Rows[0]["id"]);
                    FishProp.Update(id);
                }
            }

            if (radiobtnFolderBefor.Checked)
            {
                cl_PrintNodesPropertise FolderProp = new cl_PrintNodesPropertise();
                // The second argument 2 marks the folder record, matching FishOrFolder = 2
                // elsewhere; the show-name choice is kept even when inheriting.
                FolderProp.Update(this.PrintNodeID, (byte)2, (byte)2, Convert.ToByte(this.chboFolderSubTree.Checked), Convert.ToByte(chboFolderShowName.Checked));
            }
            // Own folder font, built like the fish record but with FishOrFolder 2 and the
            // show-name flag.
            if (radiobtnFolderCurent.Checked)
            {
                cl_PrintNodesPropertise FolderProp = new cl_PrintNodesPropertise();

                FolderProp.EmalMoshakhasat = (byte)1;
                FolderProp.FontName = txtFontFolder.Font.Name;
                FolderProp.FontSize = (float)txtFontFolder.Font.Size;
                FolderProp.PrintItem = 0;
                FolderProp.PrintNode = this.PrintNodeID;
                FolderProp.Type = (byte)this.Caller;
                FolderProp.FishOrFolder = (byte)2;
                FolderProp.SubTree = Convert.ToByte(this.chboFolderSubTree.Checked);
                FolderProp.ShowFolderName = Convert.ToByte(this.chboFolderShowName.Checked);

                _ds = FolderProp.GetList(" where PrintNode= " + this.PrintNodeID + " AND FishOrFolder = 2 ");

                if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                {
                    FolderProp.insert();
                }
                else
                {
                    long id = Convert.ToInt64(_ds.Tables[0].Rows[0]["id"]);
                    FolderProp.Update(id);
                }
            }
            // Setting DialogResult ends the dialog when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Moves the selected row up one place. The two hidden order values are then put back in
        /// their positions, so PropOlaviat still rises with row position. Example: moving the row
        /// at index 3 (order 3) up gives the moved row order 2 and the row it passed order 3.
        /// Nothing happens with no selection or on the first row.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {

            try
            {
                if (dgvItems.Rows.Count == 0 || dgvItems.SelectedRows.Count == 0) return;
                int index = dgvItems.SelectedRows[0].Index;
                if (index == 0) return;
                DataGridViewRow dgvr = dgvItems.SelectedRows[0];
                string curent = dgvItems["PropOlaviat", index].Value.ToString();
                string b = dgvItems["PropOlaviat", index - 1].Value.ToString();

                // The same row object is removed and reinserted, so its other cell values go with
                // it.
                dgvItems.Rows.RemoveAt(index);

                dgvItems.Rows.Insert(index - 1, dgvr);
                dgvItems.Rows[index - 1].Selected = true;

                dgvItems["PropOlaviat", index - 1].Value = b;
                dgvItems["PropOlaviat", index].Value = curent;

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirror of btnUp_Click for moving down; nothing happens on the last row. Any exception
        /// during the move is caught and ignored.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvItems.Rows.Count == 0 || dgvItems.SelectedRows.Count == 0) return;
                int index = dgvItems.SelectedRows[0].Index;
                if (index == dgvItems.Rows.Count - 1) return;
                DataGridViewRow dgvr = dgvItems.SelectedRows[0];

                string curent = dgvItems["PropOlaviat", index].Value.ToString();
                string b = dgvItems["PropOlaviat", index + 1].Value.ToString();

                dgvItems.Rows.RemoveAt(index);

                dgvItems.Rows.Insert(index + 1, dgvr);

                dgvItems.Rows[index + 1].Selected = true;
                dgvItems["PropOlaviat", index + 1].Value = b;
                dgvItems["PropOlaviat", index].Value = curent;

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a font dialog seeded with the current fish font; any result other than Cancel
        /// replaces the sample's font.
        /// </summary>
        private void btnFontFish_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            fontDialog.Font = txtFontFish.Font;
            DialogResult fresult = fontDialog.ShowDialog();
            if (fresult != DialogResult.Cancel)
            {
                txtFontFish.Font = fontDialog.Font;
            }
        }

        /// <summary>
        /// The folder font dialog turns off effects, simulated styles, vector fonts and vertical
        /// fonts, so the choice is limited to plain fonts.
        /// </summary>
        private void btnFontFolder_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            fontDialog.ShowEffects = false;
            fontDialog.AllowSimulations = false;
            fontDialog.AllowVectorFonts = false;
            fontDialog.AllowVerticalFonts = false;
            fontDialog.Font = txtFontFolder.Font;
            DialogResult fresult = fontDialog.ShowDialog();
            if (fresult != DialogResult.Cancel)
            {

                txtFontFolder.Font = fontDialog.Font;
            }
        }

        /// <summary>
        /// Public and ignores its arguments, so LoadProp can call it with nulls. It sets every
        /// print cell to true or false to match the box.
        /// </summary>
        public void chBoSelectAllProp_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoSelectAllProp.Checked)
            {
                for (int i = 0; i < this.dgvItems.Rows.Count; i++)
                {
                    dgvItems["ShowProp", i].Value = (object)true;
                }
            }
            else
            {
                for (int i = 0; i < this.dgvItems.Rows.Count; i++)
                {
                    dgvItems["ShowProp", i].Value = (object)false;
                }
            }
        }

        /// <summary>
        /// Same as the print-flag version, applied to the label column.
        /// </summary>
        private void ChBoSelectAllLable_CheckedChanged(object sender, EventArgs e)
        {
            if (ChBoSelectAllLable.Checked)
            {
                for (int i = 0; i < this.dgvItems.Rows.Count; i++)
                {
                    dgvItems["ShowLable", i].Value = (object)true;
                }
            }
            else
            {
                for (int i = 0; i < this.dgvItems.Rows.Count; i++)
                {
                    dgvItems["ShowLable", i].Value = (object)false;
                }
            }
        }

        /// <summary>
        /// Keeps the read-only name and size boxes in step with the folder sample's font; the size
        /// text follows the current culture's number format.
        /// </summary>
        private void txtFontFolder_FontChanged(object sender, EventArgs e)
        {
            txtFontNameFolder.Text = txtFontFolder.Font.Name;
            txtFontSizeFolder.Text = txtFontFolder.Font.Size.ToString();
        }

        /// <summary>
        /// Keeps the read-only name and size boxes in step with the fish sample's font.
        /// </summary>
        private void txtFontFish_FontChanged(object sender, EventArgs e)
        {
            txtFontNameFish.Text = txtFontFish.Font.Name;
            txtFontSizeFish.Text = txtFontFish.Font.Size.ToString();
        }

        /// <summary>
        /// Passes this form to the output control's Word export, then closes with OK. The other
        /// three output buttons follow the same pattern with their own calls.
        /// </summary>
        private void btnPrintWord_Click(object sender, EventArgs e)
        {
            
            ucOutputViewReport1.CreateWord(this);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ucOutputViewReport1.CreatePrint();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnXml_Click(object sender, EventArgs e)
        {
            ucOutputViewReport1.CreateXml();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnPackage_Click(object sender, EventArgs e)
        {
            ucOutputViewReport1.createEXE();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Constructor for use with a bank name: loads the bank into the output control and
        /// registers this form with the control's tree-selection hook. The node fields stay at
        /// their defaults until frm_NodeProperties_loadWordPeroperty runs.
        /// </summary>
        public frm_NodeProperties(string globalBank)
      {
          InitializeComponent();
          ucOutputViewReport1.loadBank(globalBank);
          ucOutputViewReport1.SetTreeViewSelectEvent(this);
      }
        #endregion

        #region Designer code
        /// <summary>
        /// Standard designer disposal: components owned through the container are disposed when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The start state matches inheriting: the inherit radio buttons are
        /// checked, and the grid, up/down buttons and font buttons are disabled until handlers or
        /// LoadProp change them. The Cancel button carries DialogResult.Cancel but is hidden, and
        /// the progress bar is hidden until PrepareCopyCut.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.PropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShowProp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ShowLable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PropType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropOlaviat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radiobtnItemCurent = new System.Windows.Forms.RadioButton();
            this.radiobtnItemInherith = new System.Windows.Forms.RadioButton();
            this.groupBoxFolder = new System.Windows.Forms.GroupBox();
            this.txtFontNameFolder = new System.Windows.Forms.TextBox();
            this.txtFontSizeFolder = new System.Windows.Forms.TextBox();
            this.chboFolderSubTree = new System.Windows.Forms.CheckBox();
            this.radiobtnFolderCurent = new System.Windows.Forms.RadioButton();
            this.radiobtnFolderBefor = new System.Windows.Forms.RadioButton();
            this.txtFontFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFontFolder = new System.Windows.Forms.Button();
            this.chboFolderShowName = new System.Windows.Forms.CheckBox();
            this.groupBoxFish = new System.Windows.Forms.GroupBox();
            this.txtFontNameFish = new System.Windows.Forms.TextBox();
            this.txtFontSizeFish = new System.Windows.Forms.TextBox();
            this.chboFishSubTree = new System.Windows.Forms.CheckBox();
            this.radiobtnFishCurent = new System.Windows.Forms.RadioButton();
            this.radiobtnFishDefultFont = new System.Windows.Forms.RadioButton();
            this.radiobtnFishBefor = new System.Windows.Forms.RadioButton();
            this.txtFontFish = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFontFish = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCansel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chboItemShowLable = new System.Windows.Forms.CheckBox();
            this.chboItemSubTree = new System.Windows.Forms.CheckBox();
            this.ChBoSelectAllLable = new System.Windows.Forms.CheckBox();
            this.chBoSelectAllProp = new System.Windows.Forms.CheckBox();
            this.btnPrintWord = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnXml = new System.Windows.Forms.Button();
            this.btnPackage = new System.Windows.Forms.Button();
            this.ucOutputViewReport1 = new WeldaBex.ucOutputViewReport();
            this.progressBarCopyCut = new System.Windows.Forms.ProgressBar();

            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.groupBoxFolder.SuspendLayout();
            this.groupBoxFish.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // btnDown
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Enabled = false;
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.Image = global::WeldaBex.Properties.Resources._7;
            this.btnDown.Location = new System.Drawing.Point(294, 209);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(29, 157);
            this.btnDown.TabIndex = 10;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // btnUp
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Enabled = false;
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.Image = global::WeldaBex.Properties.Resources._22;
            this.btnUp.Location = new System.Drawing.Point(294, 55);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(29, 156);
            this.btnUp.TabIndex = 9;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // dgvItems
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PropertyName,
            this.ShowProp,
            this.ShowLable,
            this.PropType,
            this.PropOlaviat});
            this.dgvItems.Enabled = false;
            this.dgvItems.Location = new System.Drawing.Point(6, 56);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(291, 309);
            this.dgvItems.TabIndex = 8;
            // PropertyName
            this.PropertyName.HeaderText = "نام مشخصه";
            this.PropertyName.Name = "PropertyName";
            this.PropertyName.ReadOnly = true;
            this.PropertyName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PropertyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // ShowProp
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.NullValue = false;
            this.ShowProp.DefaultCellStyle = dataGridViewCellStyle2;
            this.ShowProp.HeaderText = "مشخصه";
            this.ShowProp.Name = "ShowProp";
            this.ShowProp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ShowLable
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = false;
            this.ShowLable.DefaultCellStyle = dataGridViewCellStyle3;
            this.ShowLable.HeaderText = "برچسب";
            this.ShowLable.Name = "ShowLable";
            this.ShowLable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ShowLable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // PropType
            this.PropType.HeaderText = "PropType";
            this.PropType.Name = "PropType";
            this.PropType.Visible = false;
            // PropOlaviat
            this.PropOlaviat.HeaderText = "PropOlaviat";
            this.PropOlaviat.Name = "PropOlaviat";
            this.PropOlaviat.Visible = false;
            // radiobtnItemCurent
            this.radiobtnItemCurent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnItemCurent.AutoSize = true;
            this.radiobtnItemCurent.Location = new System.Drawing.Point(184, 34);
            this.radiobtnItemCurent.Name = "radiobtnItemCurent";
            this.radiobtnItemCurent.Size = new System.Drawing.Size(139, 17);
            this.radiobtnItemCurent.TabIndex = 9;
            this.radiobtnItemCurent.Text = "اعمال تنظیمات اختصاصی";
            this.radiobtnItemCurent.UseVisualStyleBackColor = true;
            this.radiobtnItemCurent.CheckedChanged += new System.EventHandler(this.radiobtnInherith_CheckedChanged);
            // radiobtnItemInherith
            this.radiobtnItemInherith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnItemInherith.AutoSize = true;
            this.radiobtnItemInherith.Checked = true;
            this.radiobtnItemInherith.ForeColor = System.Drawing.Color.DarkGreen;
            this.radiobtnItemInherith.Location = new System.Drawing.Point(169, 17);
            this.radiobtnItemInherith.Name = "radiobtnItemInherith";
            this.radiobtnItemInherith.Size = new System.Drawing.Size(154, 17);
            this.radiobtnItemInherith.TabIndex = 10;
            this.radiobtnItemInherith.TabStop = true;
            this.radiobtnItemInherith.Text = "اعمال تنظیمات از سطوح قبل";
            this.radiobtnItemInherith.UseVisualStyleBackColor = true;
            this.radiobtnItemInherith.CheckedChanged += new System.EventHandler(this.radiobtnInherith_CheckedChanged);
            // groupBoxFolder
            this.groupBoxFolder.Controls.Add(this.txtFontNameFolder);
            this.groupBoxFolder.Controls.Add(this.txtFontSizeFolder);
            this.groupBoxFolder.Controls.Add(this.chboFolderSubTree);
            this.groupBoxFolder.Controls.Add(this.radiobtnFolderCurent);
            this.groupBoxFolder.Controls.Add(this.radiobtnFolderBefor);
            this.groupBoxFolder.Controls.Add(this.txtFontFolder);
            this.groupBoxFolder.Controls.Add(this.label1);
            this.groupBoxFolder.Controls.Add(this.btnFontFolder);
            this.groupBoxFolder.Controls.Add(this.chboFolderShowName);
            this.groupBoxFolder.Location = new System.Drawing.Point(8, 12);
            this.groupBoxFolder.Name = "groupBoxFolder";
            this.groupBoxFolder.Size = new System.Drawing.Size(232, 212);
            this.groupBoxFolder.TabIndex = 10;
            this.groupBoxFolder.TabStop = false;
            this.groupBoxFolder.Text = "تنظیمات فونت پوشه ها";
            // txtFontNameFolder
            this.txtFontNameFolder.Location = new System.Drawing.Point(34, 120);
            this.txtFontNameFolder.Name = "txtFontNameFolder";
            this.txtFontNameFolder.ReadOnly = true;
            this.txtFontNameFolder.Size = new System.Drawing.Size(188, 21);
            this.txtFontNameFolder.TabIndex = 18;
            // txtFontSizeFolder
            this.txtFontSizeFolder.Location = new System.Drawing.Point(6, 120);
            this.txtFontSizeFolder.Name = "txtFontSizeFolder";
            this.txtFontSizeFolder.ReadOnly = true;
            this.txtFontSizeFolder.Size = new System.Drawing.Size(26, 21);
            this.txtFontSizeFolder.TabIndex = 17;
            // chboFolderSubTree
            this.chboFolderSubTree.AutoSize = true;
            this.chboFolderSubTree.Checked = true;
            this.chboFolderSubTree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboFolderSubTree.ForeColor = System.Drawing.Color.Indigo;
            this.chboFolderSubTree.Location = new System.Drawing.Point(72, 171);
            this.chboFolderSubTree.MaximumSize = new System.Drawing.Size(150, 17);
            this.chboFolderSubTree.MinimumSize = new System.Drawing.Size(150, 17);
            this.chboFolderSubTree.Name = "chboFolderSubTree";
            this.chboFolderSubTree.Size = new System.Drawing.Size(150, 17);
            this.chboFolderSubTree.TabIndex = 16;
            this.chboFolderSubTree.Text = "اعمال تنظیمات در زیرشاخه ها";
            this.chboFolderSubTree.UseVisualStyleBackColor = true;
            // radiobtnFolderCurent
            this.radiobtnFolderCurent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnFolderCurent.AutoSize = true;
            this.radiobtnFolderCurent.Location = new System.Drawing.Point(83, 39);
            this.radiobtnFolderCurent.Name = "radiobtnFolderCurent";
            this.radiobtnFolderCurent.Size = new System.Drawing.Size(139, 17);
            this.radiobtnFolderCurent.TabIndex = 15;
            this.radiobtnFolderCurent.Text = "اعمال تنظیمات اختصاصی";
            this.radiobtnFolderCurent.UseVisualStyleBackColor = true;
            this.radiobtnFolderCurent.CheckedChanged += new System.EventHandler(this.radiobtnBeforFolder_CheckedChanged);
            // radiobtnFolderBefor
            this.radiobtnFolderBefor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnFolderBefor.AutoSize = true;
            this.radiobtnFolderBefor.Checked = true;
            this.radiobtnFolderBefor.ForeColor = System.Drawing.Color.DarkGreen;
            this.radiobtnFolderBefor.Location = new System.Drawing.Point(68, 22);
            this.radiobtnFolderBefor.Name = "radiobtnFolderBefor";
            this.radiobtnFolderBefor.Size = new System.Drawing.Size(154, 17);
            this.radiobtnFolderBefor.TabIndex = 14;
            this.radiobtnFolderBefor.TabStop = true;
            this.radiobtnFolderBefor.Text = "اعمال تنظیمات از سطوح قبل";
            this.radiobtnFolderBefor.UseVisualStyleBackColor = true;
            this.radiobtnFolderBefor.CheckedChanged += new System.EventHandler(this.radiobtnBeforFolder_CheckedChanged);
            // txtFontFolder
            this.txtFontFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFontFolder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFontFolder.Location = new System.Drawing.Point(6, 81);
            this.txtFontFolder.Multiline = true;
            this.txtFontFolder.Name = "txtFontFolder";
            this.txtFontFolder.ReadOnly = true;
            this.txtFontFolder.Size = new System.Drawing.Size(181, 33);
            this.txtFontFolder.TabIndex = 7;
            this.txtFontFolder.Text = "نمونه";
            this.txtFontFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFontFolder.FontChanged += new System.EventHandler(this.txtFontFolder_FontChanged);
            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(159, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "فونت متن :";
            // btnFontFolder
            this.btnFontFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFontFolder.Enabled = false;
            this.btnFontFolder.Location = new System.Drawing.Point(189, 92);
            this.btnFontFolder.Name = "btnFontFolder";
            this.btnFontFolder.Size = new System.Drawing.Size(33, 21);
            this.btnFontFolder.TabIndex = 8;
            this.btnFontFolder.Text = "...";
            this.btnFontFolder.UseVisualStyleBackColor = true;
            this.btnFontFolder.Click += new System.EventHandler(this.btnFontFolder_Click);
            // chboFolderShowName
            this.chboFolderShowName.AutoSize = true;
            this.chboFolderShowName.Checked = true;
            this.chboFolderShowName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboFolderShowName.Location = new System.Drawing.Point(72, 148);
            this.chboFolderShowName.MaximumSize = new System.Drawing.Size(150, 17);
            this.chboFolderShowName.MinimumSize = new System.Drawing.Size(150, 17);
            this.chboFolderShowName.Name = "chboFolderShowName";
            this.chboFolderShowName.Size = new System.Drawing.Size(150, 17);
            this.chboFolderShowName.TabIndex = 19;
            this.chboFolderShowName.Text = "ارسال نام پوشه ها به ورد";
            this.chboFolderShowName.UseVisualStyleBackColor = true;
            // groupBoxFish
            this.groupBoxFish.Controls.Add(this.txtFontNameFish);
            this.groupBoxFish.Controls.Add(this.txtFontSizeFish);
            this.groupBoxFish.Controls.Add(this.chboFishSubTree);
            this.groupBoxFish.Controls.Add(this.radiobtnFishCurent);
            this.groupBoxFish.Controls.Add(this.radiobtnFishDefultFont);
            this.groupBoxFish.Controls.Add(this.radiobtnFishBefor);
            this.groupBoxFish.Controls.Add(this.txtFontFish);
            this.groupBoxFish.Controls.Add(this.label2);
            this.groupBoxFish.Controls.Add(this.btnFontFish);
            this.groupBoxFish.Location = new System.Drawing.Point(8, 234);
            this.groupBoxFish.Name = "groupBoxFish";
            this.groupBoxFish.Size = new System.Drawing.Size(232, 204);
            this.groupBoxFish.TabIndex = 9;
            this.groupBoxFish.TabStop = false;
            this.groupBoxFish.Text = "تنظیمات فونت فیش";
            // txtFontNameFish
            this.txtFontNameFish.Location = new System.Drawing.Point(34, 140);
            this.txtFontNameFish.Name = "txtFontNameFish";
            this.txtFontNameFish.ReadOnly = true;
            this.txtFontNameFish.Size = new System.Drawing.Size(185, 21);
            this.txtFontNameFish.TabIndex = 20;
            // txtFontSizeFish
            this.txtFontSizeFish.Location = new System.Drawing.Point(6, 140);
            this.txtFontSizeFish.Name = "txtFontSizeFish";
            this.txtFontSizeFish.ReadOnly = true;
            this.txtFontSizeFish.Size = new System.Drawing.Size(26, 21);
            this.txtFontSizeFish.TabIndex = 19;
            // chboFishSubTree
            this.chboFishSubTree.AutoSize = true;
            this.chboFishSubTree.Checked = true;
            this.chboFishSubTree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboFishSubTree.ForeColor = System.Drawing.Color.Indigo;
            this.chboFishSubTree.Location = new System.Drawing.Point(60, 170);
            this.chboFishSubTree.Name = "chboFishSubTree";
            this.chboFishSubTree.Size = new System.Drawing.Size(160, 17);
            this.chboFishSubTree.TabIndex = 17;
            this.chboFishSubTree.Text = "اعمال تنظیمات در زیرشاخه ها";
            this.chboFishSubTree.UseVisualStyleBackColor = true;
            // radiobtnFishCurent
            this.radiobtnFishCurent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnFishCurent.AutoSize = true;
            this.radiobtnFishCurent.Location = new System.Drawing.Point(82, 63);
            this.radiobtnFishCurent.Name = "radiobtnFishCurent";
            this.radiobtnFishCurent.Size = new System.Drawing.Size(139, 17);
            this.radiobtnFishCurent.TabIndex = 13;
            this.radiobtnFishCurent.Text = "اعمال تنظیمات اختصاصی";
            this.radiobtnFishCurent.UseVisualStyleBackColor = true;
            this.radiobtnFishCurent.CheckedChanged += new System.EventHandler(this.radiobtnNoActFish_CheckedChanged);
            // radiobtnFishDefultFont
            this.radiobtnFishDefultFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnFishDefultFont.AutoSize = true;
            this.radiobtnFishDefultFont.Location = new System.Drawing.Point(86, 42);
            this.radiobtnFishDefultFont.Name = "radiobtnFishDefultFont";
            this.radiobtnFishDefultFont.Size = new System.Drawing.Size(135, 17);
            this.radiobtnFishDefultFont.TabIndex = 12;
            this.radiobtnFishDefultFont.Text = "اعمال تنظیمات پیش فرض";
            this.radiobtnFishDefultFont.UseVisualStyleBackColor = true;
            this.radiobtnFishDefultFont.CheckedChanged += new System.EventHandler(this.radiobtnNoActFish_CheckedChanged);
            // radiobtnFishBefor
            this.radiobtnFishBefor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radiobtnFishBefor.AutoSize = true;
            this.radiobtnFishBefor.Checked = true;
            this.radiobtnFishBefor.ForeColor = System.Drawing.Color.DarkGreen;
            this.radiobtnFishBefor.Location = new System.Drawing.Point(68, 20);
            this.radiobtnFishBefor.Name = "radiobtnFishBefor";
            this.radiobtnFishBefor.Size = new System.Drawing.Size(154, 17);
            this.radiobtnFishBefor.TabIndex = 11;
            this.radiobtnFishBefor.TabStop = true;
            this.radiobtnFishBefor.Text = "اعمال تنظیمات از سطوح قبل";
            this.radiobtnFishBefor.UseVisualStyleBackColor = true;
            this.radiobtnFishBefor.CheckedChanged += new System.EventHandler(this.radiobtnNoActFish_CheckedChanged);
            // txtFontFish
            this.txtFontFish.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFontFish.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFontFish.Location = new System.Drawing.Point(6, 101);
            this.txtFontFish.Multiline = true;
            this.txtFontFish.Name = "txtFontFish";
            this.txtFontFish.ReadOnly = true;
            this.txtFontFish.Size = new System.Drawing.Size(179, 33);
            this.txtFontFish.TabIndex = 7;
            this.txtFontFish.Text = "نمونه";
            this.txtFontFish.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFontFish.FontChanged += new System.EventHandler(this.txtFontFish_FontChanged);
            // label2
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "فونت متن :";
            // btnFontFish
            this.btnFontFish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFontFish.Enabled = false;
            this.btnFontFish.Location = new System.Drawing.Point(188, 112);
            this.btnFontFish.Name = "btnFontFish";
            this.btnFontFish.Size = new System.Drawing.Size(33, 21);
            this.btnFontFish.TabIndex = 8;
            this.btnFontFish.Text = "...";
            this.btnFontFish.UseVisualStyleBackColor = true;
            this.btnFontFish.Click += new System.EventHandler(this.btnFontFish_Click);
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Image = global::WeldaBex.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(758, 448);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Tag = "";
            this.btnSave.Text = "ذخیره";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCansel
            this.btnCansel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCansel.BackColor = System.Drawing.Color.Transparent;
            this.btnCansel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCansel.Image = global::WeldaBex.Properties.Resources.close;
            this.btnCansel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCansel.Location = new System.Drawing.Point(683, 448);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(73, 26);
            this.btnCansel.TabIndex = 13;
            this.btnCansel.Tag = "";
            this.btnCansel.Text = "انصراف";
            this.btnCansel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCansel.UseVisualStyleBackColor = false;
            this.btnCansel.Visible = false;
            
            // groupBox1
            this.groupBox1.Controls.Add(this.chboItemShowLable);
            this.groupBox1.Controls.Add(this.chboItemSubTree);
            this.groupBox1.Controls.Add(this.ChBoSelectAllLable);
            this.groupBox1.Controls.Add(this.chBoSelectAllProp);
            this.groupBox1.Controls.Add(this.dgvItems);
            this.groupBox1.Controls.Add(this.radiobtnItemCurent);
            this.groupBox1.Controls.Add(this.btnDown);
            this.groupBox1.Controls.Add(this.radiobtnItemInherith);
            this.groupBox1.Controls.Add(this.btnUp);
            this.groupBox1.Location = new System.Drawing.Point(245, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 426);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب اجزاء فیش";
            // chboItemShowLable
            this.chboItemShowLable.AutoSize = true;
            this.chboItemShowLable.Checked = true;
            this.chboItemShowLable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboItemShowLable.Location = new System.Drawing.Point(42, 377);
            this.chboItemShowLable.Name = "chboItemShowLable";
            this.chboItemShowLable.Size = new System.Drawing.Size(242, 17);
            this.chboItemShowLable.TabIndex = 21;
            this.chboItemShowLable.Text = "عدم نمایش برچسب در صورت خالی بودن مشخصه";
            this.chboItemShowLable.UseVisualStyleBackColor = true;
            // chboItemSubTree
            this.chboItemSubTree.AutoSize = true;
            this.chboItemSubTree.Checked = true;
            this.chboItemSubTree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboItemSubTree.ForeColor = System.Drawing.Color.Indigo;
            this.chboItemSubTree.Location = new System.Drawing.Point(134, 397);
            this.chboItemSubTree.Name = "chboItemSubTree";
            this.chboItemSubTree.Size = new System.Drawing.Size(160, 17);
            this.chboItemSubTree.TabIndex = 17;
            this.chboItemSubTree.Text = "اعمال تنظیمات در زیرشاخه ها";
            this.chboItemSubTree.UseVisualStyleBackColor = true;
            // ChBoSelectAllLable
            this.ChBoSelectAllLable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChBoSelectAllLable.AutoSize = true;
            this.ChBoSelectAllLable.Location = new System.Drawing.Point(98, 61);
            this.ChBoSelectAllLable.Name = "ChBoSelectAllLable";
            this.ChBoSelectAllLable.Size = new System.Drawing.Size(15, 14);
            this.ChBoSelectAllLable.TabIndex = 17;
            this.ChBoSelectAllLable.UseVisualStyleBackColor = true;
            this.ChBoSelectAllLable.CheckedChanged += new System.EventHandler(this.ChBoSelectAllLable_CheckedChanged);
            // chBoSelectAllProp
            this.chBoSelectAllProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBoSelectAllProp.AutoSize = true;
            this.chBoSelectAllProp.Location = new System.Drawing.Point(190, 61);
            this.chBoSelectAllProp.Name = "chBoSelectAllProp";
            this.chBoSelectAllProp.Size = new System.Drawing.Size(15, 14);
            this.chBoSelectAllProp.TabIndex = 16;
            this.chBoSelectAllProp.UseVisualStyleBackColor = true;
            this.chBoSelectAllProp.CheckedChanged += new System.EventHandler(this.chBoSelectAllProp_CheckedChanged);
            // btnPrintWord
            this.btnPrintWord.Location = new System.Drawing.Point(14, 449);
            this.btnPrintWord.Name = "btnPrintWord";
            this.btnPrintWord.Size = new System.Drawing.Size(75, 23);
            this.btnPrintWord.TabIndex = 16;
            this.btnPrintWord.Text = "چاپ";
            this.btnPrintWord.UseVisualStyleBackColor = true;
            this.btnPrintWord.Click += new System.EventHandler(this.btnPrintWord_Click);
            // btnPrint
            this.btnPrint.Location = new System.Drawing.Point(95, 449);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "پیش نمایش";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // btnXml
            this.btnXml.Location = new System.Drawing.Point(176, 449);
            this.btnXml.Name = "btnXml";
            this.btnXml.Size = new System.Drawing.Size(75, 23);
            this.btnXml.TabIndex = 20;
            this.btnXml.Text = "خروجی XML";
            this.btnXml.UseVisualStyleBackColor = true;
            this.btnXml.Click += new System.EventHandler(this.btnXml_Click);
            // btnPackage
            this.btnPackage.Location = new System.Drawing.Point(257, 449);
            this.btnPackage.Name = "btnPackage";
            this.btnPackage.Size = new System.Drawing.Size(75, 23);
            this.btnPackage.TabIndex = 21;
            this.btnPackage.Text = "ساخت بسته";
            this.btnPackage.UseVisualStyleBackColor = true;
            this.btnPackage.Click += new System.EventHandler(this.btnPackage_Click);
            // ucOutputViewReport1
            this.ucOutputViewReport1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucOutputViewReport1.Location = new System.Drawing.Point(585, 12);
            this.ucOutputViewReport1.Name = "ucOutputViewReport1";
            this.ucOutputViewReport1.Size = new System.Drawing.Size(246, 426);
            this.ucOutputViewReport1.TabIndex = 17;
            this.progressBarCopyCut.Location = new System.Drawing.Point(126, 449);
            this.progressBarCopyCut.Name = "progressBarCopyCut";
            this.progressBarCopyCut.Size = new System.Drawing.Size(526, 23);
            this.progressBarCopyCut.TabIndex = 18;
            this.progressBarCopyCut.Visible = false;

            // frm_NodeProperties
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(225)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(839, 479);
            this.Controls.Add(this.progressBarCopyCut);
            this.Controls.Add(this.ucOutputViewReport1);
            this.Controls.Add(this.btnPrintWord);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnXml);
            this.Controls.Add(this.btnPackage);
            this.Controls.Add(this.groupBoxFish);
            this.Controls.Add(this.groupBoxFolder);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCansel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_NodeProperties";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشخصات چاپی فیش";
            this.Load += new System.EventHandler(this.frm_NodeProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.groupBoxFolder.ResumeLayout(false);
            this.groupBoxFolder.PerformLayout();
            this.groupBoxFish.ResumeLayout(false);
            this.groupBoxFish.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
