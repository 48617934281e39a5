/*
 * Lets the user save the current record partially or in full, refreshes the lookup lists and trees
 * reached through fr4, and shows a chosen source's fields in the view tab. It also fills the
 * search combo boxes and turns the search controls into a SQL condition. Both save handlers follow
 * the same sequence: flag the selected row, call SaveFish, refresh the status and lookups, then
 * reload the form through FrmViewManba_Load. Each search combo gets a placeholder first row, and
 * the search builder skips a combo whose text matches Noselect or is blank. GiveSelecteString1
 * reads about forty controls and joins every filter that is set into a single AND-ed condition
 * that has no WHERE keyword.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeldaBex.Classes;
using Microsoft.Office.Interop.Word;

using System.Data.SqlClient ;
using System.Data.OleDb;
using System.Media;

namespace WeldaBex
{
    public partial class FrmViewManba : Form
    {

        #region event Buttons
        /// <summary>
        /// Partial save. It marks the selected record's row as changed, calls SaveFish with
        /// ESaveType.Naqes after setting ForAll to 2, and then refreshes the status and all search
        /// lookups (type 6). It also refills fr4's source list when frm1.CheckSearch is set.
        /// Exceptions are swallowed, so the cursor reset and the reload still run after a failed
        /// save.
        /// </summary>
        private void ToolStripMenuItem_file_4_Click(object sender, EventArgs e)
        {
            try
            {
                // With no tab open the method returns before the cursor changes, so the reload at
                // the end is skipped too.
                if (frm1.tabControlFishes.TabCount == 0) return;
                this.Cursor = Cursors.WaitCursor;

                // The selected tab index is used directly as a row index into Tables[0], so the
                // tab order and the row order must line up.
                if (frm1.tabControlFishes.SelectedIndex != -1)
                {
                    // ChangFish is set before the save here, while the full save clears it after
                    // saving.
                    frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["ChangFish"] = true;
                }
                SystemSound sound = SystemSounds.Beep;
                sound.Play();
                // ForAll is 2 for this partial save and 1 for the full save; it is assigned before
                // SaveFish runs.
                ForAll = 2;
                SaveFish(MessageBoxButtons.YesNoCancel, ESaveType.Naqes, true, 1);
                FillStatus();
                UpdateAllComboForSearch(6);
                if (frm1.CheckSearch) fr4.FillSours();
            }
            catch (Exception)
            {
            }
            // This is reached both after a normal finish and after a swallowed exception.
            this.Cursor = Cursors.Default;

            // The form reloads on every path except the early return for zero tabs.
            FrmViewManba_Load(null, null);
        }
        /// <summary>
        /// Full save. It calls SaveFish with ESaveType.Kamel after setting ForAll to 1, then clears
        /// ChangFish on the selected row. Unlike the partial save, it does not call
        /// UpdateAllComboForSearch.
        /// </summary>
        private void toolStripMenuItem1_saveFull_Click(object sender, EventArgs e)
        {
            try
            {
                if (frm1.tabControlFishes.TabCount == 0) return;
                this.Cursor = Cursors.WaitCursor;

                SystemSound sound = SystemSounds.Beep;
                sound.Play();
                ForAll = 1;
                SaveFish(MessageBoxButtons.YesNoCancel, ESaveType.Kamel, true, 1);

                FillStatus();
                // The flag is cleared only after SaveFish and FillStatus have run; a selection of
                // -1 leaves every row untouched.
                if (frm1.tabControlFishes.SelectedIndex != -1)
                {
                    frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["ChangFish"] = false;
                }
               
            }
            catch (Exception)
            {
            }
            this.Cursor = Cursors.Default;

            FrmViewManba_Load(null, null);

        }


        #endregion



        #region changFormEvent


        /// <summary>
        /// Rebuilds fr4's lookups by code. Codes 1 to 5 each refresh one lookup, 6 refreshes all
        /// five in the same order, and any other value does nothing. Every case does nothing unless
        /// frm1.CheckSearch is true. One catch covers the whole switch, so in case 6 an exception
        /// in an early block stops every later refresh without any notice.
        /// </summary>
        private void UpdateAllComboForSearch(byte UpdateType)
        {
            try
            {
                switch (UpdateType)
                {
                    case 1:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_GTitle();
                            fr4.Fill_PuTitel();
                            fr4.Fill_PeTitel();



                            // DataAdapter.Fill adds to whatever the dataset already holds, so the
                            // dataset is cleared first to keep repeated refreshes from leaving old
                            // or doubled rows.
                            fr4.dataSet1_search1.Clear();
                            fr4.oleDbDataAdapter1.Fill(fr4.dataSet1_search1);


                            // The root node is labelled with frm1.CurentBank and named "-1", the
                            // same value passed to Fill_Nodes as the starting key.
                            TreeNode treeNode2 = new TreeNode(frm1.CurentBank);
                            treeNode2.Tag = null;
                            treeNode2.Name = "-1";
                            // The existing nodes are cleared before the root is added, so repeated
                            // refreshes don't stack several roots.
                            fr4.tv1_se_onvan.Nodes.Clear();
                            fr4.tv1_se_onvan.Nodes.Add(treeNode2);
                            fr4.Fill_Nodes(treeNode2, -1);
                        }
                        break;
                    case 2:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_group();
                            fr4.dataSet1_group1.Clear();
                            fr4.oleDbDataAdapter2_group.Fill(fr4.dataSet1_group1);
                            // The group root gets a fixed label and a null Tag but, unlike the
                            // title root, no Name.
                            TreeNode treeNode1 = new TreeNode(" گروه");
                            treeNode1.Tag = null;
                            fr4.treeView1_gruop.Nodes.Clear();
                            fr4.treeView1_gruop.Nodes.Add(treeNode1);
                            fr4.Fill_Nodes_Group(treeNode1);
                        }
                        break;
                    case 3:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_Mokh();
                            fr4.dataSet1_Mokhatab.Clear();
                            fr4.oleDbDataAdapter2_Mokhatab.Fill(fr4.dataSet1_Mokhatab);
                            TreeNode treeNode3 = new TreeNode(" مخاطب");
                            treeNode3.Tag = null;
                            fr4.treeView1_mokhatab.Nodes.Clear();
                            fr4.treeView1_mokhatab.Nodes.Add(treeNode3);
                            fr4.Fill_Nodes_Mokhatab(treeNode3);
                        }
                        break;
                    case 4:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_Mona();
                            fr4.dataSet1_monasebat1.Clear();
                            fr4.oleDbDataAdapter2_monasebat.Fill(fr4.dataSet1_monasebat1);
                            TreeNode treeNode4 = new TreeNode(" مناسبت");
                            treeNode4.Tag = null;
                            fr4.treeView1_monasebat.Nodes.Clear();
                            fr4.treeView1_monasebat.Nodes.Add(treeNode4);
                            fr4.Fill_Nodes_Monasebat(treeNode4);
                        }
                        break;
                    // Code 5 refreshes only through Fill_Nevisandeh; there is no dataset or tree
                    // to rebuild for it.
                    case 5:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_Nevisandeh();
                        }
                        break;

                    // This repeats the bodies of cases 1 to 5 in order, so an edit to any single
                    // case has to be copied here as well.
                    case 6:
                        if (frm1.CheckSearch)
                        {
                            fr4.Fill_GTitle();
                            fr4.Fill_PuTitel();
                            fr4.Fill_PeTitel();



                            fr4.dataSet1_search1.Clear();
                            fr4.oleDbDataAdapter1.Fill(fr4.dataSet1_search1);


                            TreeNode treeNode2 = new TreeNode(frm1.CurentBank);
                            treeNode2.Tag = null;
                            treeNode2.Name = "-1";
                            fr4.tv1_se_onvan.Nodes.Clear();
                            fr4.tv1_se_onvan.Nodes.Add(treeNode2);
                            fr4.Fill_Nodes(treeNode2, -1);

                            fr4.Fill_group();
                            fr4.dataSet1_group1.Clear();
                            fr4.oleDbDataAdapter2_group.Fill(fr4.dataSet1_group1);
                            TreeNode treeNode1 = new TreeNode(" گروه");
                            treeNode1.Tag = null;
                            fr4.treeView1_gruop.Nodes.Clear();
                            fr4.treeView1_gruop.Nodes.Add(treeNode1);
                            fr4.Fill_Nodes_Group(treeNode1);

                            fr4.Fill_Mokh();
                            fr4.dataSet1_Mokhatab.Clear();
                            fr4.oleDbDataAdapter2_Mokhatab.Fill(fr4.dataSet1_Mokhatab);
                            TreeNode treeNode3 = new TreeNode(" مخاطب");
                            treeNode3.Tag = null;
                            fr4.treeView1_mokhatab.Nodes.Clear();
                            fr4.treeView1_mokhatab.Nodes.Add(treeNode3);
                            fr4.Fill_Nodes_Mokhatab(treeNode3);

                            fr4.Fill_Mona();
                            fr4.dataSet1_monasebat1.Clear();
                            fr4.oleDbDataAdapter2_monasebat.Fill(fr4.dataSet1_monasebat1);
                            TreeNode treeNode4 = new TreeNode(" مناسبت");
                            treeNode4.Tag = null;
                            fr4.treeView1_monasebat.Nodes.Clear();
                            fr4.treeView1_monasebat.Nodes.Add(treeNode4);
                            fr4.Fill_Nodes_Monasebat(treeNode4);

                            fr4.Fill_Nevisandeh();


                        }
                        break;
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Normal
        /// <summary>
        /// The tab name is read before FrmViewManba_Load runs, and afterwards that tab is selected
        /// again by name. The search setup in FillForSearch runs only when that name is "Search".
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string TabName = tabControl1.SelectedTab.Name;
            FrmViewManba_Load(null, null);
            if (TabName == "Search")
            {
                FillForSearch();
            }
            tabControl1.SelectTab(TabName);
        }
        /// <summary>
        /// Shows the selected source row in the view tab. SoTitel sets both the page of
        /// tabControlManbaView and which text boxes receive Pro1..Pro7. For example, SoTitel 3
        /// selects page 3 and fills four boxes from Pro1 to Pro4. A SoTitel outside 0 to 5 changes
        /// the page but fills no box.
        /// </summary>
        private void cmbManabeVirw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged can fire while the combo has no item selected, for instance
            // during data binding, so both guards return early.
            if (cmbManabeVirw.SelectedItem == null || cmbManabeVirw.SelectedIndex == -1) return;
            DataRowView drow = (DataRowView)cmbManabeVirw.SelectedItem;
            String pro1 = "";
            String pro2 = "";
            String pro3 = "";
            String pro4 = "";
            String pro5 = "";
            String pro6 = "";
            String pro7 = "";
            // SoTitel is converted before any box is written, so a value that can't be converted
            // throws before the view changes.
            int type = Convert.ToInt32(drow["SoTitel"]);

            pro1 = drow["Pro1"].ToString();
            pro2 = drow["Pro2"].ToString();
            pro3 = drow["Pro3"].ToString();
            pro4 = drow["Pro4"].ToString();
            pro5 = drow["Pro5"].ToString();
            pro6 = drow["Pro6"].ToString();
            pro7 = drow["Pro7"].ToString();
            tabControlManbaView.SelectedIndex = type;
            switch (type)
            {
                case 0:
                    txtketabOnvanView.Text = pro1;
                    txtKetabChapView.Text = pro2;
                    txtketabNevisandehView.Text = pro3;
                    txtKetabJeldView.Text = pro4;
                    txtKetabNasherView.Text = pro5;
                    txtKetabSafheView.Text = pro6;
                    break;
                case 1:
                    txtSurehNameView.Text = pro1;
                    txtSurehShomarehView.Text = pro2;
                    txtSafheView.Text = pro3;
                    txtAzAyeView.Text = pro4;
                    txtTaAyeView.Text = pro5;
                    txtTozihatView.Text = pro6;
                    // Only this case uses Pro7, and Convert.ToBoolean accepts just "True" or
                    // "False" (in any letter case); any other text throws a FormatException here.
                    chboxOsmanView.Checked = Convert.ToBoolean(pro7);

                    break;
                case 2:
                    txtMatNoView.Text = pro1;
                    txtMatDateView.Text = pro2;
                    txtMatNameView.Text = pro3;
                    txtMatNevisandeView.Text = pro4;
                    txtMatShomarehView.Text = pro5;
                    txtMatSafheView.Text = pro6;

                    break;
                case 3:
                    txtInternetAddressView.Text = pro1;
                    txtInternetNameView.Text = pro2;
                    txtInternetNevisandeView.Text = pro3;
                    txtInternetNaqleqolView.Text = pro4;

                    break;
                case 4:
                    txtCDNameView.Text = pro1;
                    txtCDTolidKonandeView.Text = pro2;
                    txtCDNegareshView.Text = pro3;
                    txtCDTozihView.Text = pro4;

                    break;
                case 5:
                    txtNaqlQolGuyandeView.Text = pro1;
                    txtNaqlQolMakanView.Text = pro2;
                    txtNaqlQolMonasebatView.Text = pro3;
                    txtNaqlQolTelView.Text = pro4;
                    txtNaqlQolDateView.Text = pro5;
                    txtNaqlQolEmailView.Text = pro6;
                    break;
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Chooses the save path: a new record (FishID of -1) or a row whose MySaveType is "2" goes
        /// through the partial save, and everything else goes through the full save. Afterwards it
        /// reloads the form, refills the list for FishID and returns to the first tab. When FishID
        /// is -1, || skips the row lookup, so a selected index of -1 is never used as a row index.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            if (FishID == -1 || frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["MySaveType"].ToString() == "2")
                this.ToolStripMenuItem_file_4_Click(null, null);
            else
                this.toolStripMenuItem1_saveFull_Click(null, null);
            // The save handlers already reload on most paths; this second load happens before
            // FillListView and the switch back to tab 0.
            FrmViewManba_Load(null, null);
            FillListView(FishID);
            tabControl1.SelectTab(0);
        }
        #endregion






        #region Search

        /// <summary>
        /// Fills all five search combos; each one is rebound to a freshly loaded table.
        /// </summary>
        private void FillSearchCombo()
        {
            FillcmbMokhatabSearch();
            FillcmbMonasebatSearch();
            FillcmbGroupSearch();
            FillcmbGhalebSearch();
            FillcmbMozuKolliSearch();
        }
        /// <summary>
        /// Loads the codes with CodeID 1, sorted by Title, then inserts a placeholder row with CID
        /// -1 at position 0. Because it is inserted after sorting, the placeholder stays first
        /// whatever the titles are. CodeID 1 matches the tbl_MidelMo subquery that
        /// GiveSelecteString1 builds from this combo.
        /// </summary>
        private void FillcmbMokhatabSearch()
        {
            cl_TCode obj = new cl_TCode();

            DataSet ss = obj.GetList(" where CodeID =1 ", " order by Title ");

            DataRow newrow;
            newrow = ss.Tables[0].NewRow();
            newrow["CID"] = -1;
            newrow["CodeID"] = 1;
            newrow["Title"] = "بدون انتخاب";
            ss.Tables[0].Rows.InsertAt(newrow, 0);
            cmbMokhatabSearch.DataSource = ss.Tables[0];
            cmbMokhatabSearch.DisplayMember = "Title";
            cmbMokhatabSearch.ValueMember = "CID";
        }
        /// <summary>
        /// Same as the audience combo but for CodeID 2, which GiveSelecteString1 uses again in its
        /// occasion subquery.
        /// </summary>
        private void FillcmbMonasebatSearch()
        {
            cl_TCode obj = new cl_TCode();

            DataSet ss = obj.GetList(" where CodeID =2 ", " order by Title ");

            DataRow newrow;
            newrow = ss.Tables[0].NewRow();
            newrow["CID"] = -1;
            newrow["CodeID"] = 2;
            newrow["Title"] = "بدون انتخاب";
            ss.Tables[0].Rows.InsertAt(newrow, 0);
            cmbMonasebatSearch.DataSource = ss.Tables[0];
            cmbMonasebatSearch.DisplayMember = "Title";
            cmbMonasebatSearch.ValueMember = "CID";

        }
        /// <summary>
        /// No filter is passed, so every group is listed, sorted by NaGrupe, with a placeholder
        /// whose IDGrupe is -1 in first place.
        /// </summary>
        private void FillcmbGroupSearch()
        {
            cl_TGrupe obj = new cl_TGrupe();

            DataSet ss = obj.GetList("", " order by NaGrupe ");

            DataRow newrow;
            newrow = ss.Tables[0].NewRow();
            newrow["IDGrupe"] = -1;
            newrow["NaGrupe"] = "بدون انتخاب";
            ss.Tables[0].Rows.InsertAt(newrow, 0);
            cmbGruopSearch.DataSource = ss.Tables[0];
            cmbGruopSearch.DisplayMember = "NaGrupe";
            cmbGruopSearch.ValueMember = "IDGrupe";

        }
        /// <summary>
        /// Lists every template by NameGhaleb, with a placeholder whose id is -1 first; the id
        /// value becomes tbl_MidelGhaleb.idGhaleb in the search condition.
        /// </summary>
        private void FillcmbGhalebSearch()
        {
            cl_Ghaleb obj = new cl_Ghaleb();

            DataSet ss = obj.GetList("", " order by NameGhaleb ");

            DataRow newrow;
            newrow = ss.Tables[0].NewRow();
            newrow["id"] = -1;
            newrow["NameGhaleb"] = "بدون انتخاب";
            ss.Tables[0].Rows.InsertAt(newrow, 0);
            cmbGhalebSearch.DataSource = ss.Tables[0];
            cmbGhalebSearch.DisplayMember = "NameGhaleb";
            cmbGhalebSearch.ValueMember = "id";

        }
        /// <summary>
        /// Refills the search combos and calls frm1.LoadRegistryWorkSe, then checks the eleven
        /// domain flags D1 to D10 and D15. If any flag is true, the search text box and combo are
        /// enabled and the text is cleared. If all are false, both are disabled and the text box
        /// shows a fixed notice.
        /// </summary>
        internal void FillForSearch()
        {
            FillSearchCombo();
            // The domain flags are read only after this call has returned.
            frm1.LoadRegistryWorkSe();
            if (frm1.D1OnvanKolli || frm1.D2OnvanAm || frm1.D3OnvanKhas || frm1.D4MatnFish || frm1.D5BarFish || frm1.D6TarFish || frm1.D7Mokhatab || frm1.D8Monasebat || frm1.D9Group || frm1.D10Kholaseh || frm1.D15Ghaleb)
            {
                frm1.textBox1_SearchStatment.Enabled = true;
                frm1.comboBox1_search_stayment.Enabled = true;
            }
            else
            {
                frm1.textBox1_SearchStatment.Enabled = false;
                frm1.comboBox1_search_stayment.Enabled = false;
            }
            if (frm1.D1OnvanKolli || frm1.D2OnvanAm || frm1.D3OnvanKhas || frm1.D4MatnFish || frm1.D5BarFish || frm1.D6TarFish || frm1.D7Mokhatab || frm1.D8Monasebat || frm1.D9Group || frm1.D10Kholaseh || frm1.D15Ghaleb)
            {
                // Clearing the text here also removes a notice left over from an earlier call in
                // which no flag was set.
                frm1.textBox1_SearchStatment.Text = "";
            }
            else
            {
                frm1.textBox1_SearchStatment.Text = " .هیچ دامنه ای فعال نیست. لطفا دامنه مورد نظرتان را انتخاب کنید ";
            }
        }

        /// <summary>
        /// When the top-level topic changes, the second-level list is refilled for the new ID and
        /// its selection is set. The Am and Khas combos are enabled only when they hold more than
        /// one item, so a count of 1 is treated as nothing to choose from.
        /// </summary>
        private void cmbMozuKolliSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo is being bound, and this return prevents a
            // NullReferenceException on ToString.
            if (cmbMozuKolliSearch.SelectedValue == null) return;
            Int64 v_mzKolliID = -1;
            // If parsing fails, TryParse sets v_mzKolliID to 0, not the initial -1, so
            // FillcmbMozuAmSearch then receives 0.
            Int64.TryParse(cmbMozuKolliSearch.SelectedValue.ToString(), out v_mzKolliID);

            FillcmbMozuAmSearch(v_mzKolliID);
            // Index 1 is the first item after the first entry, so with at least two items the
            // first real topic is picked automatically.
            if (cmbMozuAmSearch.Items.Count > 1) cmbMozuAmSearch.SelectedIndex = 1;
            else
            {
                // Setting -1 before 0 makes sure the index actually changes, so the combo's
                // SelectedIndexChanged handlers run even when it was already on 0.
                cmbMozuAmSearch.SelectedIndex = -1;
                cmbMozuAmSearch.SelectedIndex = 0;
            }
            // This count is read after the Am selection above is set, so it reflects whatever that
            // selection change did to the Khas list.
            if (cmbMozuKhasSearch.Items.Count == 1) cmbMozuKhasSearch.Enabled = false;
            else cmbMozuKhasSearch.Enabled = true;

            if (cmbMozuAmSearch.Items.Count == 1) cmbMozuAmSearch.Enabled = false;
            else cmbMozuAmSearch.Enabled = true;
        }

        /// <summary>
        /// Turning the source filter off disables its tabs and clears their selection. With
        /// SelectedIndex at -1, the switch in GiveSelecteString1 matches no case.
        /// </summary>
        private void cheboManbaSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (cheboManbaSearch.Checked)
            {
                tabControlSearchManba.Enabled = true;
            }
            else
            {
                tabControlSearchManba.Enabled = false;
                tabControlSearchManba.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Doubles every occurrence of the given quote character so the value can sit inside a
        /// literal delimited by that character. For example, a"b with '"' becomes a""b, and O'Neil
        /// with '\'' becomes O''Neil. A null or empty value is returned unchanged.
        /// </summary>
        private static string SqlQuote(string value, char quote)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value.Replace(quote.ToString(), new string(quote, 2));
        }

        /// <summary>
        /// Builds the body of a SQL condition with no WHERE keyword from the search controls. Each
        /// active filter becomes either an "FID in (select FID ...)" subquery or a test on a TFish
        /// column, and they are joined with AND in a fixed order. With no filter set it returns an
        /// empty string. strm_cmbMozu is filled only in the final joining steps, so an exception
        /// while the controls are being read returns an empty string.
        /// </summary>
        public String GiveSelecteString1()
        {
            string M_cmbMozukolli = "";
            string M_cmbMozuAm = "";
            string mMozuKhas = "";
            string strm_cmbMozu = "";
            string M_MokhCases = "";
            string M_MonaCases = "";
            string M_ManbaCase = "";
            string pro1 = "";
            string pro2 = "";
            string pro3 = "";
            string pro4 = "";
            string pro5 = "";
            string pro6 = "";
            string pro7 = "";
            string pro8 = "";
            string pro9 = "";
            string pro10 = "";
            string fileSaveType = "";
            string fileMentionType = "";
            string fileDate = "";
            string fileGrupeID = "";
            string fileGhalebID = "";
            string fileMozuLevel1 = "";
            string fileMozuOlaviat = "";

            try
            {

                // A combo counts as unselected when its text equals Noselect, is blank, or no
                // index is selected. Otherwise its SelectedValue goes into the subquery as
                // written.
                if (cmbGruopSearch.Text.Trim() == Noselect || cmbGruopSearch.Text.Trim() == "" || cmbGruopSearch.SelectedIndex == -1) fileGrupeID = "";
                else
                {
                    fileGrupeID = " FID in ( select FID from TMIdelGrupe where TMIdelGrupe.IDGrupe = " + cmbGruopSearch.SelectedValue.ToString() + ")";
                }
                if (cmbGhalebSearch.Text.Trim() == Noselect || cmbGhalebSearch.Text.Trim() == "" || cmbGhalebSearch.SelectedIndex == -1) fileGhalebID = "";
                else
                {
                    fileGhalebID = " FID in ( select FID from tbl_MidelGhaleb where tbl_MidelGhaleb.idGhaleb = " + cmbGhalebSearch.SelectedValue.ToString() + ")";
                }

                // The topic levels are nested: Am is considered only when Kolli is chosen, and
                // Khas only when Am is chosen. A priority spinner left at 0 adds no test for its
                // level.
                if (cmbMozuKolliSearch.Text.Trim() == Noselect || cmbMozuKolliSearch.Text.Trim() == "" || cmbMozuKolliSearch.SelectedIndex == -1) M_cmbMozukolli = "";
                else
                {
                    if (numericMozuKolliSearch.Value != 0)
                        fileMozuLevel1 = " tbl_MidelMozu.OlaviatKolli =" + numericMozuKolliSearch.Value.ToString();
                    // For example, Kolli 5 with priority 2 and Am 7 with priority 0 give
                    // "MozuKolli =5 AND OlaviatKolli =2 AND MozuAm =7".
                    M_cmbMozukolli = " tbl_MidelMozu.MozuKolli =" + cmbMozuKolliSearch.SelectedValue.ToString() + (fileMozuLevel1 != "" ? "  AND  " + fileMozuLevel1 : "");
                    if (cmbMozuAmSearch.Text.Trim() == Noselect || cmbMozuAmSearch.Text.Trim() == "" || cmbMozuAmSearch.SelectedIndex == -1) M_cmbMozuAm = "";
                    else
                    {
                        // In this block M_MokhCases holds the Am priority test and M_MonaCases the
                        // Khas priority test; neither feeds the audience or occasion clauses
                        // below.
                        if (numericMozuAmSearch.Value != 0)
                            M_MokhCases = "((tbl_MidelMozu.OlaviatAm) =" + numericMozuAmSearch.Value.ToString() + ")";
                        M_cmbMozuAm = " tbl_MidelMozu.MozuAm =" + cmbMozuAmSearch.SelectedValue.ToString() + (M_MokhCases != "" ? "  AND  " + M_MokhCases : "");
                        if (cmbMozuKhasSearch.Text.Trim() == Noselect || cmbMozuKhasSearch.Text.Trim() == "" || cmbMozuKhasSearch.SelectedIndex == -1) mMozuKhas = "";
                        else
                        {
                            if (numericMozuKhasSearch.Value != 0)
                                M_MonaCases =
                                    "((tbl_MidelMozu.OlaviatKhas) =" + numericMozuKhasSearch.Value.ToString() + ")";
                            mMozuKhas = " tbl_MidelMozu.MozuKhas =" + cmbMozuKhasSearch.SelectedValue.ToString() + (M_MonaCases != "" ? "  AND  " + M_MonaCases : "");
                        }
                    }
                    // All chosen levels go into one subquery, so they must all hold on the same
                    // tbl_MidelMozu row for a record to match.
                    pro1 = " FID in ( select FID from tbl_MidelMozu where ( "
                        + M_cmbMozukolli
                        + (M_cmbMozuAm != "" ? "  AND  " + M_cmbMozuAm : "")
                        + (mMozuKhas != "" ? "  AND  " + mMozuKhas : "")
                        + "  ))";
                }
                // The overall topic priority is added only when a topic is chosen, and as a
                // separate subquery, so it may match a different tbl_MidelMozu row than pro1 did.
                if (pro1.Trim() != "")
                {
                    if (numericOlaviatMozuSearch.Value != 0)
                    {
                        fileMozuOlaviat = " FID in ( select FID from tbl_MidelMozu where (    ((tbl_MidelMozu.OlaviatMozu) =" + numericOlaviatMozuSearch.Value.ToString() + " ))) ";
                    }
                }
                if (cmbMokhatabSearch.Text.Trim() == Noselect || cmbMokhatabSearch.Text.Trim() == "" || cmbMokhatabSearch.SelectedIndex == -1) pro2 = "";
                else
                {
                    // CodeID 1 ties this subquery to the same code family that
                    // FillcmbMokhatabSearch loads into the combo.
                    pro2 = " FID in ( select FID from tbl_MidelMo where CodeID= "
                        + 1
                        + "  AND tbl_MidelMo.CID = "
                        + cmbMokhatabSearch.SelectedValue.ToString()
                        + (numericMokhatabSearch.Value != 0 ? " AND  tbl_MidelMo.Olaviat = " + numericMokhatabSearch.Value.ToString() : "")
                        + "  )";
                }
                if (cmbMonasebatSearch.Text.Trim() == Noselect || cmbMonasebatSearch.Text.Trim() == "" || cmbMonasebatSearch.SelectedIndex == -1) pro3 = "";
                else
                {
                    // CodeID 2 ties this subquery to the codes loaded by FillcmbMonasebatSearch.
                    pro3 = " FID in ( select FID from tbl_MidelMo where CodeID= "
                        + 2
                        + " AND tbl_MidelMo.CID = "
                        + cmbMonasebatSearch.SelectedValue.ToString()
                        + (numericMonasebatSearch.Value != 0 ? " AND  tbl_MidelMo.Olaviat = " + numericMonasebatSearch.Value.ToString() : "")
                        + "  )";
                }

                // The selected tab gives the SoTitel value, and each case maps its fields to Pro
                // columns in the same layout the view handler uses. For example, in case 0
                // cmbkeNeviSearch tests Pro3, the column shown in txtketabNevisandehView.
                if (cheboManbaSearch.Checked)
                {
                    switch (tabControlSearchManba.SelectedIndex)
                    {
                        case 0:
                            pro4 = "tbl_FishManaba.SoTitel=0 ";
                            // Unlike the other fields, these first two are checked before
                            // trimming, so text made only of spaces still adds a test against an
                            // empty value.
                            if (cmbkeOnvSearch.Text != "")
                                pro5 = " tbl_FishManaba.Pro1 = \""
                                    + SqlQuote(cmbkeOnvSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbkeNeviSearch.Text != "")
                                pro6 = "tbl_FishManaba.Pro3=\""
                                    + SqlQuote(cmbkeNeviSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbkeNashSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro5 =\""
                                    + SqlQuote(cmbkeNashSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtKeGeSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(txtKeGeSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtkeChapSearch.Text.Trim() != "")
                                pro9 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(txtkeChapSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtKeSafheSearch.Text.Trim() != "")
                                pro10 = "  tbl_FishManaba.Pro6 =\""
                                    + SqlQuote(txtKeSafheSearch.Text.Trim(), '"')
                                    + "\" ";
                            break;

                        case 1:
                            pro4 = "  tbl_FishManaba.SoTitel =1 ";
                            if (cmbQoSureSearch.Text.Trim() != "")
                                pro5 = "  tbl_FishManaba.Pro1 =\""
                                    + SqlQuote(cmbQoSureSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbQoShomarehSearch.Text.Trim() != "")
                                pro6 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(cmbQoShomarehSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbQoSafSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro3 =\""
                                    + SqlQuote(cmbQoSafSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbQoAzSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(cmbQoAzSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbQoTaSearch.Text.Trim() != "")
                                pro9 = "  tbl_FishManaba.Pro5 =\""
                                    + SqlQuote(cmbQoTaSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtQoTozSearch.Text.Trim() != "")
                                pro10 = "  tbl_FishManaba.Pro6 =\""
                                    + SqlQuote(txtQoTozSearch.Text.Trim(), '"')
                                    + "\" ";

                            break;

                        // The pro variables are assigned out of order in this case, but each still
                        // tests its matching Pro column; the order only changes the sequence of
                        // the AND list.
                        case 2:
                            pro4 = "  tbl_FishManaba.SoTitel =2 ";
                            if (cmbMatNoeSearch.Text.Trim() != "")
                                pro5 = "  tbl_FishManaba.Pro1 =\""
                                    + SqlQuote(cmbMatNoeSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtMatSafheSearch.Text.Trim() != "")
                                pro10 = "  tbl_FishManaba.Pro6 =\""
                                    + SqlQuote(txtMatSafheSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbMatNamSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro3 =\""
                                    + SqlQuote(cmbMatNamSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtMatShomaSearch.Text.Trim() != "")
                                pro9 = "  tbl_FishManaba.Pro5 =\""
                                    + SqlQuote(txtMatShomaSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtMatDateSearch.Text.Trim() != "")
                                pro6 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(txtMatDateSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtMatNeviSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(txtMatNeviSearch.Text.Trim(), '"')
                                    + "\" ";

                            break;
                        case 3:
                            pro4 = "  tbl_FishManaba.SoTitel =3 ";
                            if (cmbInterAdrSearch.Text.Trim() != "")
                                pro5 = "  tbl_FishManaba.Pro1 =\""
                                    + SqlQuote(cmbInterAdrSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbInterNamSearch.Text.Trim() != "")
                                pro6 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(cmbInterNamSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbInterNevisandehSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro3 =\""
                                    + SqlQuote(cmbInterNevisandehSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtInterTozSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(txtInterTozSearch.Text.Trim(), '"')
                                    + "\" ";
                            break;

                        case 4:
                            pro4 = "  tbl_FishManaba.SoTitel =4 ";
                            if (cmbCdNamSearch.Text.Trim() != "")
                                pro5 = "  tbl_FishManaba.Pro1 =\""
                                    + SqlQuote(cmbCdNamSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbCdTolydSearch.Text.Trim() != "")
                                pro6 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(cmbCdTolydSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbCdNegaSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro3 =\""
                                    + SqlQuote(cmbCdNegaSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtCdTozSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(txtCdTozSearch.Text.Trim(), '"')
                                    + "\" ";

                            break;
                        case 5:
                            pro4 = "  tbl_FishManaba.SoTitel =5 ";
                            if (cmbNaqlGuyaSearch.Text.Trim() != "")
                                pro5 = "  tbl_FishManaba.Pro1 =\""
                                    + SqlQuote(cmbNaqlGuyaSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtNaqlMakanSearch.Text.Trim() != "")
                                pro6 = "  tbl_FishManaba.Pro2 =\""
                                    + SqlQuote(txtNaqlMakanSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbNaqlMonaseSearch.Text.Trim() != "")
                                pro7 = "  tbl_FishManaba.Pro3 =\""
                                    + SqlQuote(cmbNaqlMonaseSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (cmbNaqlTelSearch.Text.Trim() != "")
                                pro8 = "  tbl_FishManaba.Pro4 =\""
                                    + SqlQuote(cmbNaqlTelSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtNaqlEmailSearch.Text.Trim() != "")
                                pro10 = "  tbl_FishManaba.Pro6 =\""
                                    + SqlQuote(txtNaqlEmailSearch.Text.Trim(), '"')
                                    + "\" ";
                            if (txtNaqlDateSearch.Text.Trim() != "")
                                pro9 = "  tbl_FishManaba.Pro5 =\""
                                    + SqlQuote(txtNaqlDateSearch.Text.Trim(), '"')
                                    + "\" ";

                            break;
                    }
                    // Each field test that is set is appended to the SoTitel test with AND, so a
                    // tab with no fields filled still limits the search to that source type.
                    if (pro5 != "") pro4 = pro4 + " AND " + pro5;
                    if (pro6 != "") pro4 = pro4 + " AND " + pro6;
                    if (pro7 != "") pro4 = pro4 + " AND " + pro7;
                    if (pro8 != "") pro4 = pro4 + " AND " + pro8;
                    if (pro9 != "") pro4 = pro4 + " AND " + pro9;
                    if (pro9 != "") pro4 = pro4 + " AND " + pro9;
                    if (pro10 != "") pro4 = pro4 + " AND " + pro10;
                }
                else
                {
                    pro4 = "";
                }

                // Wrapping the source tests in one subquery means the type and every field test
                // must match the same tbl_FishManaba row.
                if (pro4 != "")
                {
                    pro4 =
                        " FID in ( select FID "
                         + "From tbl_FishManaba "
                        + "where "
                        + pro4
                        + "  ) ";
                }

                // The save-type filter is added only when exactly one of the two boxes is checked:
                // the Naqes box alone gives SaveType 1, the Kamel box alone gives 2, and both or
                // neither add nothing.
                if (chboNaqesSearchSimple.Checked && !chboKamelSearchSimple.Checked)
                    fileSaveType = "((TFish.SaveType)=1)";
                if (!chboNaqesSearchSimple.Checked && chboKamelSearchSimple.Checked)
                    fileSaveType = "((TFish.SaveType)=2)";

                // The writer filter is a substring LIKE test, with single quotes doubled by
                // SqlQuote. Besides Noselect and blank, it also skips the placeholder title that
                // is inserted into the other search combos.
                if (cmbNevisandehSearch.Text.Trim() != "بدون انتخاب" && cmbNevisandehSearch.Text.Trim() != "" && cmbNevisandehSearch.Text.Trim() != Noselect)
                {
                    fileMentionType =
                        "((TFish.WrFish) Like '%" + SqlQuote(cmbNevisandehSearch.Text.Trim(), '\'') + "%')";
                }

                // While the mask format is IncludeLiterals, Text contains the slashes that Split
                // needs, and the format is set back to ExcludePromptAndLiterals afterwards. sp[2]
                // is read without a length check, so if the text has fewer than two slashes,
                // IndexOutOfRangeException goes to the catch below and an empty string is
                // returned.
                if (maskDateSearch.Text != "")
                {
                    maskDateSearch.TextMaskFormat = MaskFormat.IncludeLiterals;

                    string[] sp = maskDateSearch.Text.Split('/');
                    String t1;

                    // Year and month without a day: a one-digit month is padded, so year Y with
                    // month 7 gives the pattern '%Y/07%'.
                    if (sp[2].Trim() == "" && sp[1].Trim() != "")
                    {

                        if (sp[1].Trim().Length == 1)
                            sp[1] = '0' + sp[1].Trim();
                        t1 =
                            "((TFish.DateSave) Like '%" + sp[0].Trim() + "/" + sp[1].Trim() + "%' )";
                        fileDate = t1;
                    }
                    // Year only: the pattern is '%Y%'. If a day is typed but the month is blank,
                    // none of the three branches matches and no date filter is added.
                    if (sp[2].Trim() == "" && sp[1].Trim() == "")
                    {
                        fileDate = "((TFish.DateSave) Like '%" + sp[0].Trim() + "%' )";
                    }
                    // Full date: the day and month are padded to two digits, so Y/7/3 gives
                    // '%Y/07/03%'.
                    if (sp[2].Trim() != "" && sp[1].Trim() != "")
                    {
                        if (sp[2].Trim().Length == 1) sp[2] = '0' + sp[2].Trim();
                        if (sp[1].Trim().Length == 1) sp[1] = '0' + sp[1].Trim();
                        fileDate = "((TFish.DateSave) Like '%" + sp[0].Trim() + "/" + sp[1].Trim() + "/" + sp[2].Trim() + "%')";
                    }
                    maskDateSearch.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;

                }

                // Parts are joined in a fixed order: topic, audience, occasion, source, save type,
                // date, writer, group, template and topic priority. " AND " goes in only when
                // something already precedes, so an empty part adds nothing. For example, just
                // pro2 and SaveType 1 give "pro2 AND ((TFish.SaveType)=1)".
                if (pro1 != "")
                    strm_cmbMozu += pro1;

                if (pro2 != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + pro2;
                else
                    strm_cmbMozu += pro2;

                if (pro3 != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + pro3;
                else strm_cmbMozu += pro3;

                if (pro4 != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + pro4;
                else
                    strm_cmbMozu += pro4;

                if (fileSaveType != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileSaveType;
                else
                    strm_cmbMozu += fileSaveType;

                if (fileDate != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileDate;
                else
                    strm_cmbMozu += fileDate;

                if (fileMentionType != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileMentionType;
                else
                    strm_cmbMozu += fileMentionType;

                if (fileGrupeID != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileGrupeID;
                else
                    strm_cmbMozu += fileGrupeID;

                if (fileGhalebID != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileGhalebID;
                else
                    strm_cmbMozu += fileGhalebID;

                if (fileMozuOlaviat != "" && strm_cmbMozu != "")
                    strm_cmbMozu = strm_cmbMozu + " AND " + fileMozuOlaviat;
                else
                    strm_cmbMozu += fileMozuOlaviat;

                // The result has no leading WHERE, so the caller has to add its own keyword or
                // connector.
                return strm_cmbMozu;
            }
            catch (Exception)
            {

                // strm_cmbMozu is filled only after all controls have been read, so in practice
                // this returns an empty string.
                return strm_cmbMozu;
            }

        }
        #endregion
    }
}
