namespace WeldaBex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMIFile = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewFish = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMICloseFish = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIFishes = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMISearch = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIDomain = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINew = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewGhaleb = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewMokhatab = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewMonasebat = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIMakan = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINewMozu = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIEditMakan = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMITools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_clipbord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ClipToNew = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIClipPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIPictureEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIReadOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIPrintFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIContactUs = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Matn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1_ClipBord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_copyNewFish = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelBank = new System.Windows.Forms.Label();
            this.cmbBanks = new System.Windows.Forms.ComboBox();
            this.labelFishID = new System.Windows.Forms.Label();
            this.cmbFishID = new System.Windows.Forms.ComboBox();
            this.comboBox1_search_stayment = new System.Windows.Forms.ComboBox();
            this.textBox1_SearchStatment = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControlTrees = new System.Windows.Forms.TabControl();
            this.tabPageMozu = new System.Windows.Forms.TabPage();
            this.treeView_mozu = new System.Windows.Forms.TreeView();
            this.tabPageGroup = new System.Windows.Forms.TabPage();
            this.treeView_gruop = new System.Windows.Forms.TreeView();
            this.tabPageGhaleb = new System.Windows.Forms.TabPage();
            this.treeView_ghaleb = new System.Windows.Forms.TreeView();
            this.tabPageMonasebat = new System.Windows.Forms.TabPage();
            this.treeView_monasebat = new System.Windows.Forms.TreeView();
            this.tabPageMokhatab = new System.Windows.Forms.TabPage();
            this.treeView_mokhatab = new System.Windows.Forms.TreeView();
            this.tabPageAdvance = new System.Windows.Forms.TabPage();
            this.dgv_SearchMatni = new System.Windows.Forms.DataGridView();
            this.ColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelNatayeg = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label17_totalNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11_naqes = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label17_kamel = new System.Windows.Forms.Label();
            this.tabControl2_Natayeg = new System.Windows.Forms.TabControl();
            this.tabControlFishes = new System.Windows.Forms.TabControl();
            this.timer2_copy = new System.Windows.Forms.Timer(this.components);
            this.timer2_CopyToNewFish = new System.Windows.Forms.Timer(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.dataSet1_search_page1_my = new System.Data.DataSet();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIFile, this.TSMIFishes, this.TSMINew, this.TSMITools, this.TSMIHelpMenu});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TSMIFile.Text = "پرونده";
            this.TSMIFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINewFish, this.TSMICloseFish, this.TSMIExit});
            this.TSMINewFish.Text = "فیش جدید";
            this.TSMINewFish.Click += new System.EventHandler(this.TSMINewFish_Click);
            this.TSMICloseFish.Text = "بستن فیش";
            this.TSMICloseFish.Click += new System.EventHandler(this.TSMICloseFish_Click);
            this.TSMIExit.Text = "خروج";
            this.TSMIExit.Click += new System.EventHandler(this.TSMIExit_Click);
            this.TSMIFishes.Text = "فیش ها";
            this.TSMIFishes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIView, this.TSMISearch, this.TSMIDomain, this.TSMIEdit});
            this.TSMIView.Text = "مشاهده و ویرایش فیش";
            this.TSMIView.Click += new System.EventHandler(this.TSMIView_Click);
            this.TSMISearch.Text = "جستجو";
            this.TSMISearch.Click += new System.EventHandler(this.TSMISearch_Click);
            this.TSMIDomain.Text = "دامنه جستجو";
            this.TSMIDomain.Click += new System.EventHandler(this.TSMIDomain_Click);
            this.TSMIEdit.Text = "ویرایش موضوعات، گروه ها، مخاطبان و مناسبت ها";
            this.TSMIEdit.Click += new System.EventHandler(this.TSMIEdit_Click);
            this.TSMINew.Text = "جدید";
            this.TSMINew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINewMozu, this.TSMINewGroup, this.TSMINewGhaleb, this.TSMINewMokhatab, this.TSMINewMonasebat, this.TSMIMakan, this.TSMIEditMakan});
            this.TSMINewGroup.Text = "گروه جدید";
            this.TSMINewGroup.Tag = -6;
            this.TSMINewGroup.Click += new System.EventHandler(this.TSMINewItem_Click);
            this.TSMINewGhaleb.Text = "نوع جدید";
            this.TSMINewGhaleb.Tag = -16;
            this.TSMINewGhaleb.Click += new System.EventHandler(this.TSMINewItem_Click);
            this.TSMINewMokhatab.Text = "مخاطب جدید";
            this.TSMINewMokhatab.Tag = -5;
            this.TSMINewMokhatab.Click += new System.EventHandler(this.TSMINewItem_Click);
            this.TSMINewMonasebat.Text = "مناسبت جدید";
            this.TSMINewMonasebat.Tag = -4;
            this.TSMINewMonasebat.Click += new System.EventHandler(this.TSMINewItem_Click);
            this.TSMIMakan.Text = "مکان جدید";
            this.TSMIMakan.Click += new System.EventHandler(this.TSMIMakan_Click);
            this.TSMINewMozu.Text = "موضوع جدید";
            this.TSMINewMozu.Click += new System.EventHandler(this.TSMINewMozu_Click);
            this.TSMIEditMakan.Text = "ویرایش مکان";
            this.TSMIEditMakan.DropDownItems.Add("");
            this.TSMIEditMakan.DropDownOpening += new System.EventHandler(this.TSMIEditMakan_DropDownOpening);
            this.TSMITools.Text = "ابزار";
            this.TSMITools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_clipbord, this.TSMI_ClipToNew, this.TSMIClipPicture, this.TSMIPictureEditor,
            this.TSMIPrint, this.TSMIReadOnly, this.TSMIPassword, this.TSMIBackup});
            this.ToolStripMenuItem_clipbord.Text = "کپی از حافظه در فیش جاری";
            this.ToolStripMenuItem_clipbord.Click += new System.EventHandler(this.ToolStripMenuItem_clipbord_Click);
            this.TSMI_ClipToNew.Text = "کپی از حافظه در فیش جدید";
            this.TSMI_ClipToNew.Click += new System.EventHandler(this.toolStripMenuItem1_copyNewFish_Click);
            this.TSMIClipPicture.Text = "برش تصویر";
            this.TSMIClipPicture.Click += new System.EventHandler(this.TSMIClipPicture_Click);
            this.TSMIPictureEditor.Text = "دست نویس";
            this.TSMIPictureEditor.Click += new System.EventHandler(this.TSMIPictureEditor_Click);
            this.TSMIPrint.Text = "چاپ و خروجی";
            this.TSMIPrint.Click += new System.EventHandler(this.TSMIPrint_Click);
            this.TSMITools.DropDownItems.Insert(5, this.TSMIPrintFormat);
            this.TSMIPrintFormat.Text = "تنظیمات چاپ";
            this.TSMIPrintFormat.Click += new System.EventHandler(this.TSMIPrintFormat_Click);
            this.TSMIReadOnly.Text = "ساخت نسخه فقط خواندنی";
            this.TSMIReadOnly.Click += new System.EventHandler(this.TSMIReadOnly_Click);
            this.TSMIPassword.Text = "رمز عبور";
            this.TSMIPassword.Click += new System.EventHandler(this.TSMIPassword_Click);
            this.TSMIBackup.Text = "پشتیبان گیری";
            this.TSMIBackup.Click += new System.EventHandler(this.TSMIBackup_Click);
            this.TSMIHelpMenu.Text = "راهنما";
            this.TSMIHelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIHelp, this.TSMIContactUs});
            this.TSMIHelp.Text = "راهنما";
            this.TSMIHelp.Click += new System.EventHandler(this.TSMIHelp_Click);
            this.TSMIContactUs.Text = "تماس با ما";
            this.TSMIContactUs.Click += new System.EventHandler(this.TSMIContactUs_Click);
            //
            // contextMenuStrip_Matn
            //
            this.contextMenuStrip_Matn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1_ClipBord, this.toolStripMenuItem1_copyNewFish});
            this.contextMenuStrip_Matn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripMenuItem1_ClipBord.Text = "کپی از حافظه در فیش جاری";
            this.toolStripMenuItem1_ClipBord.Click += new System.EventHandler(this.ToolStripMenuItem_clipbord_Click);
            this.toolStripMenuItem1_copyNewFish.Text = "کپی از حافظه در فیش جدید";
            this.toolStripMenuItem1_copyNewFish.Click += new System.EventHandler(this.toolStripMenuItem1_copyNewFish_Click);
            //
            // panelTop
            //
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 32;
            this.panelTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblDate, this.textBox1_SearchStatment, this.comboBox1_search_stayment, this.cmbFishID, this.labelFishID, this.cmbBanks, this.labelBank});
            this.labelBank.Text = "بانک :";
            this.labelBank.AutoSize = true;
            this.labelBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelBank.Padding = new System.Windows.Forms.Padding(4, 6, 4, 0);
            this.cmbBanks.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbBanks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanks.Width = 160;
            this.cmbBanks.Name = "cmbBanks";
            this.labelFishID.Text = "شماره فیش :";
            this.labelFishID.AutoSize = true;
            this.labelFishID.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelFishID.Padding = new System.Windows.Forms.Padding(4, 6, 4, 0);
            this.cmbFishID.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbFishID.Width = 90;
            this.cmbFishID.Name = "cmbFishID";
            this.comboBox1_search_stayment.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBox1_search_stayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_search_stayment.Items.AddRange(new object[] { "یا", "و" });
            this.comboBox1_search_stayment.Width = 50;
            this.textBox1_SearchStatment.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1_SearchStatment.Width = 220;
            this.textBox1_SearchStatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_SearchStatment_KeyDown);
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Padding = new System.Windows.Forms.Padding(4, 6, 4, 0);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1.Controls.Add(this.tabControlFishes);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlTrees);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 624);
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.SplitterDistance = 680;
            //
            // tabControlTrees
            //
            this.tabControlTrees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTrees.RightToLeftLayout = true;
            this.tabControlTrees.TabPages.AddRange(new System.Windows.Forms.TabPage[] {
            this.tabPageMozu, this.tabPageGroup, this.tabPageGhaleb, this.tabPageMonasebat, this.tabPageMokhatab, this.tabPageAdvance});
            this.tabPageMozu.Text = "موضوع";
            this.tabPageMozu.Controls.Add(this.treeView_mozu);
            this.tabPageGroup.Text = "گروه";
            this.tabPageGroup.Controls.Add(this.treeView_gruop);
            this.tabPageGhaleb.Text = "نوع";
            this.tabPageGhaleb.Controls.Add(this.treeView_ghaleb);
            this.tabPageMonasebat.Text = "مناسبت";
            this.tabPageMonasebat.Controls.Add(this.treeView_monasebat);
            this.tabPageMokhatab.Text = "مخاطب";
            this.tabPageMokhatab.Controls.Add(this.treeView_mokhatab);
            this.tabPageAdvance.Text = "نتایج جستجو";
            this.tabPageAdvance.Controls.Add(this.dgv_SearchMatni);
            this.tabPageAdvance.Controls.Add(this.panelNatayeg);
            this.tabPageAdvance.Controls.Add(this.tabControl2_Natayeg);
            foreach (System.Windows.Forms.TreeView tv in new System.Windows.Forms.TreeView[] {
                this.treeView_mozu, this.treeView_gruop, this.treeView_ghaleb, this.treeView_monasebat, this.treeView_mokhatab })
            {
                tv.Dock = System.Windows.Forms.DockStyle.Fill;
                tv.RightToLeftLayout = true;
                tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseDoubleClick);
            }
            //
            // search results
            //
            this.tabControl2_Natayeg.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl2_Natayeg.Height = 24;
            this.tabControl2_Natayeg.SelectedIndexChanged += new System.EventHandler(this.tabControl2_Natayeg_SelectedIndexChanged);
            this.panelNatayeg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNatayeg.Height = 24;
            this.panelNatayeg.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label17_kamel, this.label3, this.label11_naqes, this.label2, this.label17_totalNumber, this.label1});
            foreach (System.Windows.Forms.Label l in new System.Windows.Forms.Label[] {
                this.label1, this.label17_totalNumber, this.label2, this.label11_naqes, this.label3, this.label17_kamel })
            {
                l.AutoSize = true;
                l.Dock = System.Windows.Forms.DockStyle.Right;
                l.Padding = new System.Windows.Forms.Padding(2, 4, 2, 0);
            }
            this.label1.Text = "تعداد :";
            this.label17_totalNumber.Text = "0";
            this.label2.Text = "ناقص :";
            this.label11_naqes.Text = "0";
            this.label3.Text = "کامل :";
            this.label17_kamel.Text = "0";
            this.dgv_SearchMatni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_SearchMatni.AllowUserToAddRows = false;
            this.dgv_SearchMatni.RowHeadersVisible = false;
            this.dgv_SearchMatni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_SearchMatni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelect, this.ColumnText, this.ColumnFID});
            this.dgv_SearchMatni.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_SearchMatni_CellDoubleClick);
            this.ColumnSelect.HeaderText = "";
            this.ColumnSelect.Width = 24;
            this.ColumnText.HeaderText = "فیش";
            this.ColumnText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnText.ReadOnly = true;
            this.ColumnFID.HeaderText = "شماره";
            this.ColumnFID.Visible = false;
            //
            // tabControlFishes
            //
            this.tabControlFishes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFishes.RightToLeftLayout = true;
            this.tabControlFishes.SelectedIndexChanged += new System.EventHandler(this.tabControlFishes_SelectedIndexChanged);
            //
            // timers
            //
            this.timer2_copy.Interval = 500;
            this.timer2_copy.Tick += new System.EventHandler(this.timer2_copy_Tick);
            this.timer2_CopyToNewFish.Interval = 500;
            this.timer2_CopyToNewFish.Tick += new System.EventHandler(this.timer2_CopyToNewFish_Tick);
            //
            // dataSet1: one row per card tab
            //
            this.dataSet1.Tables.Add("Fishes");
            this.dataSet1.Tables[0].Columns.Add("ChangFish", typeof(bool));
            this.dataSet1.Tables[0].Columns.Add("MyFID", typeof(long));
            this.dataSet1.Tables[0].Columns.Add("MySaveType", typeof(int));
            //
            // dataSet1_search_page1_my: one row per result tab, and the results of all tabs
            //
            this.dataSet1_search_page1_my.Tables.Add("SearchTabs");
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("ShomarehTab", typeof(int));
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("Statement", typeof(string));
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("Mode", typeof(int));
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("TotalSearchNumber", typeof(long));
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("NumOfNaqes", typeof(long));
            this.dataSet1_search_page1_my.Tables[0].Columns.Add("NumOfKamel", typeof(long));
            this.dataSet1_search_page1_my.Tables.Add("SearchFishes");
            this.dataSet1_search_page1_my.Tables[1].Columns.Add("ShomarehTabFish", typeof(int));
            this.dataSet1_search_page1_my.Tables[1].Columns.Add("FID", typeof(long));
            this.dataSet1_search_page1_my.Tables[1].Columns.Add("kholaseh", typeof(string));
            this.dataSet1_search_page1_my.Tables[1].Columns.Add("Savetype", typeof(int));
            this.dataSet1_search_page1_my.Tables[1].Columns.Add("IsSuondy", typeof(bool));
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فیش نویسی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMIFile, TSMINewFish, TSMICloseFish, TSMIExit;
        private System.Windows.Forms.ToolStripMenuItem TSMIFishes, TSMIView, TSMISearch, TSMIDomain, TSMIEdit;
        private System.Windows.Forms.ToolStripMenuItem TSMINew, TSMINewGroup, TSMINewGhaleb, TSMINewMokhatab, TSMINewMonasebat, TSMIMakan, TSMINewMozu, TSMIEditMakan;
        private System.Windows.Forms.ToolStripMenuItem TSMITools, TSMIClipPicture, TSMIPictureEditor, TSMIPrint, TSMIReadOnly, TSMIPassword, TSMIBackup;
        private System.Windows.Forms.ToolStripMenuItem TSMIHelpMenu, TSMIHelp, TSMIContactUs;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_clipbord;
        internal System.Windows.Forms.ToolStripMenuItem TSMI_ClipToNew;
        private System.Windows.Forms.ToolStripMenuItem TSMIPrintFormat;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Matn;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1_ClipBord;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1_copyNewFish;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelBank, labelFishID, lblDate;
        internal System.Windows.Forms.ComboBox cmbBanks;
        internal System.Windows.Forms.ComboBox cmbFishID;
        internal System.Windows.Forms.ComboBox comboBox1_search_stayment;
        internal System.Windows.Forms.TextBox textBox1_SearchStatment;
        private System.Windows.Forms.SplitContainer splitContainer1;
        internal System.Windows.Forms.TabControl tabControlTrees;
        private System.Windows.Forms.TabPage tabPageMozu, tabPageGroup, tabPageGhaleb, tabPageMonasebat, tabPageMokhatab;
        internal System.Windows.Forms.TabPage tabPageAdvance;
        internal System.Windows.Forms.TreeView treeView_mozu;
        internal System.Windows.Forms.TreeView treeView_gruop;
        internal System.Windows.Forms.TreeView treeView_ghaleb;
        internal System.Windows.Forms.TreeView treeView_monasebat;
        internal System.Windows.Forms.TreeView treeView_mokhatab;
        internal System.Windows.Forms.DataGridView dgv_SearchMatni;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnText, ColumnFID;
        private System.Windows.Forms.Panel panelNatayeg;
        private System.Windows.Forms.Label label1, label2, label3;
        internal System.Windows.Forms.Label label17_totalNumber;
        internal System.Windows.Forms.Label label11_naqes;
        internal System.Windows.Forms.Label label17_kamel;
        internal System.Windows.Forms.TabControl tabControl2_Natayeg;
        internal System.Windows.Forms.TabControl tabControlFishes;
        internal System.Windows.Forms.Timer timer2_copy;
        internal System.Windows.Forms.Timer timer2_CopyToNewFish;
        internal System.Data.DataSet dataSet1;
        internal System.Data.DataSet dataSet1_search_page1_my;
    }
}
