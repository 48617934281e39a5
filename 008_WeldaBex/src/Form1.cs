/*
 * Runs the main window of the card program. AllLoadWork reads the settings into BaseClass, fills
 * cmbBanks and opens a bank, and OpenBank points BaseClass.Connection at that bank's file, drops
 * the open cards and rebuilds the five trees from its tables. Each open card is a tab of four
 * FishBox boxes paired by index with a row of dataSet1.Tables[0] (MyFID, MySaveType, ChangFish),
 * so tabs and rows are always added and removed together. Other screens call back through internal
 * members: FrmViewManba's combos are found by name, the search writes result tabs into
 * dataSet1_search_page1_my, and two timers pull clipboard text into cards.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex
{
    /// <summary>
    /// The main window: the bank list, the open cards (one tab each), the trees of the open bank,
    /// the search results, the clipboard modes and the menu that opens every other screen. It is
    /// built by Form15_splash, which calls AllLoadWork before showing it.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Fields
        /// <summary>Connection string of the open bank.</summary>
        internal static string FishPath = "";
        /// <summary>Connection string of DB\hel.mdb.</summary>
        internal static string HelPath = BaseClass.HelPath;
        /// <summary>Set by FGetNewEditPassword when it is opened to set the password (Work 2).</summary>
        internal static bool CanOpenVar = false;

        /// <summary>
        /// The splash that built this window, or null when Form1 is made elsewhere; ToggleCopy and
        /// Form1_FormClosed check for null before touching its menu items and tray icon.
        /// </summary>
        private Form15_splash splash;
        /// <summary>
        /// While true, OpenBank does not write the opened bank back as the ActiveBanck setting;
        /// AllLoadWork sets it to false once its loading is done.
        /// </summary>
        internal bool InLoad = false;
        /// <summary>True while a card is being loaded into its boxes, so the loading marks no change.</summary>
        internal bool FlagOpen = false;
        /// <summary>Persian name of the open bank; the root text of its trees.</summary>
        internal string CurentBank = "";
        /// <summary>The search form of the open view screen (its Search tab), while it is open (CheckSearch).</summary>
        internal Frmserch fr4;
        /// <summary>
        /// True while a view screen opened by ShowView is open; that screen's FormClosed delegate
        /// sets it back to false and clears fr4.
        /// </summary>
        internal bool CheckSearch = false;
        /// <summary>
        /// Number of the latest search result tab. TextSearch raises it before each new tab, and it
        /// keys the rows of dataSet1_search_page1_my: ShomarehTab in the summary table,
        /// ShomarehTabFish in the result table.
        /// </summary>
        internal int ShomarehTabSearch = 0;
        /// <summary>
        /// Search fields chosen in frm_Domain, set by LoadRegistryWorkSe from the Search settings
        /// (true only for the value 1); each true flag adds one like condition per word in
        /// TextSearch.
        /// </summary>
        internal bool D1OnvanKolli, D2OnvanAm, D3OnvanKhas, D4MatnFish, D5BarFish, D6TarFish, D7Mokhatab, D8Monasebat, D9Group, D10Kholaseh, D15Ghaleb;
        /// <summary>The card boxes of the selected tab.</summary>
        internal FishBox rtxtMatn, rtxtBar, rtxtTar, rtxtKhol;
        /// <summary>The card view/search screen last opened; its edit panel is the one the edit combos name.</summary>
        internal FrmViewManba frmView;
        /// <summary>
        /// Detached combo that ViewCombo returns when the view screen or the named combo is not
        /// there, so callers can read or set Text without a null check; what they write to it shows
        /// nowhere.
        /// </summary>
        private ComboBox cmbNone = new ComboBox();
        #endregion

        /// <summary>
        /// Only keeps the splash and builds the controls; banks, settings and trees are loaded
        /// later by AllLoadWork.
        /// </summary>
        public Form1(Form15_splash TeSplash)
        {
            splash = TeSplash;
            InitializeComponent();
        }

        #region Load and banks
        /// <summary>
        /// Brings hel.mdb up to date, reads the settings, lists the banks and opens the last
        /// active one (or the first).
        /// </summary>
        internal void AllLoadWork()
        {
            // The static field was copied from BaseClass.HelPath when the class was first used; it
            // is read again here so the password queries that use HelPath follow the current
            // value.
            HelPath = BaseClass.HelPath;
            // Runs before LoadConfig, so the settings read next come from hel.mdb after this step.
            new UpdateClass().checkoldbankHel();
            LoadConfig();
            // The backup schedules of tbl_BackupPropertise that are due run at start; a failing
            // one does not stop the program.
            try { BaseClass.beginbackup(false); }
            catch (Exception) { }
            // The handler is detached while DataSource and the selection are set, since each can
            // raise SelectedIndexChanged and would open a bank more than once; OpenBank is then
            // called a single time below.
            cmbBanks.SelectedIndexChanged -= new EventHandler(cmbBanks_SelectedIndexChanged);
            // One row per bank, ordered by ID. NameFarsi is shown and NameEnglish, the file name
            // under DB that OpenBank joins to the path, is the value.
            DataSet ds = new cl_Master().GetList("", " order by ID ");
            cmbBanks.DataSource = ds.Tables[0];
            cmbBanks.DisplayMember = "NameFarsi";
            cmbBanks.ValueMember = "NameEnglish";
            // The stored bank name is quoted for the filter by doubling single quotes, e.g. O'Neil
            // becomes NameEnglish = 'O''Neil'. When the stored bank is not listed the first bank
            // is chosen; with no banks the selection stays -1 and no bank is opened.
            if (ds.Tables[0].Select("NameEnglish = '" + BaseClass.ActiveBanck.Replace("'", "''") + "'").Length != 0)
                cmbBanks.SelectedValue = BaseClass.ActiveBanck;
            else if (ds.Tables[0].Rows.Count != 0)
                cmbBanks.SelectedIndex = 0;
            cmbBanks.SelectedIndexChanged += new EventHandler(cmbBanks_SelectedIndexChanged);
            // Opened explicitly because the handler was detached while the selection was made
            // above.
            if (cmbBanks.SelectedIndex != -1)
                OpenBank();
            // LoadRegistryWorkSe runs LoadConfig again and turns the Search settings into the D
            // flags and the last search text.
            LoadRegistryWorkSe();
            InLoad = false;
        }

        /// <summary>
        /// Copies each setting into a static field of BaseClass: GetConfig results are cast to int,
        /// GetConfig1 results kept as text. AllLoadWork and LoadRegistryWorkSe both call it, so all
        /// these settings are read again each time.
        /// </summary>
        private void LoadConfig()
        {
            BaseClass.ISVerticalBardasht = (int)BaseClass.GetConfig(Enums.Config.ISVerticalBardasht);
            BaseClass.ISShowSarBarg = (int)BaseClass.GetConfig(Enums.Config.ISShowSarBarg);
            // The tip of the day follows the config row of hel.mdb, where FrmFirstView turns it off.
            cl_config Conf = new cl_config();
            // Fetches the config row with id 1 of cl_config, which holds the tip-of-the-day
            // choice.
            Conf.Fetch(1);
            BaseClass.ISShowNokteRooz = Conf.ISShowNokteRooz;
            BaseClass.ISShowToolbarsMatn = (int)BaseClass.GetConfig(Enums.Config.ISShowToolbarsMatn);
            BaseClass.ISShowSound = (int)BaseClass.GetConfig(Enums.Config.ISShowSound);
            BaseClass.SearchOnvanKolli = (int)BaseClass.GetConfig(Enums.Config.OnvanKolli);
            BaseClass.SearchOnvanAll = (int)BaseClass.GetConfig(Enums.Config.OnvanAll);
            BaseClass.SearchOnvanAm = (int)BaseClass.GetConfig(Enums.Config.OnvanAm);
            BaseClass.SearchOnvanKhas = (int)BaseClass.GetConfig(Enums.Config.OnvanKhas);
            BaseClass.SearchMatnFish = (int)BaseClass.GetConfig(Enums.Config.MatnFish);
            BaseClass.SearchBarFish = (int)BaseClass.GetConfig(Enums.Config.BarFish);
            BaseClass.SearchTarFish = (int)BaseClass.GetConfig(Enums.Config.TarFish);
            BaseClass.SearchMokhatab = (int)BaseClass.GetConfig(Enums.Config.Mokhatab);
            BaseClass.SearchMonasebat = (int)BaseClass.GetConfig(Enums.Config.Monasebat);
            BaseClass.SearchGroup = (int)BaseClass.GetConfig(Enums.Config.Group);
            BaseClass.SearchKholaseh = (int)BaseClass.GetConfig(Enums.Config.Kholaseh);
            BaseClass.SearchGhaleb = (int)BaseClass.GetConfig(Enums.Config.Ghaleb);
            BaseClass.FishOpen = (int)BaseClass.GetConfig(Enums.Config.FishOpen);
            BaseClass.CompletSave = (int)BaseClass.GetConfig(Enums.Config.CompletSave);
            BaseClass.OlaviatMozu = (int)BaseClass.GetConfig(Enums.Config.OlaviatMozu);
            BaseClass.OlaviatMokhatab = (int)BaseClass.GetConfig(Enums.Config.OlaviatMokhatab);
            BaseClass.OlaviatMonasebat = (int)BaseClass.GetConfig(Enums.Config.OlaviatMonasebat);
            BaseClass.OlaviatGroup = (int)BaseClass.GetConfig(Enums.Config.OlaviatGroup);
            BaseClass.OlaviatGhaleb = (int)BaseClass.GetConfig(Enums.Config.OlaviatGhaleb);
            BaseClass.LastSearch = BaseClass.GetConfig1(Enums.Config.LastSearch);
            // Read last; AllLoadWork uses it right after LoadConfig returns to pick the bank in
            // cmbBanks.
            BaseClass.ActiveBanck = BaseClass.GetConfig1(Enums.Config.ActiveBanck);
        }

        /// <summary>
        /// Opens the bank chosen in cmbBanks: sets the connection strings, updates the bank's
        /// tables, closes the cards of the bank before and loads the trees.
        /// </summary>
        private void OpenBank()
        {
            // SelectedValue is the NameEnglish column; both callers check SelectedIndex first, so
            // a bank is selected here.
            string Name = cmbBanks.SelectedValue.ToString();
            // The bank file sits in the same DB folder as hel.mdb: only the file part of the
            // connection string is replaced, e.g. ...\DB\hel.mdb with Name X becomes ...\DB\X, and
            // the rest of the string stays as it was.
            FishPath = BaseClass.HelPath.Replace("\\DB\\hel.mdb", "\\DB\\" + Name);
            // Set before checkoldbank and the tree fills below, which read the newly opened bank.
            BaseClass.Connection = FishPath;
            BaseClass.DbNameEnglish = Name;
            BaseClass.ActiveBanck = Name;
            CurentBank = ((DataRowView)cmbBanks.SelectedItem)["NameFarsi"].ToString();
            new UpdateClass().checkoldbank(0);
            // During start-up loading the bank came from the setting, so it is written back only
            // when InLoad is false.
            if (!InLoad)
                BaseClass.SetConfig(Enums.Config.ActiveBanck, Name);
            Text = "فیش نویسی - " + CurentBank;
            // A view screen of the previous bank is closed, and the card tabs and their rows are
            // cleared together so tab i still matches row i; unsaved changes in those cards are
            // dropped without a prompt.
            if (frmView != null) frmView.Close();
            tabControlFishes.TabPages.Clear();
            dataSet1.Tables[0].Rows.Clear();
            // The card numbers and all five trees are reloaded from the new bank; the tree roots
            // use CurentBank, set above.
            FillFishID();
            FillTreeMozu();
            FillTreeGroup();
            FillTreeGhaleb();
            FillTreeMonasebat();
            FillTreeMokhatab();
        }

        /// <summary>
        /// Attached only after AllLoadWork's first fill, so it reacts to later choices; -1 occurs
        /// while the list is emptied or rebound and opens nothing.
        /// </summary>
        private void cmbBanks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBanks.SelectedIndex != -1)
                OpenBank();
        }
        #endregion

        #region Cards
        /// <summary>Opens an empty unsaved card (MyFID -1) in a new tab.</summary>
        internal void CreateNewFish()
        {
            // MyFID -1 marks the card as not saved; SaveType 1 is the value FishText and the
            // search show with the draft marker.
            AddFishTab("جدید", -1, 1);
            // Selecting the new tab moves the box fields; SelectFishBoxes is called again so
            // rtxtMatn points at the new tab even if no selection change was raised.
            tabControlFishes.SelectedIndex = tabControlFishes.TabCount - 1;
            SelectFishBoxes();
            rtxtMatn.Focus();
        }

        /// <summary>Opens a saved card, or selects its tab when it is already open.</summary>
        internal void OpenFish(long FID)
        {
            // Re-enables the tab control in case activateFishTabs(false) had greyed it.
            activateFishTabs(true);
            // Rows of dataSet1.Tables[0] line up with the tabs, so a matching row index is the tab
            // to select; an open card is not read again and its unsaved edits stay.
            for (int i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                if (Convert.ToInt64(dataSet1.Tables[0].Rows[i]["MyFID"]) == FID)
                {
                    tabControlFishes.SelectedIndex = i;
                    return;
                }
            cl_TFish Fish = new cl_TFish();
            // Fetch returns an error text, empty on success; a card that cannot be read opens no
            // tab.
            if (Fish.Fetch(FID) != "")
                return;
            // Set before the boxes are filled so rtxt_TextChanged does not mark the just-opened
            // card as changed; cleared once all four boxes hold the card.
            FlagOpen = true;
            AddFishTab(FID.ToString(), FID, Fish.SaveType);
            tabControlFishes.SelectedIndex = tabControlFishes.TabCount - 1;
            SelectFishBoxes();
            // The three main texts may be stored as RTF or as plain text; the summary is always
            // put in as plain text.
            SetRtf(rtxtMatn, Fish.MaFish);
            SetRtf(rtxtBar, Fish.BarFish);
            SetRtf(rtxtTar, Fish.TarFish);
            rtxtKhol.Text = Fish.KHolFish;
            FlagOpen = false;
        }

        /// <summary>
        /// A value counts as RTF only when it starts with {\rtf: "{\rtf1...}" goes to Rtf, "abc" to
        /// Text. Box is typed RichTextBox, so for a FishBox this calls the base setter, which is
        /// also what FishBox's own setter does.
        /// </summary>
        private static void SetRtf(RichTextBox Box, string Text)
        {
            if (Text.StartsWith("{\\rtf")) Box.Rtf = Text; else Box.Text = Text;
        }

        /// <summary>
        /// Builds the four boxes of one card and its state row. The row is added before the page,
        /// so when the page joins the tab control its index already has a row.
        /// </summary>
        private void AddFishTab(string Title, long FID, int SaveType)
        {
            TabPage Page = new TabPage(Title);
            Page.RightToLeft = RightToLeft.Yes;
            // Added as Fill, Bottom, Bottom, Top; WinForms docks from the last added control to
            // the first, so the edge boxes take their space and the text box fills the rest.
            // SelectFishBoxes reads this order: 0 text, 1 and 2 the Bottom boxes, 3 the Top box.
            Page.Controls.Add(NewFishBox(Page, "متن", DockStyle.Fill, 0));
            Page.Controls.Add(NewFishBox(Page, "ترجمه", DockStyle.Bottom, 80));
            Page.Controls.Add(NewFishBox(Page, "برداشت", DockStyle.Bottom, 80));
            Page.Controls.Add(NewFishBox(Page, "خلاصه", DockStyle.Top, 48));
            // ChangFish starts false and only rtxt_TextChanged sets it; MySaveType keeps the
            // card's SaveType.
            DataRow r = dataSet1.Tables[0].NewRow();
            r["ChangFish"] = false;
            r["MyFID"] = FID;
            r["MySaveType"] = SaveType;
            dataSet1.Tables[0].Rows.Add(r);
            tabControlFishes.TabPages.Add(Page);
        }

        /// <summary>
        /// Height 0 leaves the height alone, as for the Fill box whose size comes from docking.
        /// </summary>
        private GroupBox NewFishBox(TabPage Page, string Title, DockStyle Dock, int Height)
        {
            GroupBox g = new GroupBox();
            g.Text = Title;
            g.Dock = Dock;
            if (Height != 0) g.Height = Height;
            // A FishBox so that its Rtf gives the rewritten RTF; all boxes of all tabs share one
            // context menu and one TextChanged handler.
            RichTextBox r = new FishBox();
            r.Dock = DockStyle.Fill;
            r.RightToLeft = RightToLeft.Yes;
            r.Font = new Font(BaseClass.DefultFishFontName, BaseClass.DefultFishFontSize);
            r.ContextMenuStrip = contextMenuStrip_Matn;
            r.TextChanged += new EventHandler(rtxt_TextChanged);
            g.Controls.Add(r);
            return g;
        }

        /// <summary>Points rtxtMatn, rtxtBar, rtxtTar and rtxtKhol at the boxes of the selected tab.</summary>
        private void SelectFishBoxes()
        {
            // With no tab selected the four fields keep their previous boxes.
            if (tabControlFishes.SelectedTab == null) return;
            // Each page holds the GroupBoxes in AddFishTab's order, and Controls[0] of each
            // GroupBox is its FishBox.
            Control.ControlCollection c = tabControlFishes.SelectedTab.Controls;
            rtxtMatn = (FishBox)c[0].Controls[0];
            rtxtTar = (FishBox)c[1].Controls[0];
            rtxtBar = (FishBox)c[2].Controls[0];
            rtxtKhol = (FishBox)c[3].Controls[0];
        }

        /// <summary>
        /// A card box. Mono's RTF writer puts a character above 255 as \' and its whole hex code
        /// (\'645 for the letter meem), which no RTF reader takes back; Rtf gives such a
        /// character as \uN? instead and leaves out the closing \par, so a saved card opens with its
        /// own text.
        /// </summary>
        internal class FishBox : RichTextBox
        {
            /// <summary>
            /// Declared with new, so only code holding a FishBox-typed reference gets this rewrite;
            /// through a RichTextBox reference the base Rtf is used.
            /// </summary>
            internal new string Rtf
            {
                get
                {
                    // Walks the box's Text and the base RTF in step: at marks how far the RTF has
                    // been copied, so each character finds the first matching code after the
                    // previous one.
                    string s = base.Rtf;
                    System.Text.StringBuilder b = new System.Text.StringBuilder();
                    int at = 0;
                    foreach (char c in Text)
                    {
                        // Characters below 256 are written by the base RTF as usual and need no
                        // rewrite.
                        if (c < 256) continue;
                        // X2 gives at least two hex digits: 0x645 becomes \'645 and 0x1234 becomes
                        // \'1234.
                        string code = "\\'" + ((int)c).ToString("X2");
                        int i = s.IndexOf(code, at, StringComparison.Ordinal);
                        // If a code is not found the walk stops and the rest of the RTF, from at
                        // on, is copied unchanged below.
                        if (i == -1) break;
                        b.Append(s, at, i - at).Append("\\u").Append((short)c).Append('?');
                        at = i + code.Length;
                    }
                    // Appends everything after the last replaced code.
                    s = b.Append(s, at, s.Length - at).ToString();
                    // Mono's reader makes a line of the closing \par, so each save and open would add one.
                    int par = s.LastIndexOf("\\par", StringComparison.Ordinal);
                    // The \par is removed only when nothing but whitespace and the closing brace
                    // follows it: "...text\par\n}" becomes "...text\n}", while a \par earlier in
                    // the text stays.
                    return par != -1 && s.Substring(par + 4).Trim() == "}" ? s.Remove(par, 4) : s;
                }
                // The setter passes RTF to the base control unchanged.
                set { base.Rtf = value; }
            }
        }

        /// <summary>
        /// Keeps the four box fields on the selected tab, since the editing, clipboard and picture
        /// methods all write through them.
        /// </summary>
        private void tabControlFishes_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectFishBoxes();
        }

        private void rtxt_TextChanged(object sender, EventArgs e)
        {
            // The sender is not used: the row of the selected tab is marked changed. FlagOpen
            // holds this off while OpenFish fills the boxes.
            if (!FlagOpen && tabControlFishes.SelectedIndex != -1)
                dataSet1.Tables[0].Rows[tabControlFishes.SelectedIndex]["ChangFish"] = true;
        }

        /// <summary>Closes the selected card; a changed card is saved through the view screen first if the user wants.</summary>
        private void TSMICloseFish_Click(object sender, EventArgs e)
        {
            int i = tabControlFishes.SelectedIndex;
            if (i == -1) return;
            // A changed card asks first, and any answer but Yes keeps it open; an unchanged card
            // closes without asking.
            if (Convert.ToBoolean(dataSet1.Tables[0].Rows[i]["ChangFish"]) &&
                WorkTypeFUN(" تغییرات فیش " + tabControlFishes.SelectedTab.Text + " ذخیره نشده است. آیا بسته شود؟ ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Row and page at the same index are removed together to keep the tab-to-row pairing.
            dataSet1.Tables[0].Rows.RemoveAt(i);
            tabControlFishes.TabPages.RemoveAt(i);
            SelectFishBoxes();
        }

        /// <summary>Lists the card numbers of the bank in cmbFishID.</summary>
        internal void FillFishID()
        {
            // Detached while rebinding so filling the list opens no card; the selection is then
            // cleared so no card is picked until the user chooses one.
            cmbFishID.SelectedIndexChanged -= new EventHandler(cmbFishID_SelectedIndexChanged);
            DataSet ds = new cl_TFish().GetListFishID("", " order by FID ");
            cmbFishID.DataSource = ds.Tables[0];
            cmbFishID.DisplayMember = "FID";
            cmbFishID.ValueMember = "FID";
            cmbFishID.SelectedIndex = -1;
            cmbFishID.SelectedIndexChanged += new EventHandler(cmbFishID_SelectedIndexChanged);
        }

        internal void cmbFishID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chosen number opens that card, or selects its tab when it is already open.
            if (cmbFishID.SelectedIndex != -1)
                OpenFish(Convert.ToInt64(cmbFishID.SelectedValue));
        }

        internal void activateFishTabs(bool Active)
        {
            // Greys or enables the whole card tab control; OpenFish always enables it again.
            tabControlFishes.Enabled = Active;
        }

        /// <summary>Shows today's Persian date in the status line.</summary>
        internal void GetDateFun()
        {
            lblDate.Text = BaseClass.GetCurentDate();
        }

        internal DialogResult WorkTypeFUN(string Message, MessageBoxButtons Buttons)
        {
            // The question icon, first-button default and right-aligned text are used by each
            // call; callers compare the result with Yes or OK.
            return MessageBox.Show(Message, " توجه ", Buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>Splits a Persian date yyyy/MM/dd and checks its ranges.</summary>
        internal static ActionState SpliteDate(out short Year, out byte Month, out byte Day, string Date)
        {
            // Outputs are zeroed first; on a range failure the parsed values stay in them, e.g.
            // "1402/13/5" leaves Year 1402, Month 13, Day 5 with NotCompelet.
            Year = 0; Month = 0; Day = 0;
            string[] s = Date.Split('/');
            // Exactly three parts split by '/', each trimmed, so " 1402 / 1 / 5 " is accepted.
            // Year must fit a short and month and day a byte, so "1402/300/1" already fails here.
            if (s.Length != 3 || !short.TryParse(s[0].Trim(), out Year) || !byte.TryParse(s[1].Trim(), out Month) || !byte.TryParse(s[2].Trim(), out Day))
                return ActionState.NotCompelet;
            // Months 1 to 6 allow 31 days and months 7 to 12 allow 30: "1402/6/31" is Compelet
            // while "1402/7/31" is NotCompelet.
            if (Year < 1 || Month < 1 || Month > 12 || Day < 1 || Day > (Month <= 6 ? 31 : 30))
                return ActionState.NotCompelet;
            return ActionState.Compelet;
        }
        #endregion

        #region Trees
        /// <summary>Label of a card node: the draft marker, the card number and the summary.</summary>
        private static string FishText(DataRow r)
        {
            // SaveType is compared as text with "1". FID 12 with summary abc gives the marker, a
            // space, "12 abc"; without the marker the label starts with a space.
            return (r["SaveType"].ToString() == "1" ? "ناقص" : "") + " " + r["FID"].ToString() + " " + r["KHolFish"].ToString();
        }

        /// <summary>
        /// Image 0 is used for roots, 1 for categories and topics, 3 for cards. NodeType holds the
        /// topic level 1 to 3, an Enums.MyObjects value for roots and categories, -7 for a card
        /// under a category or topic, -9 for a card hung beside the topic root.
        /// </summary>
        private static TreeNode NewNode(string Text, string Name, int Image, long NodeID, int NodeType, long FishID)
        {
            TreeNode n = new TreeNode(Text);
            n.Name = Name;
            n.ImageIndex = Image;
            n.SelectedImageIndex = Image;
            cl_NodeProperties p = new cl_NodeProperties();
            p.NodeID = NodeID;
            p.NodeType = NodeType;
            p.FishID = FishID;
            n.Tag = p;
            return n;
        }

        /// <summary>
        /// A query that yields no table gives a new empty DataTable, so callers can read Rows
        /// without a check.
        /// </summary>
        private static DataTable Table(string Sql)
        {
            DataSet ds = BaseClass.ExecuteDataset(Sql);
            return ds.Tables.Count == 0 ? new DataTable() : ds.Tables[0];
        }

        /// <summary>Adds the card nodes of the links whose category column equals the node's id.</summary>
        private static void AddFishNodes(TreeNode Parent, DataTable Links, string Column)
        {
            // The filter is built from the numeric id, e.g. Mozu = 15. The card node's NodeID is
            // the link row id, which GetNode(Parent, LinkID) looks for, and its FishID is the
            // card.
            long id = ((cl_NodeProperties)Parent.Tag).NodeID;
            foreach (DataRow r in Links.Select(Column + " = " + id))
                Parent.Nodes.Add(NewNode(FishText(r), "fish" + r["id"], 3, Convert.ToInt64(r["id"]), -7, Convert.ToInt64(r["FID"])));
        }

        internal void FillTreeMozu()
        {
            // Repainting is held while the whole tree is cleared and rebuilt.
            treeView_mozu.BeginUpdate();
            treeView_mozu.Nodes.Clear();
            TreeNode Root = NewNode(CurentBank, "-1", 0, 0, (int)Enums.MyObjects.Database, 0);
            treeView_mozu.Nodes.Add(Root);
            // All topics and all topic links are read once, and the tree is built from these two
            // in-memory tables rather than one query per node.
            DataTable Mozu = Table("select NID, PID, Title, Sath from TNemayeh order by Olaviat, Title");
            DataTable Links = Table("select tbl_MidelMozu.id, tbl_MidelMozu.Mozu, TFish.FID, TFish.KHolFish, TFish.SaveType from tbl_MidelMozu inner join TFish on tbl_MidelMozu.FID = TFish.FID order by tbl_MidelMozu.Olaviat, TFish.FID");
            // Level-1 topics start the recursion; a topic whose parent is missing or whose Sath is
            // not its parent's plus one is never reached.
            foreach (DataRow r in Mozu.Select("Sath = 1", "")) AddMozuNode(Root, r, Mozu, Links);
            // A card whose topics were all deleted (Form19_Edit leaves its links) hangs beside the root too.
            foreach (DataRow r in Table("select FID, KHolFish, SaveType from TFish where FID not in (select FID from tbl_MidelMozu where Mozu in (select NID from TNemayeh)) order by FID").Rows)
                treeView_mozu.Nodes.Add(NewNode(FishText(r), "fish" + r["FID"], 3, 0, -9, Convert.ToInt64(r["FID"])));
            Root.Expand();
            treeView_mozu.EndUpdate();
        }

        private void AddMozuNode(TreeNode Parent, DataRow r, DataTable Mozu, DataTable Links)
        {
            // The node name is mozu, the level and the id: Sath 2 and NID 15 give mozu215.
            TreeNode n = NewNode(r["Title"].ToString(), "mozu" + r["Sath"] + r["NID"], 1, Convert.ToInt64(r["NID"]), Convert.ToInt32(r["Sath"]), 0);
            Parent.Nodes.Add(n);
            // Child topics are added before the topic's own cards, so under each topic its
            // subtopics come first.
            foreach (DataRow c in Mozu.Select("PID = " + r["NID"] + " and Sath = " + (Convert.ToInt32(r["Sath"]) + 1), "")) AddMozuNode(n, c, Mozu, Links);
            AddFishNodes(n, Links, "Mozu");
        }

        /// <summary>
        /// Serves the four flat trees. The Categories query must give the id in column 0 and the
        /// title in column 1; the Links query must give id, FID, KHolFish, SaveType and the Column
        /// that holds the category id.
        /// </summary>
        private void FillCategoryTree(TreeView Tree, string RootText, Enums.MyObjects Kind, string Categories, string Links, string Column)
        {
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            TreeNode Root = NewNode(RootText, "-1", 0, 0, (int)Enums.MyObjects.Database, 0);
            Tree.Nodes.Add(Root);
            DataTable LinkTable = Table(Links);
            foreach (DataRow r in Table(Categories).Rows)
            {
                // The node name is the kind's enum name followed by the id, and NodeType is the
                // kind.
                TreeNode n = NewNode(r[1].ToString(), Kind.ToString() + r[0], 1, Convert.ToInt64(r[0]), (int)Kind, 0);
                Root.Nodes.Add(n);
                AddFishNodes(n, LinkTable, Column);
            }
            Root.Expand();
            Tree.EndUpdate();
        }

        internal void FillTreeGroup()
        {
            FillCategoryTree(treeView_gruop, "گروه", Enums.MyObjects.Goruh, "select IDGrupe, NaGrupe from TGrupe order by Olaviat, NaGrupe",
                "select TMIdelGrupe.id, TMIdelGrupe.IDGrupe, TFish.FID, TFish.KHolFish, TFish.SaveType from TMIdelGrupe inner join TFish on TMIdelGrupe.FID = TFish.FID order by TMIdelGrupe.Olaviat, TFish.FID", "IDGrupe");
        }

        internal void FillTreeGhaleb()
        {
            FillCategoryTree(treeView_ghaleb, "نوع", Enums.MyObjects.Ghaleb, "select id, nameGhaleb from tbl_Ghaleb order by Olaviat, nameGhaleb",
                "select tbl_MidelGhaleb.id, tbl_MidelGhaleb.idGhaleb, TFish.FID, TFish.KHolFish, TFish.SaveType from tbl_MidelGhaleb inner join TFish on tbl_MidelGhaleb.FID = TFish.FID order by tbl_MidelGhaleb.Olaviat, TFish.FID", "idGhaleb");
        }

        internal void FillTreeMonasebat()
        {
            FillCodeTree(treeView_monasebat, "مناسبت", Enums.MyObjects.Monasebat, (int)Enums.CodeType.Monasebat);
        }

        internal void FillTreeMokhatab()
        {
            FillCodeTree(treeView_mokhatab, "مخاطب", Enums.MyObjects.Mokhatab, (int)Enums.CodeType.Mokhatab);
        }

        /// <summary>
        /// Occasions and audiences share TCode and tbl_MidelMo and are told apart by CodeID, which
        /// is used in both queries.
        /// </summary>
        private void FillCodeTree(TreeView Tree, string RootText, Enums.MyObjects Kind, int CodeID)
        {
            FillCategoryTree(Tree, RootText, Kind, "select CID, Title from TCode where CodeID = " + CodeID + " order by Olaviat, Title",
                "select tbl_MidelMo.id, tbl_MidelMo.CID, TFish.FID, TFish.KHolFish, TFish.SaveType from tbl_MidelMo inner join TFish on tbl_MidelMo.FID = TFish.FID where tbl_MidelMo.CodeID = " + CodeID + " order by tbl_MidelMo.Olaviat, TFish.FID", "CID");
        }

        /// <summary>
        /// Looks only at direct children. Fish true asks for a card node (NodeType -7) and false
        /// for any other node, since link ids and category or topic ids come from different tables
        /// and can be equal.
        /// </summary>
        private static TreeNode FindChild(TreeNodeCollection Nodes, long NodeID, bool Fish)
        {
            foreach (TreeNode n in Nodes)
            {
                cl_NodeProperties p = n.Tag as cl_NodeProperties;
                if (p != null && p.NodeID == NodeID && (p.NodeType == -7) == Fish)
                    return n;
            }
            return null;
        }

        /// <summary>The category node of a kind (-4 occasion, -5 audience, -6 group, -16 type) with the given id.</summary>
        internal TreeNode GetNode(int Kind, long ID)
        {
            // The four kind codes each pick a tree; any other code gives null. Only the root's
            // direct children are searched.
            TreeView Tree = Kind == -4 ? treeView_monasebat : Kind == -5 ? treeView_mokhatab : Kind == -6 ? treeView_gruop : Kind == -16 ? treeView_ghaleb : null;
            if (Tree == null || Tree.Nodes.Count == 0) return null;
            return FindChild(Tree.Nodes[0].Nodes, ID, false);
        }

        /// <summary>The topic node of the given level (1 to 3) under Root, found by its ids.</summary>
        internal TreeNode GetNode(int Level, TreeNode Root, long MozuKolli, long MozuAm, long MozuKhas)
        {
            // Descends one level per id: Level 2 with (5, 9, 0) finds topic 5 under Root, then
            // topic 9 under it. Level 0 returns Root, and a missing step returns null.
            long[] ids = { MozuKolli, MozuAm, MozuKhas };
            TreeNode n = Root;
            for (int i = 0; i < Level && n != null; i++)
                n = FindChild(n.Nodes, ids[i], false);
            return n;
        }

        /// <summary>The topic node at the end of a path of topic ids joined by ';'.</summary>
        internal TreeNode GetNode(int Level, int Kind, TreeNode Root, string Path)
        {
            // Each ';'-separated id is one step down, so "5;9" finds 9 under 5 under Root. An
            // empty part, as in "", makes Convert.ToInt64 throw FormatException.
            TreeNode n = Root;
            foreach (string s in Path.Split(';'))
            {
                if (n == null) break;
                n = FindChild(n.Nodes, Convert.ToInt64(s), false);
            }
            return n;
        }

        /// <summary>The card node under Parent whose link row id is LinkID.</summary>
        internal TreeNode GetNode(TreeNode Parent, long LinkID)
        {
            // Only card nodes match, so a topic or category child with the same id is passed over.
            return FindChild(Parent.Nodes, LinkID, true);
        }

        /// <summary>
        /// Searches only the given collection, not deeper; AddFishToRootMozu passes the tree's top
        /// nodes, where cards with no topic hang.
        /// </summary>
        internal TreeNode GetNodeByFishID(TreeNodeCollection Nodes, long FID)
        {
            foreach (TreeNode n in Nodes)
            {
                cl_NodeProperties p = n.Tag as cl_NodeProperties;
                if (p != null && p.FishID == FID)
                    return n;
            }
            return null;
        }

        /// <summary>After a save, relabels every node of the card in the trees.</summary>
        internal void CheckForChangInTreeView(int Kind, long FID)
        {
            // The card is read again so its new summary and draft state reach the labels; a card
            // no longer in TFish changes nothing.
            DataTable t = Table("select FID, KHolFish, SaveType from TFish where FID = " + FID);
            if (t.Rows.Count == 0) return;
            string s = FishText(t.Rows[0]);
            // All five trees are walked to every depth.
            foreach (TreeView tv in new TreeView[] { treeView_mozu, treeView_gruop, treeView_ghaleb, treeView_monasebat, treeView_mokhatab })
                Relabel(tv.Nodes, FID, s);
        }

        private static void Relabel(TreeNodeCollection Nodes, long FID, string Text)
        {
            foreach (TreeNode n in Nodes)
            {
                cl_NodeProperties p = n.Tag as cl_NodeProperties;
                // Only nodes with NodeType below 0 and this FishID are relabelled; topic and
                // category nodes carry FishID 0, so a saved card's id never matches them.
                if (p != null && p.FishID == FID && p.NodeType < 0) n.Text = Text;
                Relabel(n.Nodes, FID, Text);
            }
        }

        internal bool HasMozu(string FID)
        {
            // Converting through long keeps the where clause numeric; text that is not a number
            // throws FormatException.
            return new cl_MidelMozu().GetCount(" where FID = " + Convert.ToInt64(FID)) != 0;
        }

        /// <summary>Hangs a card with no topic at the top of the topic tree.</summary>
        internal void AddFishToRootMozu(long FID)
        {
            DataTable t = Table("select FID, KHolFish, SaveType from TFish where FID = " + FID);
            // Added only when the card exists and no top-level node carries its FishID yet, so a
            // second call adds nothing.
            if (t.Rows.Count != 0 && GetNodeByFishID(treeView_mozu.Nodes, FID) == null)
                treeView_mozu.Nodes.Add(NewNode(FishText(t.Rows[0]), "fish" + FID, 3, 0, -9, FID));
        }

        internal void AddNodeToTreeMozuAm(string Title, long MozuKolli, long MozuAm)
        {
            // Nodes[0] is the bank root, so the tree must have been filled; when the level-1 topic
            // is not found nothing is added.
            TreeNode p = GetNode(1, treeView_mozu.Nodes[0], MozuKolli, 0, 0);
            if (p != null) p.Nodes.Add(NewNode(Title, "mozu2" + MozuAm, 1, MozuAm, 2, 0));
        }

        internal void AddNodeToTreeMozuKhas(string Title, long MozuKolli, long MozuAm, long MozuKhas)
        {
            // Same as above one level deeper: the level-2 parent is found by both ids.
            TreeNode p = GetNode(2, treeView_mozu.Nodes[0], MozuKolli, MozuAm, 0);
            if (p != null) p.Nodes.Add(NewNode(Title, "mozu3" + MozuKhas, 1, MozuKhas, 3, 0));
        }

        private static void AddCategoryNode(TreeView Tree, Enums.MyObjects Kind, string Title, long ID)
        {
            // A tree not filled yet has no root and gets nothing.
            if (Tree.Nodes.Count != 0)
                Tree.Nodes[0].Nodes.Add(NewNode(Title, Kind.ToString() + ID, 1, ID, (int)Kind, 0));
        }

        /// <summary>
        /// These add a category node under the root without reloading the tree; the id becomes the
        /// NodeID and part of the node name.
        /// </summary>
        internal void AddNodeToTreeGroup(string Title, long ID) { AddCategoryNode(treeView_gruop, Enums.MyObjects.Goruh, Title, ID); }
        internal void AddNodeToTreeGhaleb(string Title, long ID) { AddCategoryNode(treeView_ghaleb, Enums.MyObjects.Ghaleb, Title, ID); }
        internal void AddNodeToTreeMokhatab(string Title, long ID) { AddCategoryNode(treeView_mokhatab, Enums.MyObjects.Mokhatab, Title, ID); }
        internal void AddNodeToTreeMonasebat(string Title, long ID) { AddCategoryNode(treeView_monasebat, Enums.MyObjects.Monasebat, Title, ID); }

        /// <summary>
        /// Adds a level-2 topic under MozuKolli unless it is there already, refills the view's
        /// level-2 list and selects the new topic in it.
        /// </summary>
        internal string AddMozuAm(string Titel, long MozuKolli, bool DoRefresh, string ParentPath)
        {
            // The title is trimmed first; an empty title or the one reserved text compared here
            // returns an error text, and success returns an empty string.
            Titel = Titel.Trim();
            if (Titel == "" || Titel == "بدون انتخاب")
                return "موضوعی خالی است";
            cl_TNemayeh TNemayeh = new cl_TNemayeh();
            // The title goes in as a parameter and PID as a number; an existing level-2 topic with
            // the same title under this parent is not added again but is still selected below.
            if (BaseClass.ExecuteDataset("select * from TNemayeh where Title = ? and Sath = 2 and PID = " + MozuKolli, BaseClass.Connection, Titel).Tables[0].Rows.Count == 0)
            {
                TNemayeh.Title = Titel;
                TNemayeh.PID = MozuKolli;
                TNemayeh.Sath = 2;
                TNemayeh.ParentPath = ParentPath;
                TNemayeh.insert();
            }
            if (DoRefresh && frmView != null)
            {
                frmView.FillcmbMozuAmEdit(MozuKolli);
                // When the view's combo is not found this sets the text of cmbNone, which shows
                // nowhere.
                cmbMozuAmEdit.Text = Titel;
            }
            return "";
        }

        /// <summary>A topic chosen in the combos replaces a topic path picked from the tree.</summary>
        internal void ChechForClearMozuPath(Enums.MyObjects Level)
        {
            // Clears both the path text and the Tag that holds it; with no view screen open
            // nothing happens.
            Control c = ViewControl("txtMozuPathEdit");
            if (c == null) return;
            c.Text = "";
            c.Tag = null;
        }

        /// <summary>
        /// Files a card under the source that the node stands for (a tbl_FishManaba row). Returns
        /// the new row's id, or -1 when the card already has that source.
        /// </summary>
        internal long AddFishToManba(long FID, TreeNode Destination)
        {
            cl_FishManaba Manba = new cl_FishManaba();
            // The node's NodeID is the id of an existing tbl_FishManaba row, fetched here as a
            // template whose source fields are reused.
            if (Manba.Fetch(((cl_NodeProperties)Destination.Tag).NodeID) != "")
                return -1;
            // A row with the same FID, SoTitel, Pro1 and Pro2 already exists, so nothing is added;
            // Pro1 and Pro2 go in as parameters.
            if (BaseClass.ExecuteDataset("select Id from tbl_FishManaba where FID = " + FID + " and SoTitel = " + Manba.SoTitel + " and Pro1 = ? and Pro2 = ?",
                BaseClass.Connection, Manba.Pro1, Manba.Pro2).Tables[0].Rows.Count != 0)
                return -1;
            Manba.FID = FID;
            // The template row is inserted again under the new FID; a failed insert returns -1 and
            // success returns GetMaxID as the new row's id.
            if (Manba.Insert() != "")
                return -1;
            return Manba.GetMaxID();
        }
        #endregion

        #region Edit combos and sources of the view screen
        private Control ViewControl(string Name)
        {
            // Find with true searches every nested control, so combos inside tab pages and panels
            // are found; a closed or missing view gives null and the first match is used.
            if (frmView == null || frmView.IsDisposed) return null;
            Control[] c = frmView.Controls.Find(Name, true);
            return c.Length == 0 ? null : c[0];
        }

        private ComboBox ViewCombo(string Name)
        {
            // A control that is not a ComboBox also gives null through as, and so falls back to
            // cmbNone.
            return ViewControl(Name) as ComboBox ?? cmbNone;
        }

        /// <summary>
        /// Each property looks its combo up again on every read, so it follows whichever view
        /// screen is open now.
        /// </summary>
        internal ComboBox cmbMozuKolliEdit { get { return ViewCombo("cmbMozuKolliEdit"); } }
        internal ComboBox cmbMozuAmEdit { get { return ViewCombo("cmbMozuAmEdit"); } }
        internal ComboBox cmbMozuKhasEdit { get { return ViewCombo("cmbMozuKhasEdit"); } }
        internal ComboBox cmbGruopEdit { get { return ViewCombo("cmbGruopEdit"); } }
        internal ComboBox cmbMokhatabEdit { get { return ViewCombo("cmbMokhatabEdit"); } }
        internal ComboBox cmbMonasebatEdit { get { return ViewCombo("cmbMonasebatEdit"); } }

        /// <summary>
        /// The Fill wrappers below do nothing when no view screen is open.
        /// </summary>
        private bool ViewOpen { get { return frmView != null && !frmView.IsDisposed; } }
        internal void FillcmbMozuKolliEdit() { if (ViewOpen) frmView.FillcmbMozuKolliEdit(); }
        internal void FillcmbMozuAmEdit(long ParentID) { if (ViewOpen) frmView.FillcmbMozuAmEdit(ParentID); }
        internal void FillcmbMozuKhasEdit(long ParentID) { if (ViewOpen) frmView.FillcmbMozuKhasEdit(ParentID); }
        internal void FillcmbGroupEdit() { if (ViewOpen) frmView.FillcmbGroupEdit(); }
        internal void FillcmbMokhatabEdit() { if (ViewOpen) frmView.FillcmbMokhatabEdit(); }
        internal void FillcmbMonasebatEdit() { if (ViewOpen) frmView.FillcmbMonasebatEdit(); }

        /// <summary>Fills the named source lists of the view screen (its edit panel and its search form) with the distinct values of a column.</summary>
        private void FillSourceCombos(string Sql, params string[] Names)
        {
            // The query runs once and feeds each named combo; a name that is missing or not a
            // ComboBox is skipped.
            DataTable t = Table(Sql);
            foreach (string Name in Names)
            {
                ComboBox c = ViewControl(Name) as ComboBox;
                if (c == null) continue;
                // The typed text is kept across Clear and put back afterwards.
                string Text = c.Text;
                c.Items.Clear();
                foreach (DataRow r in t.Rows)
                    if (r[0].ToString().Trim() != "") c.Items.Add(r[0].ToString());
                c.Text = Text;
            }
        }

        internal void Fill_SoursKetab()
        {
            // Names come in pairs: the edit panel's combo, then the search form's combo for the
            // same column.
            FillSourceCombos("select distinct Name from tbl_Book order by Name", "cmbketabOnvanEdit", "cmbkeOnvSearch");
            FillSourceCombos("select distinct Aouther from tbl_Book order by Aouther", "cmbketabNevisandehEdit", "cmbkeNeviSearch");
            FillSourceCombos("select distinct Nasher from tbl_Book order by Nasher", "cmbKetabNasherEdit", "cmbkeNashSearch");
        }

        internal void Fill_SoursMatboat()
        {
            FillSourceCombos("select distinct NameJaride from tbl_Matbooat order by NameJaride", "cmbMatNameEdit", "cmbMatNamSearch");
            FillSourceCombos("select distinct TypeJaride from tbl_Matbooat order by TypeJaride", "cmbMatNoEdit", "cmbMatNoeSearch");
        }

        internal void Fill_SoursInternet()
        {
            FillSourceCombos("select distinct NameSite from tbl_Internet order by NameSite", "cmbInternetNameEdit", "cmbInterNamSearch");
            FillSourceCombos("select distinct AddressSite from tbl_Internet order by AddressSite", "cmbInternetAddressEdit", "cmbInterAdrSearch");
        }

        internal void Fill_SoursCD()
        {
            FillSourceCombos("select distinct NameCD from tbl_CD order by NameCD", "cmbCDNameEdit", "cmbCdNamSearch");
            FillSourceCombos("select distinct Prouducer from tbl_CD order by Prouducer", "cmbCDTolidKonandeEdit", "cmbCdTolydSearch");
            FillSourceCombos("select distinct Negaresh from tbl_CD order by Negaresh", "cmbCDNegareshEdit", "cmbCdNegaSearch");
        }

        internal void Fill_SoursNaghleGhole()
        {
            FillSourceCombos("select distinct Talker from tbl_NagleGol order by Talker", "cmbNaqlQolGuyandeEdit", "cmbNaqlGuyaSearch");
            FillSourceCombos("select distinct Tel from tbl_NagleGol order by Tel", "cmbNaqlQolTelEdit", "cmbNaqlTelSearch");
            // Only the edit panel has an e-mail list, so a single name is passed.
            FillSourceCombos("select distinct Email from tbl_NagleGol order by Email", "cmbNaqlQolEmailEdit");
        }

        /// <summary>A saved card may have brought new sources: the source lists are read again.</summary>
        internal void CheckForNewInSourse()
        {
            Fill_SoursKetab();
            Fill_SoursMatboat();
            Fill_SoursInternet();
            Fill_SoursCD();
            Fill_SoursNaghleGhole();
        }

        /// <summary>Empties the source boxes of the view screen.</summary>
        internal void ClearPanelViewManba()
        {
            // tabControlManbaView holds all source boxes of the view screen.
            Control p = ViewControl("tabControlManbaView");
            if (p != null) ClearBoxes(p);
        }

        private static void ClearBoxes(Control p)
        {
            // Recurses into every child, so boxes inside nested tab pages and panels are emptied
            // too; combos are not TextBoxBase and keep their text.
            foreach (Control c in p.Controls)
            {
                if (c is TextBoxBase) c.Text = "";
                ClearBoxes(c);
            }
        }
        #endregion

        #region Search
        /// <summary>Reads the search fields (frm_Domain's choices) from the settings.</summary>
        internal void LoadRegistryWorkSe()
        {
            // LoadConfig runs first so the flags follow the settings as stored now; each flag is
            // on only for the value 1.
            LoadConfig();
            D1OnvanKolli = BaseClass.SearchOnvanKolli == 1;
            D2OnvanAm = BaseClass.SearchOnvanAm == 1;
            D3OnvanKhas = BaseClass.SearchOnvanKhas == 1;
            D4MatnFish = BaseClass.SearchMatnFish == 1;
            D5BarFish = BaseClass.SearchBarFish == 1;
            D6TarFish = BaseClass.SearchTarFish == 1;
            D7Mokhatab = BaseClass.SearchMokhatab == 1;
            D8Monasebat = BaseClass.SearchMonasebat == 1;
            D9Group = BaseClass.SearchGroup == 1;
            D10Kholaseh = BaseClass.SearchKholaseh == 1;
            D15Ghaleb = BaseClass.SearchGhaleb == 1;
            // The last search text goes back into the search box.
            textBox1_SearchStatment.Text = BaseClass.LastSearch;
        }

        /// <summary>Starts a result tab: its summary row (filled by the caller) and an empty result list.</summary>
        internal void SaveInDataSet(string Statement, int Mode)
        {
            // Uses ShomarehTabSearch as it is now, so the caller raises it first, as TextSearch
            // does. The counts start at 0 and are filled in by the caller.
            DataRow r = dataSet1_search_page1_my.Tables[0].NewRow();
            r["ShomarehTab"] = ShomarehTabSearch;
            r["Statement"] = Statement;
            r["Mode"] = Mode;
            r["TotalSearchNumber"] = 0;
            r["NumOfNaqes"] = 0;
            r["NumOfKamel"] = 0;
            dataSet1_search_page1_my.Tables[0].Rows.Add(r);
            dgv_SearchMatni.Rows.Clear();
        }

        /// <summary>Shows the results and counts of the chosen result tab.</summary>
        private void tabControl2_Natayeg_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = tabControl2_Natayeg.SelectedIndex;
            // Tab i is paired with summary row i; an index without a row shows nothing.
            if (i < 0 || i >= dataSet1_search_page1_my.Tables[0].Rows.Count) return;
            DataRow s = dataSet1_search_page1_my.Tables[0].Rows[i];
            dgv_SearchMatni.Rows.Clear();
            // Result rows are found by the tab's number. Each grid row is a check box set false, a
            // label of the markers, the FID and the summary with no separators, and the FID in
            // column 2, which dgv_SearchMatni_CellDoubleClick reads.
            foreach (DataRow r in dataSet1_search_page1_my.Tables[1].Select("ShomarehTabFish = " + s["ShomarehTab"]))
                dgv_SearchMatni.Rows.Add(new object[] { false, (r["Savetype"].ToString() == "1" ? "ناقص" : "") + (Convert.ToBoolean(r["IsSuondy"]) ? "صوتی" : "") + r["FID"] + r["kholaseh"], r["FID"] });
            // The counts come from the summary row that TextSearch filled after its query.
            label17_totalNumber.Text = s["TotalSearchNumber"].ToString();
            label11_naqes.Text = s["NumOfNaqes"].ToString();
            label17_kamel.Text = s["NumOfKamel"].ToString();
        }

        private void textBox1_SearchStatment_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) TextSearch();
        }

        /// <summary>
        /// Lists in a new result tab the cards that hold the search box's words in the fields
        /// chosen in frm_Domain (D1..D15), the words joined by "یا" (or) or "و" (and).
        /// </summary>
        internal void TextSearch()
        {
            string Text = textBox1_SearchStatment.Text.Trim();
            // After an empty search is confirmed no words are split out, Where stays empty and
            // every card of the bank is listed.
            if (Text == "" && MessageBox.Show(" متن جستجو تهی می باشد آیا می خواهید به جستجو ادامه دهید ؟ ", "توجه", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // In opens a subquery that turns a link table into a set of FIDs; each field is one
            // condition holding exactly one ? mark.
            string In = "FID in (select FID from ";
            ArrayList Fields = new ArrayList();
            if (D1OnvanKolli) Fields.Add(In + "tbl_MidelMozu where MozuKolli in (select NID from TNemayeh where Title like ?))");
            if (D2OnvanAm) Fields.Add(In + "tbl_MidelMozu where MozuAm in (select NID from TNemayeh where Title like ?))");
            if (D3OnvanKhas) Fields.Add(In + "tbl_MidelMozu where MozuKhas in (select NID from TNemayeh where Title like ?))");
            if (D4MatnFish) Fields.Add("MaFishText like ?");
            if (D5BarFish) Fields.Add("BarFishText like ?");
            if (D6TarFish) Fields.Add("TarFishText like ?");
            if (D7Mokhatab) Fields.Add(In + "tbl_MidelMo where CodeID = 1 and CID in (select CID from TCode where Title like ?))");
            if (D8Monasebat) Fields.Add(In + "tbl_MidelMo where CodeID = 2 and CID in (select CID from TCode where Title like ?))");
            if (D9Group) Fields.Add(In + "TMIdelGrupe where IDGrupe in (select IDGrupe from TGrupe where NaGrupe like ?))");
            if (D10Kholaseh) Fields.Add("KHolFish like ?");
            if (D15Ghaleb) Fields.Add(In + "tbl_MidelGhaleb where idGhaleb in (select id from tbl_Ghaleb where nameGhaleb like ?))");
            // With no field chosen nothing is searched and no tab is made.
            if (Fields.Count == 0) return;
            string Where = "";
            ArrayList Values = new ArrayList();
            foreach (string Word in Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each word adds a bracketed or of all chosen fields, joined to the previous word
                // by and when index 1 is chosen in comboBox1_search_stayment and by or otherwise.
                // E.g. MaFishText and KHolFish with words a b in and mode give (MaFishText like ?
                // or KHolFish like ?) and (MaFishText like ? or KHolFish like ?).
                Where += (Where == "" ? " where " : comboBox1_search_stayment.SelectedIndex == 1 ? " and " : " or ")
                    + "(" + string.Join(" or ", (string[])Fields.ToArray(typeof(string))) + ")";
                // The ? marks are filled in order, so each word is pushed once per field: the
                // example above gets %a%, %a%, %b%, %b%. Each word passes DeleteErab, then
                // ConvertFarsi, then % goes on both sides so it matches anywhere in the field.
                for (int i = 0; i < Fields.Count; i++)
                    Values.Add("%" + BaseClass.ConvertFarsi(BaseClass.DeleteErab(Word)) + "%");
            }
            // SoundCount counts the card's TAudio rows and becomes the sound marker of the result
            // list.
            DataSet ds = BaseClass.ExecuteDataset("select FID, KHolFish, SaveType, (select count(ID) from TAudio where TAudio.FID = TFish.FID) as SoundCount from TFish"
                + Where + " order by FID", BaseClass.Connection, Values.ToArray());
            // A null result or one with no table makes no tab and leaves the counter as it was.
            if (ds == null || ds.Tables.Count == 0) return;
            // Raised before SaveInDataSet, which records it as the new tab's number.
            ShomarehTabSearch++;
            SaveInDataSet(Text, 2);
            long Naqes = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                DataRow p = dataSet1_search_page1_my.Tables[1].NewRow();
                p["ShomarehTabFish"] = ShomarehTabSearch;
                p["FID"] = r["FID"];
                p["kholaseh"] = r["KHolFish"];
                p["Savetype"] = r["SaveType"];
                p["IsSuondy"] = r["SoundCount"].ToString() != "0";
                dataSet1_search_page1_my.Tables[1].Rows.Add(p);
                // Drafts are rows with SaveType 1; the complete count is the rest, e.g. 10 results
                // with 3 drafts give 7 complete.
                if (r["SaveType"].ToString() == "1") Naqes++;
            }
            // The summary row SaveInDataSet just added is the last row.
            DataRow s = dataSet1_search_page1_my.Tables[0].Rows[dataSet1_search_page1_my.Tables[0].Rows.Count - 1];
            s["TotalSearchNumber"] = ds.Tables[0].Rows.Count;
            s["NumOfNaqes"] = Naqes;
            s["NumOfKamel"] = ds.Tables[0].Rows.Count - Naqes;
            // The page key is Tab plus the count before adding, so keys run Tab0, Tab1 and so on.
            tabControl2_Natayeg.TabPages.Add("Tab" + tabControl2_Natayeg.TabCount, "جستجوی " + ShomarehTabSearch);
            tabControl2_Natayeg.SelectTab(tabControl2_Natayeg.TabCount - 1);
            // Called directly so the grid and counts show the new results even when selecting the
            // tab raised no change.
            tabControl2_Natayeg_SelectedIndexChanged(null, null);
            tabControlTrees.SelectedTab = tabPageAdvance;
            // Stored as LastSearch, which LoadRegistryWorkSe puts back in the box at the next
            // start.
            BaseClass.SetConfig(Enums.Config.LastSearch, Text);
        }

        private void dgv_SearchMatni_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row and opens nothing.
            if (e.RowIndex >= 0)
                OpenFish(Convert.ToInt64(dgv_SearchMatni.Rows[e.RowIndex].Cells[2].Value));
        }

        private void tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            cl_NodeProperties p = e.Node.Tag as cl_NodeProperties;
            // Topic, category and root nodes have FishID 0 and open nothing; card nodes of every
            // tree open their card.
            if (p != null && p.FishID > 0)
                OpenFish(p.FishID);
        }
        #endregion

        #region Clipboard
        private void ToggleCopy(Timer Timer, Timer Other, EventHandler OtherOff)
        {
            // Only one clipboard mode runs at a time: turning one on or off first turns the other
            // off through its own click handler.
            if (Other.Enabled) OtherOff(null, null);
            Timer.Enabled = !Timer.Enabled;
            // Turning a mode on clears the clipboard, so only text copied afterwards is taken.
            if (Timer.Enabled) Clipboard.Clear();
            // The menu checks here and on the splash are set from both timers' states rather than
            // toggled, so they stay in step.
            ToolStripMenuItem_clipbord.Checked = toolStripMenuItem1_ClipBord.Checked = timer2_copy.Enabled;
            toolStripMenuItem1_copyNewFish.Checked = TSMI_ClipToNew.Checked = timer2_CopyToNewFish.Enabled;
            // A window made without the splash has no splash menus to keep in step.
            if (splash == null) return;
            splash.TSMICopyToActive.Checked = timer2_copy.Enabled;
            splash.TSMICopyToNewFish.Checked = timer2_CopyToNewFish.Enabled;
        }

        /// <summary>Turns on or off copying the clipboard's text into the selected card.</summary>
        internal void ToolStripMenuItem_clipbord_Click(object sender, EventArgs e)
        {
            ToggleCopy(timer2_copy, timer2_CopyToNewFish, new EventHandler(toolStripMenuItem1_copyNewFish_Click));
        }

        /// <summary>Turns on or off copying each clipboard text into a new card.</summary>
        internal void toolStripMenuItem1_copyNewFish_Click(object sender, EventArgs e)
        {
            ToggleCopy(timer2_CopyToNewFish, timer2_copy, new EventHandler(ToolStripMenuItem_clipbord_Click));
        }

        /// <summary>Takes the text that reached the clipboard since the last tick, or null.</summary>
        private static string TakeClipboardText()
        {
            // Non-text contents are left on the clipboard; text is cleared after reading, so each
            // copy is taken once.
            if (!Clipboard.ContainsText()) return null;
            string s = Clipboard.GetText();
            Clipboard.Clear();
            return s;
        }

        private void timer2_copy_Tick(object sender, EventArgs e)
        {
            string s = TakeClipboardText();
            if (s == null) return;
            // Text copied with no card open starts a new card; later texts are joined to the box
            // by a line break, the first goes in as is.
            if (tabControlFishes.TabCount == 0) CreateNewFish();
            rtxtMatn.AppendText((rtxtMatn.TextLength == 0 ? "" : "\n") + s);
        }

        private void timer2_CopyToNewFish_Tick(object sender, EventArgs e)
        {
            string s = TakeClipboardText();
            if (s == null) return;
            // Each taken text gets a card of its own.
            CreateNewFish();
            rtxtMatn.AppendText(s);
        }
        #endregion

        #region Picture tools
        /// <summary>Pastes the clipboard (the picture from PictureEditorForm) into the selected card.</summary>
        internal void past_cliboard()
        {
            if (tabControlFishes.TabCount == 0) CreateNewFish();
            // Pastes whatever the clipboard holds at the caret of the selected card's text box.
            rtxtMatn.Paste();
        }

        internal void RichBox_Enter()
        {
            if (tabControlFishes.TabCount == 0) CreateNewFish();
            // Replaces any selection with a line break at the caret.
            rtxtMatn.SelectedText = "\n";
        }

        internal void RichBox_Space()
        {
            if (tabControlFishes.TabCount == 0) CreateNewFish();
            rtxtMatn.SelectedText = " ";
        }

        /// <summary>Pastes the word pictures of one image (lines of words) into the selected card.</summary>
        private void PasteLines(ArrayList Lines)
        {
            foreach (ArrayList Line in Lines)
            {
                foreach (Bitmap Word in Line)
                {
                    // Each word picture passes through the clipboard, is pasted and followed by a
                    // space, and each line ends with a line break; the clipboard is left holding
                    // the last picture.
                    Clipboard.SetImage(Word);
                    past_cliboard();
                    RichBox_Space();
                }
                RichBox_Enter();
            }
        }

        /// <summary>ClipPictureForm's result: each image into a card of its own.</summary>
        internal void sendingToTextBox(ArrayList Images)
        {
            foreach (ArrayList Lines in Images)
            {
                // CreateNewFish selects the new tab, so PasteLines writes into that card.
                CreateNewFish();
                PasteLines(Lines);
            }
        }

        /// <summary>ClipPictureForm's result: all images into the selected card.</summary>
        internal void sendingToOneTextBox(ArrayList Images)
        {
            foreach (ArrayList Lines in Images)
                PasteLines(Lines);
        }
        #endregion

        #region Menu
        private void TSMINewFish_Click(object sender, EventArgs e) { CreateNewFish(); }

        /// <summary>
        /// Opens FrmViewManba on the selected card (Show 1: its view and edit tabs; FishID -1 for a
        /// card not saved yet) or on the search tab.
        /// </summary>
        internal void ShowView(int Show)
        {
            // FID is -1 when no tab is selected and otherwise the selected card's MyFID, which is
            // -1 too for a card not saved yet.
            long FID = -1;
            if (tabControlFishes.SelectedIndex != -1)
                FID = Convert.ToInt64(dataSet1.Tables[0].Rows[tabControlFishes.SelectedIndex]["MyFID"]);
            // Show 1 needs an open card; other values open the screen without one.
            if (Show == 1 && tabControlFishes.SelectedIndex == -1)
            {
                WorkTypeFUN(" ابتدا یک فیش را باز کنید ", MessageBoxButtons.OK);
                return;
            }
            // Closing the old screen runs its FormClosed delegate now, before CheckSearch and fr4
            // are set for the new one below.
            if (ViewOpen) frmView.Close();
            frmView = new FrmViewManba(this, Show);
            frmView.FishID = FID;
            frmView.FormClosed += delegate { CheckSearch = false; fr4 = null; };
            frmView.Show(this);
            // fr4 is taken from the new screen after Show and filled with this window by FillAll.
            fr4 = frmView.fr4;
            CheckSearch = true;
            fr4.FillAll(this);
        }

        /// <summary>
        /// Shows a dialog over this window and disposes it on the UI thread once it closes: left to
        /// Mono's finalizer thread, taking it off its owner throws there and ends the program.
        /// </summary>
        private DialogResult ShowOwned(Form Dialog)
        {
            // using disposes the dialog when ShowDialog returns, even when it throws, and the
            // result is still returned.
            using (Dialog) return Dialog.ShowDialog(this);
        }

        private void TSMIView_Click(object sender, EventArgs e) { ShowView(1); }
        private void TSMISearch_Click(object sender, EventArgs e) { ShowView(2); }

        /// <summary>Form19_Edit renames and deletes entries: the trees are read again after it.</summary>
        private void TSMIEdit_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the trees are refilled only after it closes.
            ShowOwned(new Form19_Edit(this));
            FillTreeMozu();
            FillTreeGroup();
            FillTreeMokhatab();
            FillTreeMonasebat();
        }
        private void TSMIReadOnly_Click(object sender, EventArgs e) { ShowOwned(new FormMakeReadOnly(this)); }

        private void TSMIDomain_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current flags; the all-topics box has no flag and is read
            // from BaseClass.
            frm_Domain f = new frm_Domain();
            f.cheBoMozuKolli.Checked = D1OnvanKolli; f.cheBoMozuAm.Checked = D2OnvanAm; f.cheBoMozuKhas.Checked = D3OnvanKhas;
            f.cheBoMatn.Checked = D4MatnFish; f.cheBoBardasht.Checked = D5BarFish; f.cheBoTarjomeh.Checked = D6TarFish;
            f.cheBoMokhatab.Checked = D7Mokhatab; f.cheBoMonasebat.Checked = D8Monasebat; f.cheBoGroup.Checked = D9Group;
            f.cheBoKholaseh.Checked = D10Kholaseh; f.cheBoGhaleb.Checked = D15Ghaleb;
            f.cheBoMozuAll.Checked = BaseClass.SearchOnvanAll == 1;
            // Only OK stores the choices. Each box is saved as a setting, and the D flags are not
            // changed here; LoadRegistryWorkSe reads them from these settings.
            if (ShowOwned(f) != DialogResult.OK) return;
            SaveDomain(Enums.Config.OnvanKolli, f.cheBoMozuKolli); SaveDomain(Enums.Config.OnvanAm, f.cheBoMozuAm);
            SaveDomain(Enums.Config.OnvanKhas, f.cheBoMozuKhas); SaveDomain(Enums.Config.OnvanAll, f.cheBoMozuAll);
            SaveDomain(Enums.Config.MatnFish, f.cheBoMatn); SaveDomain(Enums.Config.BarFish, f.cheBoBardasht);
            SaveDomain(Enums.Config.TarFish, f.cheBoTarjomeh); SaveDomain(Enums.Config.Mokhatab, f.cheBoMokhatab);
            SaveDomain(Enums.Config.Monasebat, f.cheBoMonasebat); SaveDomain(Enums.Config.Group, f.cheBoGroup);
            SaveDomain(Enums.Config.Kholaseh, f.cheBoKholaseh); SaveDomain(Enums.Config.Ghaleb, f.cheBoGhaleb);
            // The card window's FillForSearch reloads the fields and enables or greys the search box by them.
            if (ViewOpen) frmView.FillForSearch();
            else using (FrmViewManba v = new FrmViewManba(this, 2)) v.FillForSearch();
            // The search mode is matched by the item text.
            comboBox1_search_stayment.SelectedItem = f.comTypeSearch.Text;
        }

        private static void SaveDomain(Enums.Config Key, CheckBox Box)
        {
            // Stored as the text 1 or 0, the values LoadRegistryWorkSe compares with 1.
            BaseClass.SetConfig(Key, Box.Checked ? "1" : "0");
        }

        /// <summary>Adds a group, type, audience or occasion (the item's Tag is the kind) and reloads its tree.</summary>
        private void TSMINewItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            // The menu item's Tag holds the kind code and its Text is passed to frm_New as the
            // title.
            int Kind = Convert.ToInt32(m.Tag);
            if (ShowOwned(new frm_New(Kind, -1, m.Text, "", -1, 0)) != DialogResult.OK) return;
            // The same kind codes as GetNode pick the tree to reload; any other kind reloads none.
            switch (Kind)
            {
                case -4: FillTreeMonasebat(); break;
                case -5: FillTreeMokhatab(); break;
                case -6: FillTreeGroup(); break;
                case -16: FillTreeGhaleb(); break;
            }
        }

        /// <summary>
        /// Adds a topic under the topic chosen in the topic tree (a first-level topic when the
        /// bank's root or nothing is chosen); its ParentPath is the ids above it joined by ';'.
        /// </summary>
        private void TSMINewMozu_Click(object sender, EventArgs e)
        {
            int Level = 1;
            long Parent = -1;
            string Path = "";
            // Walks from the chosen node up to the root, skipping nodes with NodeType below 1,
            // such as card nodes. The first topic met is the parent and the level is its level
            // plus one; every topic met goes in front of Path.
            for (TreeNode n = treeView_mozu.SelectedNode; n != null; n = n.Parent)
            {
                cl_NodeProperties p = n.Tag as cl_NodeProperties;
                if (p == null || p.NodeType < 1) continue;
                // E.g. topic 9 at level 2 under topic 5: topic 9 gives Parent 9, Level 3 and Path
                // "9", then topic 5 makes Path "5;9".
                if (Parent == -1) { Parent = p.NodeID; Level = p.NodeType + 1; }
                else Path = ";" + Path;
                Path = p.NodeID + Path;
            }
            // With nothing chosen Level stays 1, Parent -1 and Path empty.
            if (ShowOwned(new frm_New(Level, Parent, "موضوع جدید", Path, -1, 0)) != DialogResult.OK) return;
            FillTreeMozu();
            FillcmbMozuKolliEdit();
        }

        private void TSMIMakan_Click(object sender, EventArgs e) { ShowOwned(new frm_Makan(1, -1, "")); }

        /// <summary>Lists the places; choosing one opens frm_Makan to rename it.</summary>
        private void TSMIEditMakan_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt on each opening so it lists the places as they are now.
            TSMIEditMakan.DropDownItems.Clear();
            foreach (DataRow r in new cl_Makan().GetList("", " order by NameMakan").Tables[0].Rows)
            {
                long id = Convert.ToInt64(r["id"]);
                string Name = r["NameMakan"].ToString();
                // id and Name are declared inside the loop, so each item's delegate opens
                // frm_Makan for its own place.
                TSMIEditMakan.DropDownItems.Add(Name, null, delegate { ShowOwned(new frm_Makan(2, id, Name)); });
            }
        }
        private void TSMIPrint_Click(object sender, EventArgs e) { ShowOwned(new frm_NodeProperties(CurentBank)); }
        private void TSMIPrintFormat_Click(object sender, EventArgs e) { ShowOwned(new frmPrintFormat(2)); }

        /// <summary>Opens the password form with the stored "open without password" choice.</summary>
        private void TSMIPassword_Click(object sender, EventArgs e)
        {
            // Che stays "false" when TRoom has no row; otherwise it is the stored Writer value,
            // RTF or plain, as trimmed plain text.
            string Che = "false";
            DataSet ds = BaseClass.ExecuteDataset("select Writer from TRoom", HelPath);
            if (ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                RichTextBox r = new RichTextBox();
                SetRtf(r, ds.Tables[0].Rows[0][0].ToString());
                Che = r.Text.Trim();
            }
            ShowOwned(new FGetNewEditPassword(1, Che));
        }

        /// <summary>
        /// At start: with no password stored, FGetNewEditPassword (Work 2) sets one or the choice
        /// to open without one; otherwise, unless that choice is stored, the password is asked.
        /// False when the program must not open.
        /// </summary>
        internal bool CheckPassword()
        {
            // Tables[0] is read without a check. With no TRoom row CanOpenVar is reset, and the
            // result is whatever FGetNewEditPassword leaves in it.
            DataSet ds = BaseClass.ExecuteDataset("select EngishName, Writer from TRoom", HelPath);
            if (ds.Tables[0].Rows.Count == 0)
            {
                CanOpenVar = false;
                using (FGetNewEditPassword p = new FGetNewEditPassword(2, "false")) p.ShowDialog();
                return CanOpenVar;
            }
            // Writer read as trimmed plain text equal to true is the stored choice to open without
            // a password.
            if (RtfText(ds.Tables[0].Rows[0]["Writer"].ToString()) == "true")
                return true;
            // A small password prompt built in code: AcceptButton lets Enter confirm, and closing
            // it any other way returns false.
            Form f = new Form();
            TextBox t = new TextBox();
            Button b = new Button();
            f.Text = "ورود رمز";
            f.RightToLeft = RightToLeft.Yes;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ClientSize = new Size(260, 70);
            t.UseSystemPasswordChar = true;
            t.SetBounds(10, 10, 240, 22);
            b.Text = "تایید";
            b.DialogResult = DialogResult.OK;
            b.SetBounds(10, 38, 75, 23);
            f.Controls.Add(t);
            f.Controls.Add(b);
            f.AcceptButton = b;
            using (f)
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
            // The typed password goes through RTF as FGetNewEditPassword stored it.
            RichTextBox r = new RichTextBox();
            r.Text = t.Text;
            // Both sides go through RtfText, so plain trimmed texts are compared: the typed text
            // read back from RTF against the stored EngishName, which may be RTF or plain.
            if (RtfText(r.Rtf) == RtfText(ds.Tables[0].Rows[0]["EngishName"].ToString()))
                return true;
            WorkTypeFUN(" رمز وارد شده درست نیست ", MessageBoxButtons.OK);
            return false;
        }

        /// <summary>
        /// A throwaway RichTextBox turns RTF or plain text into trimmed plain text.
        /// </summary>
        private static string RtfText(string Rtf)
        {
            RichTextBox r = new RichTextBox();
            SetRtf(r, Rtf);
            return r.Text.Trim();
        }

        /// <summary>
        /// Copies the open bank (and its sound folder if the user wants) into a dated folder
        /// under the folder the user chooses.
        /// </summary>
        private void TSMIBackup_Click(object sender, EventArgs e)
        {
            // Nothing happens without a chosen bank or a chosen folder.
            if (cmbBanks.SelectedIndex == -1) return;
            FolderBrowserDialog d = new FolderBrowserDialog();
            if (d.ShowDialog(this) != DialogResult.OK) return;
            int Sound = 0;
            // Sound stays 0 unless the folder DB\ followed by the bank name and _Sound exists and
            // the user answers Yes; then it is Codes.ISTare.Active, 1.
            if (System.IO.Directory.Exists(Application.StartupPath + "\\DB\\" + cmbBanks.SelectedValue + "_Sound") &&
                WorkTypeFUN(" از پوشه صدای بانک هم پشتیبان گرفته شود؟ ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Sound = (int)Codes.ISTare.Active;
            try
            {
                // backup gets the bank's ID column, the sound flag and the folder, and returns the
                // name shown to the user; any exception's message is shown instead.
                string Name = BaseClass.backup(Convert.ToInt64(((DataRowView)cmbBanks.SelectedItem)["ID"]), Sound, d.SelectedPath);
                WorkTypeFUN(" پشتیبان در پوشه " + Name + " ساخته شد ", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                WorkTypeFUN(ex.Message, MessageBoxButtons.OK);
            }
        }

        /// <summary>Opens ClipPictureForm on the pictures the user chooses.</summary>
        private void TSMIClipPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Multiselect = true;
            d.Filter = "تصویر|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif";
            if (d.ShowDialog(this) != DialogResult.OK) return;
            ArrayList Infos = new ArrayList();
            CheckedListBox List = new CheckedListBox();
            // Each file becomes an ImageInformatinClass with cutLevel "1-M" and a checked entry at
            // the same index of the CheckedListBox; Image.FromFile keeps each file open while its
            // image lives.
            foreach (string File in d.FileNames)
            {
                ImageInformatinClass Info = new ImageInformatinClass();
                Info.Picture = Image.FromFile(File);
                Info.cutLevel = "1-M";
                Infos.Add(Info);
                List.Items.Add(System.IO.Path.GetFileName(File), true);
            }
            // ClipPictureForm gets both lists and this window, whose sendingToTextBox and
            // sendingToOneTextBox take its result.
            new ClipPictureForm(Infos, List, this).Show(this);
        }

        /// <summary>
        /// Shown modeless with this window as owner and this window passed in.
        /// </summary>
        private void TSMIPictureEditor_Click(object sender, EventArgs e) { new PictureEditorForm(this).Show(this); }
        private void TSMIContactUs_Click(object sender, EventArgs e) { ShowOwned(new Forms.frmContactUs()); }
        private void TSMIHelp_Click(object sender, EventArgs e) { ShowOwned(new help()); }
        /// <summary>
        /// Close raises FormClosed, which ends the program when the splash built this window.
        /// </summary>
        private void TSMIExit_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// The main window that the splash built ends the program (the hidden splash holds
        /// Application.Run) and takes its tray icon away on this thread, not Mono's finalizer
        /// thread; one made elsewhere (BaseClass.AddFishToManba) does not.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (splash == null) return;
            splash.notifyIcon1.Dispose();
            // Application.Exit closes all forms and ends the message loop the hidden splash runs.
            Application.Exit();
        }
        #endregion
    }
}
