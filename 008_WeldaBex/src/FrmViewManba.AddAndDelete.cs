/*
 * Runs the simple search over fish records and adds or removes the classification entries shown on
 * the fish view form. The search turns the form's selections into a where clause, queries TFish
 * together with a per-fish audio count, and copies each row into frm1's search dataset and result
 * grid under a new result tab with totals. The Add helpers insert a title into its lookup table
 * only when neither the bound edit combo nor the database already has it, then refill both the
 * edit and the search combos. The ViewDel handlers delete a link row through its data class, then
 * drop the matching combo row and the matching node in frm1's trees.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace WeldaBex
{
    public partial class FrmViewManba : Form
    {
        /// <summary>
        /// Placeholder entry shared by the combos; each Add helper rejects a title equal to it,
        /// just as it rejects an empty one.
        /// </summary>
        public static string Noselect = "بدون انتخاب";

        private void btnSearchSimple_Click(object sender, EventArgs e)
        {
            // Called before the try, so it runs even when the search later returns early or fails,
            // and nothing in this handler turns the fish tabs back on.
            frm1.activateFishTabs(false);
            try
            {
                // The finally block restores the cursor and the button on every exit, including
                // the early returns inside the try.
                Cursor = Cursors.WaitCursor;
                btnSearchSimple.Enabled = false;
                // The counter is raised before any result exists, so a cancelled or failed search
                // still uses up a tab number.
                frm1.ShomarehTabSearch++;
                var ADo = "";

                ADo = GiveSelecteString1();

                // A blank clause asks for confirmation; answering anything but Yes returns, and
                // the finally block still resets the UI.
                if (ADo.Trim() == "")
                    if (
                        MessageBox.Show(" متن جستجو تهی می باشد آیا می خواهید به جستجو ادامه دهید ؟ ", "توجه",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;

                // The where keyword is added only to a non-empty clause, so an empty one lists
                // every fish.
                if (ADo != "")
                    ADo = " where " + ADo;

                // SoundCount is a subquery over TAudio for each FID; ViewText joins the SaveType
                // label, an audio label when SoundCount is non-zero, the trimmed FID and the
                // summary. Example: SaveType 2, SoundCount 3, FID 15 gives the audio label
                // followed by 15 and the summary text.
                var AQu2 =
                    " SELECT TFish.FID , TFish.KHolFish, TFish.SaveType, TFish.WrFish, TFish.DateSave ,TFish.DateSaveMilady  , (select count(TAudio.ID)  from TAudio where FID = TFish.FID )as SoundCount ,switch(TFish.SaveType=1,\"ناقص\",TFish.SaveType=2,\"\") +  switch( SoundCount <> 0,\"صوتی\",SoundCount =0,\"\" )+trim(TFish.FID)+TFish.KHolFish as  ViewText FROM TFish ";


                var cl = new Classes.cl_TFish();
                // The where clause and the order by FID are passed apart from the select text, so
                // the result rows come out in ascending FID order.
                var ds = cl.GetList(AQu2, ADo, " order by FID ");


                // A null dataset is reported with the same message as the catch block and stops
                // the search before any tab or row is added.
                if (ds == null)
                {
                    MessageBox.Show(
                        " خطای جاری در بخش جستجو می باشد لطفا فرم جستجو را ببندید وعملیات را مجددا تکرار کنید ", "توجه",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }

                // The clause is saved before any result row is added, using the second argument 1.
                frm1.SaveInDataSet(ADo, 1);

                long naqes = 0, kamel = 0;

                // Each result row goes to two places: a row in Tables[1] tagged with this search's
                // tab number, and a row in the visible grid with an unchecked box, the ViewText
                // and the FID.
                for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    var pp = frm1.dataSet1_search_page1_my.Tables[1].NewRow();
                    pp["ShomarehTabFish"] = frm1.ShomarehTabSearch;
                    pp["FID"] = ds.Tables[0].Rows[i]["FID"];
                    pp["kholaseh"] = ds.Tables[0].Rows[i]["KHolFish"];
                    pp["Savetype"] = ds.Tables[0].Rows[i]["SaveType"];
                    // The flag is true whenever the count's text is anything other than "0".
                    pp["IsSuondy"] = ds.Tables[0].Rows[i]["SoundCount"].ToString() == "0" ? false : true;
                    frm1.dataSet1_search_page1_my.Tables[1].Rows.Add(pp);
                    frm1.dgv_SearchMatni.Rows.Add(
                        new object[]
                        {
                            false, ds.Tables[0].Rows[i]["ViewText"], ds.Tables[0].Rows[i]["FID"]
                        });

                    // Only SaveType 1 counts as naqes; every other value counts as kamel. Example:
                    // rows with SaveType 1, 2, 2 give naqes 1 and kamel 2.
                    if (ds.Tables[0].Rows[i]["SaveType"].ToString() == "1")
                        naqes++;
                    else
                        kamel++;
                }


                // The tab key is "Tab" plus the count before adding, so the first tab added to an
                // empty control is "Tab0".
                frm1.tabControl2_Natayeg.TabPages.Add("Tab" + frm1.tabControl2_Natayeg.TabCount,
                    "جستجوی " + frm1.ShomarehTabSearch);
                frm1.tabControl2_Natayeg.SelectTab(frm1.tabControl2_Natayeg.TabCount - 1);
                // Tables[0] is indexed by the newly selected tab's position, so a row at that
                // index must already exist; otherwise the indexer throws and the catch shows the
                // error message.
                frm1.dataSet1_search_page1_my.Tables[0].Rows[frm1.tabControl2_Natayeg.SelectedIndex]["TotalSearchNumber"]
                    = ds.Tables[0].Rows.Count;
                frm1.dataSet1_search_page1_my.Tables[0].Rows[frm1.tabControl2_Natayeg.SelectedIndex]["NumOfNaqes"] =
                    naqes;
                frm1.dataSet1_search_page1_my.Tables[0].Rows[frm1.tabControl2_Natayeg.SelectedIndex]["NumOfKamel"] =
                    kamel;
                frm1.label17_totalNumber.Text = ds.Tables[0].Rows.Count.ToString();
                frm1.label11_naqes.Text = naqes.ToString();
                frm1.label17_kamel.Text = kamel.ToString();

                // Selects the first grid row only when the grid has rows, so an empty result does
                // not index a missing row.
                if (frm1.dgv_SearchMatni.Rows.Count != 0)
                    frm1.dgv_SearchMatni.Rows[0].Selected = true;


                frm1.tabControlTrees.SelectedTab = frm1.tabPageAdvance;
            }
            catch (Exception)
            {
                MessageBox.Show(" خطای جاری در بخش جستجو می باشد لطفا فرم جستجو را ببندید وعملیات را مجددا تکرار کنید ", "توجه",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnSearchSimple.Enabled = true;
            }
        }

        #region  MyPart : Functions And Subs

        /// <summary>
        /// Returns an empty string both when the title is added and when it already exists; only a
        /// blank or placeholder title returns a non-empty message.
        /// </summary>
        private string AddMokhatab(string Title)
        {
            string AReturn = "";
            Title = Title.Trim();
            if (Title == "" || Title == Noselect)
                return "موضوعی خالی است";
            // Single quotes are doubled so the title can sit inside a quoted literal, both in the
            // DataTable.Select filter and in the query text.
            var safeTitle = Title.Replace("'", "''");
            // When the bound combo already lists the title, the method returns at once, without
            // touching the database or selecting that entry.
            if (((DataTable) cmbMokhatabEdit.DataSource).Select(" Title = '" + safeTitle + "'").Length != 0) return AReturn;

            var tC = new Classes.cl_TCode();
            // CodeID 1 keeps these titles apart from the other kinds kept in the same TCode table;
            // the database check catches titles present there but missing from the combo.
            var tS = tC.GetList(string.Format(" where Title = '{0}' and CodeID={1} ", safeTitle, 1));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.Title = Title;
                tC.CodeID = 1;
                tC.insert();
            }


            // Both combos are refilled before the text is set, so the new title is in the list
            // when the edit combo selects it.
            FillcmbMokhatabEdit();
            FillcmbMokhatabSearch();
            cmbMokhatabEdit.Text = Title;


            return AReturn;
        }

        /// <summary>
        /// Follows the same check, insert and refill steps as AddMokhatab, but on the Ghaleb table
        /// with no code filter, so a name is unique across the whole table.
        /// </summary>
        private string AddGhaleb(string NameGhaleb)
        {
            string AReturn = "";
            NameGhaleb = NameGhaleb.Trim();
            if (NameGhaleb == "" || NameGhaleb == Noselect)
                return "موضوعی خالی است";
            var safeName = NameGhaleb.Replace("'", "''");
            if (((DataTable) cmbGhalebEdit.DataSource).Select(" NameGhaleb  = '" + safeName + "'").Length != 0)
                return AReturn;

            var tC = new Classes.cl_Ghaleb();
            var tS = tC.GetList(string.Format(" where NameGhaleb= '{0}' ", safeName));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.NameGhaleb = NameGhaleb;

                tC.insert();
            }


            FillcmbGhalebEdit();
            FillcmbGhalebSearch();
            cmbGhalebEdit.Text = NameGhaleb;

            return AReturn;
        }

        /// <summary>
        /// Same steps as AddMokhatab, using CodeID 2 in the shared TCode table, so the same title
        /// may exist once under each CodeID.
        /// </summary>
        private string AddMonasebat(string Title)
        {
            string AReturn = "";
            Title = Title.Trim();
            if (Title == "" || Title == Noselect)
                return "موضوعی خالی است";
            var safeTitle = Title.Replace("'", "''");
            if (((DataTable) cmbMonasebatEdit.DataSource).Select(" Title = '" + safeTitle + "'").Length != 0) return AReturn;

            var tC = new Classes.cl_TCode();
            var tS = tC.GetList(string.Format(" where Title = '{0}' and CodeID={1} ", safeTitle, 2));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.Title = Title;
                tC.CodeID = 2;
                tC.insert();
            }


            FillcmbMonasebatEdit();
            FillcmbMonasebatSearch();
            cmbMonasebatEdit.Text = Title;


            return AReturn;
        }

        /// <summary>
        /// Same steps on the TGrupe table, matched by the NaGrupe column; the name alone must be
        /// unique.
        /// </summary>
        private string AddGroup(string NameGrupe)
        {
            string AReturn = "";
            NameGrupe = NameGrupe.Trim();
            if (NameGrupe == "" || NameGrupe == Noselect)
                return "موضوعی خالی است";
            var safeName = NameGrupe.Replace("'", "''");
            if (((DataTable) cmbGruopEdit.DataSource).Select(" NaGrupe = '" + safeName + "'").Length != 0)
                return AReturn;

            var tC = new Classes.cl_TGrupe();
            var tS = tC.GetList(string.Format(" where NaGrupe= '{0}' ", safeName));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.NaGrupe = NameGrupe;

                tC.insert();
            }


            FillcmbGroupEdit();
            FillcmbGroupSearch();
            cmbGruopEdit.Text = NameGrupe;

            return AReturn;
        }

        /// <summary>
        /// Adds a level-3 TNemayeh entry under ParentID. The database check matches title, level
        /// and parent, so one title may exist under different parents; the combo check uses the
        /// title only. DoRefresh is not read.
        /// </summary>
        private string AddMozuKhas(string Titel, long ParentID, bool DoRefresh, string ParentPath)
        {
            var AReturn = "";
            Titel = Titel.Trim();
            if (Titel == "" || Titel == Noselect)
                return "موضوعی خالی است";
            var safeTitel = Titel.Replace("'", "''");
            if (((DataTable) cmbMozuKhasEdit.DataSource).Select(" Title = '" + safeTitel + "'").Length != 0) return AReturn;

            var tC = new Classes.cl_TNemayeh();
            var tS = tC.GetList(string.Format(" where Title= '{0}' and Sath={1} and PID={2} ", safeTitel, 3, ParentID));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.Title = Titel;
                tC.PID = ParentID;
                tC.Sath = 3;
                tC.ParentPath = ParentPath;

                tC.insert();
            }


            // Both combos are refilled for the same ParentID, so they list only the children of
            // that parent.
            FillcmbMozuKhasEdit(ParentID);
            FillcmbMozuKhasSearch(ParentID);
            cmbMozuKhasEdit.Text = Titel;


            return AReturn;
        }

        /// <summary>
        /// Same steps as AddMozuKhas, but at level 2 (Sath 2), with the uniqueness check again
        /// scoped to ParentID.
        /// </summary>
        private string AddMozuAm(string Titel, long ParentID, bool DoRefresh, string ParentPath)
        {
            var AReturn = "";
            Titel = Titel.Trim();
            if (Titel == "" || Titel == Noselect)
                return "موضوعی خالی است";
            var safeTitel = Titel.Replace("'", "''");
            if (((DataTable) cmbMozuAmEdit.DataSource).Select(" Title = '" + safeTitel + "'").Length != 0) return AReturn;

            var tC = new Classes.cl_TNemayeh();
            var tS = tC.GetList(string.Format(" where Title= '{0}' and Sath={1} and PID={2} ", safeTitel, 2, ParentID));
            if (tS.Tables[0].Rows.Count == 0)
            {
                tC.Title = Titel;
                tC.PID = ParentID;
                tC.Sath = 2;
                tC.ParentPath = ParentPath;

                tC.insert();
            }


            FillcmbMozuAmEdit(ParentID);
            // Lets pending window messages run between the two refills before the search combo is
            // filled.
            Application.DoEvents();
            FillcmbMozuAmSearch(ParentID);
            cmbMozuAmEdit.Text = Titel;


            return AReturn;
        }

        private void btnMozuViewDel_Click(object sender, EventArgs e)
        {
            // Stays -1 until a FID is read, which is how the finally block knows whether a fish
            // was involved.
            long AFid = -1;
            try
            {
                // Nothing is selected, so the method returns, and the finally block does nothing
                // because AFid is still -1.
                if (cmbMozuView.Text == "" || cmbMozuView.SelectedItem == null)
                {
                    return;
                }

                // SelectedValue is the id of the link row to delete; the other columns place the
                // entry in the tree: its level (Sath) and the ids of its ancestors at each level.
                var ASelectedValue = Convert.ToInt64(cmbMozuView.SelectedValue);
                AFid = Convert.ToInt64(((DataRowView) cmbMozuView.SelectedItem)["FID"]);
                var MozuKolliID = Convert.ToInt64(((DataRowView) cmbMozuView.SelectedItem)["MozuKolli"]);
                var MozuAmID = Convert.ToInt64(((DataRowView) cmbMozuView.SelectedItem)["MozuAm"]);
                var MozuKhasID = Convert.ToInt64(((DataRowView) cmbMozuView.SelectedItem)["MozuKhas"]);
                var MozuViewSath = Convert.ToInt64(((DataRowView) cmbMozuView.SelectedItem)["Sath"]);
                TreeNode NodeKolli = null, NodeAm = null, NodeKhas = null, NodeMozu = null;

                if (
                    MessageBox.Show(" آیا می خواهید فیش " + AFid + " از موضوع " + cmbMozuView.Text + " حذف شود ", " توجه ",
                        MessageBoxButtons.YesNo) == DialogResult.No) return;

                var cl = new Classes.cl_MidelMozu();
                // The database row is deleted first; the combo and tree updates that follow can
                // fail or return early without undoing it.
                cl.delete(ASelectedValue);
                var combDt = (DataTable) cmbMozuView.DataSource;
                // Indexing the table by SelectedIndex assumes the combo shows rows in table order.
                // Delete marks the row and AcceptChanges removes it, so the combo stops listing
                // it.
                combDt.Rows[cmbMozuView.SelectedIndex].Delete();
                combDt.AcceptChanges();
                if (combDt.Rows.Count == 0)
                {
                    txtMozuAmView.Text = "";
                    txtMozuKolliView.Text = "";
                    txtMozuKhasView.Text = "";
                    txtOlaviatKolli.Text = "";
                }

                // The tree is walked down level by level. Example: Sath 3 with MozuKolli 5, MozuAm
                // 12 and MozuKhas 40 first finds node 5, then asks GetNode for level 3 with 5, 12
                // and 40; a missing node at any step ends the tree update.
                NodeKolli = frm1.GetNode(1, frm1.treeView_mozu.Nodes[0], MozuKolliID, 0, 0);
                NodeMozu = NodeKolli;
                if (NodeKolli == null) return;

                if (MozuViewSath == 2)
                {
                    NodeAm = frm1.GetNode(2, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, 0);
                    if (NodeAm == null) return;
                    NodeMozu = NodeAm;
                }


                if (MozuViewSath == 3)
                {
                    NodeKhas = frm1.GetNode(3, frm1.treeView_mozu.Nodes[0], MozuKolliID, MozuAmID, MozuKhasID);
                    if (NodeKhas == null) return;
                    NodeMozu = NodeKhas;
                }

                if (NodeMozu == null) return;
                // Inside the node for the entry's level, the child for this link id is found and
                // removed; if it is not there, the tree is left as is.
                var RemoveNode = frm1.GetNode(NodeMozu, ASelectedValue);

                if (RemoveNode == null) return;
                RemoveNode.Remove();
            }
            catch (Exception)
            {
            }
            finally
            {
                // After the last entry leaves the combo, a fish that frm1 reports as having no
                // subject at all is added under the root subject, so it stays in the tree.
                if (AFid != -1 && cmbMozuView.Items.Count == 0)
                {
                    if (!frm1.HasMozu(AFid.ToString()))
                    {
                        frm1.AddFishToRootMozu(AFid);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other delete handlers, this one changes no tree; it only deletes the row and
        /// updates the combo and panel.
        /// </summary>
        private void btnManbaViewDel_Click(object sender, EventArgs e)
        {
            if (cmbManabeVirw.Text == "" || cmbManabeVirw.SelectedItem == null)
            {
                return;
            }

            var ASelectedValue = Convert.ToInt64(cmbManabeVirw.SelectedValue);
            var indx = frm1.tabControlFishes.SelectedIndex;
            // The fish number comes from the dataSet1 row at the index of the selected fish tab
            // and is used only in the confirmation text.
            var MyFid = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[indx]["MyFID"].ToString());
            if (
                MessageBox.Show(" آیا می خواهید منبع " + cmbManabeVirw.Text + " از فیش " + MyFid + " حذف شود ", " توجه ",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            var cl = new Classes.cl_FishManaba();
            cl.Delete(ASelectedValue);
            var combDt = (DataTable) cmbManabeVirw.DataSource;
            combDt.Rows[cmbManabeVirw.SelectedIndex].Delete();
            combDt.AcceptChanges();
            // Once the last source is removed, frm1 clears the source view panel.
            if (combDt.Rows.Count == 0) frm1.ClearPanelViewManba();
        }

        private void btnGroupViewDel_Click(object sender, EventArgs e)
        {
            if (cmbGruopView.Text == "" || cmbGruopView.SelectedItem == null)
            {
                return;
            }

            // IDGrupe is the group itself; it locates the group node, and the link id then locates
            // the fish under it.
            var ASelectedValue = Convert.ToInt64(cmbGruopView.SelectedValue); // id of middle Grupe
            var GroupID = Convert.ToInt64(((DataRowView) cmbGruopView.SelectedItem)["IDGrupe"]);
            var indx = frm1.tabControlFishes.SelectedIndex;
            var MyFid = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[indx]["MyFID"].ToString());
            if (
                MessageBox.Show(" آیا می خواهید فیش " + MyFid + " از گروه " + cmbGruopView.Text + " حذف شود ", " توجه ",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            var cl = new Classes.cl_TMIdelGrupe();
            cl.delete(ASelectedValue);

            // Passing -6 with the group id asks GetNode for this group's node; a null result ends
            // the handler.
            var GroupNode = frm1.GetNode(-6, GroupID);
            if (GroupNode == null) return;
            var FIDInGroup = frm1.GetNode(GroupNode, ASelectedValue);
            if (FIDInGroup == null) return;
            FIDInGroup.Remove();

            // The combo row is removed only after both tree lookups succeed and the node is
            // removed; a return above leaves it listed.
            var combDt = (DataTable) cmbGruopView.DataSource;
            combDt.Rows[cmbGruopView.SelectedIndex].Delete();
            combDt.AcceptChanges();
        }

        private void btnMonasebatViewDel_Click(object sender, EventArgs e)
        {
            if (cmbMonasebatView.Text == "" || cmbMonasebatView.SelectedItem == null)
            {
                return;
            }

            var ASelectedValue = Convert.ToInt64(cmbMonasebatView.SelectedValue);
            // CID is the code entry the fish is linked to; it finds that code's node before the
            // link id finds the child.
            var CID = Convert.ToInt64(((DataRowView) cmbMonasebatView.SelectedItem)["CID"]);
            var indx = frm1.tabControlFishes.SelectedIndex;
            var MyFid = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[indx]["MyFID"].ToString());
            if (
                MessageBox.Show(" آیا می خواهید فیش " + MyFid + " از مناسبت " + cmbMonasebatView.Text + " حذف شود ", " توجه ",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            var cl = new Classes.cl_MidelMo();
            // Occasions and audiences share the MidelMo link class; only the tree lookup code (-4
            // here, -5 for audiences) differs.
            cl.delete(ASelectedValue);

            var CodeNode = frm1.GetNode(-4, CID);
            if (CodeNode == null) return;
            var RemoveNode = frm1.GetNode(CodeNode, ASelectedValue);
            if (RemoveNode == null) return;
            RemoveNode.Remove();

            var combDt = (DataTable) cmbMonasebatView.DataSource;
            combDt.Rows[cmbMonasebatView.SelectedIndex].Delete();
            combDt.AcceptChanges();
        }

        private void btnMokhatabViewDel_Click(object sender, EventArgs e)
        {
            if (cmbMokhatabView.Text == "" || cmbMokhatabView.SelectedItem == null)
            {
                return;
            }

            var ASelectedValue = Convert.ToInt64(cmbMokhatabView.SelectedValue);
            var CID = Convert.ToInt64(((DataRowView) cmbMokhatabView.SelectedItem)["CID"]);
            var indx = frm1.tabControlFishes.SelectedIndex;
            var MyFid = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[indx]["MyFID"].ToString());
            if (
                MessageBox.Show(" آیا می خواهید فیش " + MyFid + " از مخاطب " + cmbMokhatabView.Text + " حذف شود ", " توجه ",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            var cl = new Classes.cl_MidelMo();
            cl.delete(ASelectedValue);

            // Same steps as the occasion handler, but looked up with -5.
            var CodeNode = frm1.GetNode(-5, CID);
            if (CodeNode == null) return;
            var RemoveNode = frm1.GetNode(CodeNode, ASelectedValue);
            if (RemoveNode == null) return;
            RemoveNode.Remove();

            var combDt = (DataTable) cmbMokhatabView.DataSource;
            combDt.Rows[cmbMokhatabView.SelectedIndex].Delete();
            combDt.AcceptChanges();
        }

        private void btnGhalebViewDel_Click(object sender, EventArgs e)
        {
            if (cmbGhalebView.Text == "" || cmbGhalebView.SelectedItem == null)
            {
                return;
            }

            var ASelectedValue = Convert.ToInt64(cmbGhalebView.SelectedValue);
            // The idGhaleb column plays the role of CID here and finds the type node through
            // GetNode with -16.
            var CID = Convert.ToInt64(((DataRowView) cmbGhalebView.SelectedItem)["idGhaleb"]);
            var indx = frm1.tabControlFishes.SelectedIndex;
            var MyFid = Convert.ToInt64(frm1.dataSet1.Tables[0].Rows[indx]["MyFID"].ToString());
            if (
                MessageBox.Show(" آیا می خواهید فیش " + MyFid + " از نوع " + cmbGhalebView.Text + " حذف شود ", " توجه ",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            var cl = new Classes.cl_MidelGhaleb();
            cl.delete(ASelectedValue);

            var TypeNode = frm1.GetNode(-16, CID);
            if (TypeNode == null) return;
            var RemoveNode = frm1.GetNode(TypeNode, ASelectedValue);
            if (RemoveNode == null) return;
            RemoveNode.Remove();

            // As in the other tree-linked handlers, the combo row goes last and only when the tree
            // node was found and removed.
            var combDt = (DataTable) cmbGhalebView.DataSource;
            combDt.Rows[cmbGhalebView.SelectedIndex].Delete();
            combDt.AcceptChanges();
        }

        #endregion
    }
}
