/*
 * Fills and links the edit and search combo boxes of FrmViewManba, and moves typing from the view
 * tab into the matching edit controls. Topic lists come from cl_TNemayeh as a three-level tree
 * keyed by Sath (1, 2, 3) and parent PID. Changing a level-1 or level-2 combo re-queries the next
 * level with the selected id as PID and selects its first real row, so a selection flows down
 * Kolli, then Am, then Khas, and frm1.ChechForClearMozuPath is told which level changed. Each list
 * filled here gets a placeholder row with id -1 at index 0, and the selection logic treats index 0
 * as "nothing chosen". Text edits in the author and date fields flag the current tab's row in
 * frm1.dataSet1, and pressing Enter in the Am combo adds missing Kolli and Am topics through frm1.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaBex
{
    public partial class FrmViewManba : Form
    {
        /// <summary>
        /// Loads level-2 topics (Sath=2) whose PID equals ParentID into cmbMozuAmSearch, ordered by
        /// title, with the placeholder row first. For example, ParentID 5 gives the filter " where
        /// Sath =2 AND PID=5 ".
        /// </summary>
        internal void FillcmbMozuAmSearch(Int64 ParentID)
        {
            WeldaBex.Classes.cl_TNemayeh objTNemayeh = new WeldaBex.Classes.cl_TNemayeh();
            DataSet dstTNemayeh = objTNemayeh.GetList(string.Format(" where Sath ={0} AND PID={1} ", 2.ToString(), ParentID), " order by Title ");
            // The placeholder gets NID -1, so a selected value of -1 means no topic. It is
            // inserted at index 0, which the handlers below treat as the empty position when a
            // query returns no rows.
            DataRow drNew = dstTNemayeh.Tables[0].NewRow();
            drNew["NID"] = -1;
            drNew["PID"] = 1L.ToString();
            drNew["Title"] = "بدون انتخاب";
            drNew["Sath"] = 2L.ToString();
            dstTNemayeh.Tables[0].Rows.InsertAt(drNew, 0);
            // This combo's own handler is detached while DataSource, DisplayMember and ValueMember
            // are set. Binding moves the selection, and until ValueMember is set, SelectedValue is
            // the whole row rather than an NID. That value would fail to parse and refill the Khas
            // search list with PID 0.
            cmbMozuAmSearch.SelectedIndexChanged -= new System.EventHandler(this.cmbMozuAmSearch_SelectedIndexChanged);
            cmbMozuAmSearch.DataSource = dstTNemayeh.Tables[0];

            cmbMozuAmSearch.DisplayMember = "Title";
            cmbMozuAmSearch.ValueMember = "NID";
            // The handler is re-attached only after ValueMember is set, so later user selections
            // yield NID values.
            cmbMozuAmSearch.SelectedIndexChanged += new System.EventHandler(this.cmbMozuAmSearch_SelectedIndexChanged);

        }

        /// <summary>
        /// When the user picks a general search topic, this handler refills the specific-topic
        /// search list with that topic's children. It then selects the first child, or the
        /// placeholder when there are none.
        /// </summary>
        private void cmbMozuAmSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMozuAmSearch.SelectedValue == null) return;
            Int64 parentid = -1;
            // On a failed parse, TryParse writes 0 into parentid, so the -1 initial value never
            // survives. The placeholder's own -1 parses normally and queries the children of PID
            // -1.
            Int64.TryParse(cmbMozuAmSearch.SelectedValue.ToString(), out   parentid);
            this.FillcmbMozuKhasSearch(parentid);
            // Index 1 is the first real child when the query returned rows. If the query returned
            // none, only the placeholder exists, at index 0.
            if (cmbMozuKhasSearch.Items.Count > 1) cmbMozuKhasSearch.SelectedIndex = 1; else cmbMozuKhasSearch.SelectedIndex = 0;
            // A list holding only the placeholder is disabled because it has nothing to choose.
            // Any real rows re-enable it.
            if (cmbMozuKhasSearch.Items.Count == 1) cmbMozuKhasSearch.Enabled = false; else cmbMozuKhasSearch.Enabled = true;
        }
        /// <summary>
        /// Loads level-3 topics (Sath=3) under ParentID into cmbMozuKhasEdit, ordered by title,
        /// with the same -1 placeholder at index 0 as the search variant.
        /// </summary>
        internal void FillcmbMozuKhasEdit(Int64 ParentID)
        {
            WeldaBex.Classes.cl_TNemayeh objTNemayeh = new WeldaBex.Classes.cl_TNemayeh();
            DataSet dstTNemayeh = objTNemayeh.GetList(string.Format(" where Sath ={0} AND PID={1} ", 3.ToString(), ParentID ), " order by Title ");
            DataRow drNew = dstTNemayeh.Tables[0].NewRow();
            drNew["NID"] = -1;
            drNew["PID"] = (2L).ToString();
            drNew["Title"] = "بدون انتخاب";
            drNew["Sath"] = 3L.ToString();
            dstTNemayeh.Tables[0].Rows.InsertAt(drNew, 0);
            // The handler detached around this binding belongs to cmbMozuAmEdit, not to the Khas
            // combo being bound. It is re-attached right after ValueMember is set.
            cmbMozuAmEdit.SelectedIndexChanged -= new System.EventHandler(this.cmbFishMozuAm_SelectedIndexChanged);
            cmbMozuKhasEdit.DataSource = dstTNemayeh.Tables[0];
            cmbMozuKhasEdit.DisplayMember = "Title";
            cmbMozuKhasEdit.ValueMember = "NID";
            cmbMozuAmEdit.SelectedIndexChanged += new System.EventHandler(this.cmbFishMozuAm_SelectedIndexChanged);
        }
        /// <summary>
        /// Loads level-3 topics under ParentID into cmbMozuKhasSearch with a leading placeholder.
        /// cmbMozuAmSearch_SelectedIndexChanged calls this and then chooses the index.
        /// </summary>
        internal void FillcmbMozuKhasSearch(Int64 ParentID)
        {
            WeldaBex.Classes.cl_TNemayeh objTNemayeh = new WeldaBex.Classes.cl_TNemayeh();
            DataSet dstTNemayeh = objTNemayeh.GetList(string.Format(" where Sath ={0} AND PID={1} ", 3.ToString(), ParentID), " order by Title ");
            DataRow drNew = dstTNemayeh.Tables[0].NewRow();
            drNew["NID"] = -1;
            drNew["PID"] = 2L.ToString();
            drNew["Title"] = "بدون انتخاب";
            drNew["Sath"] = 3L.ToString();
            dstTNemayeh.Tables[0].Rows.InsertAt(drNew, 0);
            // As in the edit variant, the handler unhooked here is the Am search combo's handler,
            // wrapped around the binding of the Khas search combo.
            cmbMozuAmSearch.SelectedIndexChanged -= new System.EventHandler(this.cmbMozuAmSearch_SelectedIndexChanged);
            cmbMozuKhasSearch.DataSource = dstTNemayeh.Tables[0];
            cmbMozuKhasSearch.DisplayMember = "Title";
            cmbMozuKhasSearch.ValueMember = "NID";
            cmbMozuAmSearch.SelectedIndexChanged += new System.EventHandler(this.cmbMozuAmSearch_SelectedIndexChanged);
        }
        /// <summary>
        /// Fills cmbMokhatabEdit from cl_TCode rows whose CodeID is 1, ordered by title. cl_TCode
        /// serves more than one list by CodeID: this one uses 1 and FillcmbMonasebatEdit uses 2.
        /// </summary>
        internal void FillcmbMokhatabEdit()
        {
            WeldaBex.Classes.cl_TCode objcl_TCode = new WeldaBex.Classes.cl_TCode();
            DataSet dstcl_TCode = objcl_TCode.GetList(" where CodeID = " + 1.ToString(), " order by Title ");
            DataRow drNew = dstcl_TCode.Tables[0].NewRow();
            // CID -1 marks the placeholder, following the same -1 convention as the topic lists.
            // The CodeID column is set to match the query so the row fits the table.
            drNew["CID"] = -1;
            drNew["CodeID"] = 1L;
            drNew["Title"] = "بدون انتخاب";
            dstcl_TCode.Tables[0].Rows.InsertAt(drNew, 0);
            cmbMokhatabEdit.DataSource = dstcl_TCode.Tables[0];
            cmbMokhatabEdit.DisplayMember = "Title";
            cmbMokhatabEdit.ValueMember = "CID";
        }
        /// <summary>
        /// Same pattern as FillcmbMokhatabEdit, but it reads the cl_TCode rows with CodeID 2 into
        /// cmbMonasebatEdit.
        /// </summary>
        internal void FillcmbMonasebatEdit()
        {
            WeldaBex.Classes.cl_TCode objcl_TCode = new WeldaBex.Classes.cl_TCode();
            DataSet dstcl_TCode = objcl_TCode.GetList(" where CodeID = " + 2.ToString(), " order by Title ");
            DataRow drNew = dstcl_TCode.Tables[0].NewRow();
            drNew["CID"] = -1;
            drNew["CodeID"] = 2L;
            drNew["Title"] = "بدون انتخاب";
            dstcl_TCode.Tables[0].Rows.InsertAt(drNew, 0);
            cmbMonasebatEdit.DataSource = dstcl_TCode.Tables[0];
            cmbMonasebatEdit.DisplayMember = "Title";
            cmbMonasebatEdit.ValueMember = "CID";
        }

        /// <summary>
        /// Refills the Khas edit list with the children of the selected Am topic and selects the
        /// first real one. It then calls frm1.ChechForClearMozuPath for the Am level. Its body
        /// matches cmbFishMozuAm_SelectedIndexChanged.
        /// </summary>
        private void cmbMozuAmEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from the query, the parse or the binding is discarded. The Khas list
            // stays in whatever state it reached.
            try
            {
                // SelectedValue is null while the combo has no data source or no selected item,
                // and then nothing is refilled.
                if (cmbMozuAmEdit.SelectedValue == null) return;
                Int64 parentid = -1;
                Int64.TryParse(cmbMozuAmEdit.SelectedValue.ToString(), out   parentid);
                FillcmbMozuKhasEdit(parentid);
                // Selects the first real Khas child if any were returned, otherwise the
                // placeholder at index 0.
                if (cmbMozuKhasEdit.Items.Count > 1) cmbMozuKhasEdit.SelectedIndex = 1; else cmbMozuKhasEdit.SelectedIndex = 0;
                // ChechForClearMozuPath runs only after the Khas list and its selection are
                // settled.
                frm1.ChechForClearMozuPath(Enums.MyObjects.MozuAm);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// FillcmbMozuKhasEdit detaches and re-attaches this handler on cmbMozuAmEdit. Each Am
        /// selection refills Khas edit and selects its first real row.
        /// </summary>
        private void cmbFishMozuAm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMozuAmEdit.SelectedValue == null) return;
                Int64 parentid = -1;
                Int64.TryParse(cmbMozuAmEdit.SelectedValue.ToString(), out   parentid);
                FillcmbMozuKhasEdit(parentid);
                if (cmbMozuKhasEdit.Items.Count > 1) cmbMozuKhasEdit.SelectedIndex = 1; else  cmbMozuKhasEdit.SelectedIndex = 0;
                frm1.ChechForClearMozuPath(Enums.MyObjects.MozuAm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Flags the row of frm1.dataSet1.Tables[0] that belongs to the current tab by setting its
        /// ChangFish column to true. The sender and event arguments are ignored, so callers pass
        /// null.
        /// </summary>
        void CurentFishChangFun(object sender, EventArgs e)
        {

            // No row is flagged while frm1.FlagOpen is true. The row index is the selected tab
            // index, so the table rows must stay in the same order as the tabs of
            // tabControlFishes. A value of -1 means no tab is selected.
            if (!frm1.FlagOpen)
                if (!(frm1.tabControlFishes.SelectedIndex == -1))
                {
                    frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["ChangFish"] = true;
                }
        }

        /// <summary>
        /// When Enter is released in the Am edit combo, this handler adds typed Kolli and Am titles
        /// that are not yet in the lists, and adds matching tree nodes. All errors are discarded.
        /// </summary>
        private void cmbFishMozuAm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // InserNoOnvan runs on every Enter before any check, so it runs even when the
                    // Am text is empty and nothing else is added.
                    InserNoOnvan();
                    // Both texts are captured before any adding, because adding a Kolli can change
                    // the selection and the Am list.
                    string strNewMozuKolli = cmbMozuKolliEdit.Text;
                    string strNewMozuAm = cmbMozuAmEdit.Text;
                    // Empty text or the placeholder title means there is no Am topic to add, so
                    // the Kolli check is skipped as well.
                    if (strNewMozuAm == "" || strNewMozuAm == "بدون انتخاب")
                    {
                        return;
                    }
                    // Starts as the id of the selected Kolli row. If the typed Kolli title turns
                    // out to be new, the id is read again after that title is added.
                    Int64 iPidKoli = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                    // Searches the Kolli combo's bound table for a level-1 row with exactly the
                    // typed title. Zero matches means the Kolli title is new.
                    if (((DataTable)cmbMozuKolliEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} ", strNewMozuKolli, 1)).Length == 0)
                    {
                        string strNzir = "";
                        // A new Kolli is added with false and an empty strNzir. The Am branch
                        // below passes true and the parent id as text.
                        AddMozuKolli(strNewMozuKolli, false, strNzir);
                        // Read again after AddMozuKolli so that the new Kolli's id becomes the
                        // parent of the Am topic. This depends on the new row being selected after
                        // AddMozuKolli returns.
                        iPidKoli = Convert.ToInt64(cmbMozuKolliEdit.SelectedValue);
                        //نمایش در درخت همه
                        AddNodeToTreeMozuKolli(strNewMozuKolli, iPidKoli);
                        // Puts the typed Am title back into the combo. If the Kolli selection
                        // changed, the Kolli handler would have refilled the Am list and replaced
                        // its text.
                        cmbMozuAmEdit.Text = strNewMozuAm;
                    }
                    // The existence check is limited to the chosen parent. An Am title already
                    // stored under Kolli 3 is added again when Kolli 4 is selected, because the
                    // PID filter differs.
                    if (((DataTable)cmbMozuAmEdit.DataSource).Select(string.Format(" Title= '{0}' and Sath={1} and PID={2} ", strNewMozuAm, 2, iPidKoli)).Length == 0)
                    {
                        string strNzir = iPidKoli.ToString();
                        // The parent id is passed twice, once as a number and once as its string
                        // form in strNzir.
                        frm1.AddMozuAm(strNewMozuAm, iPidKoli, true, strNzir);
                        // Read after AddMozuAm. AddNodeToTreeMozuAm gets both the parent id and
                        // this id, so the new node lands under its Kolli node.
                        Int64 iPidAm = Convert.ToInt64(cmbMozuAmEdit.SelectedValue);
                        frm1.AddNodeToTreeMozuAm(strNewMozuAm, iPidKoli, iPidAm);
                    }

                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// When the Kolli selection changes, this handler reloads the Am edit list for that parent
        /// and forces an Am selection so the Khas list follows. It then tells frm1 that the Kolli
        /// level changed.
        /// </summary>
        private void cmbFishMozuKolli_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Int64 parentid = -1;
                // A null SelectedValue throws here. The catch discards it, so neither the list nor
                // frm1 is updated.
                Int64.TryParse(cmbMozuKolliEdit.SelectedValue.ToString(), out   parentid);
                FillcmbMozuAmEdit(parentid);
                // Setting -1 first makes the next assignment a real index change. That guarantees
                // cmbMozuAmEdit raises SelectedIndexChanged and refills Khas, even when the new
                // index equals the old one, for example 1 followed by 1 after switching Kolli.
                cmbMozuAmEdit.SelectedIndex = -1;
                if (cmbMozuAmEdit.Items.Count > 1) cmbMozuAmEdit.SelectedIndex = 1; else
                {
                    // When no real Am rows exist, the same -1 then 0 sequence still fires the Am
                    // handler, so the Khas list is rebuilt from the placeholder's -1.
                    cmbMozuAmEdit.SelectedIndex = -1;
                    cmbMozuAmEdit.SelectedIndex = 0;
                }
                frm1.ChechForClearMozuPath(Enums.MyObjects.MozuKolli);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Khas is the last level and has no child list, so only frm1 is notified.
        /// </summary>
        private void cmbMozuKhasEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            frm1.ChechForClearMozuPath(Enums.MyObjects.MozuKhas);
        }

        /// <summary>
        /// Each text change in the author combo flags the current tab's row as changed and mirrors
        /// the text into its view box.
        /// </summary>
        private void cmbNevisandehEdit_TextChanged(object sender, EventArgs e)
        {
            CurentFishChangFun(null, null); 
            txtNevisandehView.Text = cmbNevisandehEdit.Text;
        }

        /// <summary>
        /// Flags the row as changed just like the author handler. The text copied into
        /// txtNevisandehView is the author combo's text, not the date.
        /// </summary>
        private void maskDateEdit_TextChanged(object sender, EventArgs e)
        {
            CurentFishChangFun(null, null); 
            txtNevisandehView.Text = cmbNevisandehEdit.Text;
        }

        /// <summary>
        /// After the date box is validated, this handler checks that a non-empty date splits into
        /// year, month and day. If it does not, it warns the user and returns focus to the box.
        /// </summary>
        private void maskedTextBox1_date_Validated(object sender, EventArgs e)
        {
            try
            {
                // With IncludeLiterals, Text keeps the separators, so an untouched mask reads as
                // the separators alone and can be recognised below.
                maskDateEdit.TextMaskFormat = MaskFormat.IncludeLiterals;
                // After Trim, text that is only the separators means no digits were entered. An
                // empty date is accepted without checking.
                if (maskDateEdit.Text.Trim() != "/  /")
                {
                    Int16 iye;
                    Byte imahe;
                    Byte irooz;
                    // The date is valid only when SpliteDate returns ActionState.Compelet. The
                    // year is read as Int16 and the month and day as Byte.
                    if (!(Form1.SpliteDate(out iye, out imahe, out irooz, maskDateEdit.Text) == ActionState.Compelet))
                    {
                        MessageBox.Show(" قالب تاریخ صحیح نمی باشد لطفا دوباره تلاش کنید ",
                                              "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        // Focus goes back to the date box so the user can correct it. The warning
                        // box is right-aligned.
                        maskDateEdit.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Restored in finally so that, even after an exception, other code that reads Text
                // gets only the digits, without separators or prompt characters.
                maskDateEdit.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            }
        }

        /// <summary>
        /// Shared KeyPress handler for the view tab. It finds the edit control paired with the
        /// sender by control name, switches to the Edit tab, writes the view text plus the typed
        /// character into that control, focuses it and moves the caret to the end. For example,
        /// typing x in txtMozuKolliView when it holds ab leaves abx in cmbMozuKolliEdit.
        /// </summary>
        private void txtMozuKolliView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The test compares the exact runtime type name, so a control whose type derives from
            // TextBox matches neither this branch nor the ComboBox branch.
            if (sender.GetType().Name == "TextBox")
                switch (((TextBox)sender).Name)
                {
                    case "txtMozuKolliView":
                        tabControl1.SelectTab("Edit");
                        cmbMozuKolliEdit.Text = txtMozuKolliView.Text + e.KeyChar.ToString();
                        cmbMozuKolliEdit.Focus();
                        // Select with length 0 places the caret after the typed character, so
                        // further typing continues at the end.
                        cmbMozuKolliEdit.Select(cmbMozuKolliEdit.Text.Length, 0);
                        break;
                    case "txtMozuAmView":
                        tabControl1.SelectTab("Edit");
                        // Parent levels are written before the typed level. If setting a combo's
                        // Text selects a matching item, the cascade handlers refill the child list
                        // before the child's own text is written.
                        cmbMozuKolliEdit.Text = txtMozuKolliView.Text;
                        cmbMozuAmEdit.Text = txtMozuAmView.Text + e.KeyChar.ToString();
                        cmbMozuAmEdit.Focus();
                        cmbMozuAmEdit.Select(cmbMozuAmEdit.Text.Length, 0);
                        break;
                    case "txtMozuKhasView":
                        tabControl1.SelectTab("Edit");
                        // For Khas, both parent levels are copied from their view boxes first, in
                        // Kolli then Am order, for the same cascade reason.
                        cmbMozuKolliEdit.Text = txtMozuKolliView.Text;
                        cmbMozuAmEdit.Text = txtMozuAmView.Text;
                        cmbMozuKhasEdit.Text = txtMozuKhasView.Text + e.KeyChar.ToString();
                        cmbMozuKhasEdit.Focus();
                        cmbMozuKhasEdit.Select(cmbMozuKhasEdit.Text.Length, 0);
                        break;
                    case "txtNevisandehView":
                        tabControl1.SelectTab("Edit");
                        cmbNevisandehEdit.Text = txtNevisandehView.Text + e.KeyChar.ToString();
                        cmbNevisandehEdit.Focus();
                        cmbNevisandehEdit.Select(cmbNevisandehEdit.Text.Length, 0);
                        break;

                    // A key in any book field first copies all six book view values to the book
                    // edit page, so the whole record moves across. The inner switch then appends
                    // the key to the field that was typed in.
                    case "txtketabOnvanView":
                    case "txtketabNevisandehView":
                    case "txtKetabNasherView":
                    case "txtKetabChapView":
                    case "txtKetabJeldView":
                    case "txtKetabSafheView":
                        tabControl1.SelectTab("Edit");
                        // Each source group has its own page in tabControlManbaEdit. Book uses
                        // tabPage1, and the groups below use tabPage2, 3, 4, 5 and 7.
                        tabControlManbaEdit.SelectTab(tabPage1);
                        cmbketabOnvanEdit.Text = txtketabOnvanView.Text;
                        cmbketabNevisandehEdit.Text = txtketabNevisandehView.Text;
                        cmbKetabNasherEdit.Text = txtKetabNasherView.Text;
                        txtKetabChapEdit.Text = txtKetabChapView.Text;
                        txtKetabJeldEdit.Text = txtKetabJeldView.Text;
                        txtKetabSafheEdit.Text = txtKetabSafheView.Text;
                        switch (((TextBox)sender).Name)
                        {
                            case "txtketabOnvanView":
                                cmbketabOnvanEdit.Text = txtketabOnvanView.Text + e.KeyChar.ToString();
                                cmbketabOnvanEdit.Focus();
                                cmbketabOnvanEdit.Select(cmbketabOnvanEdit.Text.Length, 0);
                                break;
                            case "txtketabNevisandehView":
                                cmbketabNevisandehEdit.Text = txtketabNevisandehView.Text + e.KeyChar.ToString();
                                cmbketabNevisandehEdit.Focus();
                                cmbketabNevisandehEdit.Select(cmbketabNevisandehEdit.Text.Length, 0);
                                break;
                            case "txtKetabNasherView":
                                cmbKetabNasherEdit.Text = txtKetabNasherView.Text + e.KeyChar.ToString();
                                cmbKetabNasherEdit.Focus();
                                cmbKetabNasherEdit.Select(cmbKetabNasherEdit.Text.Length, 0);
                                break;
                            case "txtKetabChapView":
                                txtKetabChapEdit.Text = txtKetabChapView.Text + e.KeyChar.ToString();
                                txtKetabChapEdit.Focus();
                                txtKetabChapEdit.Select(txtKetabChapEdit.Text.Length, 0);
                                break;
                            case "txtKetabJeldView":
                                txtKetabJeldEdit.Text = txtKetabJeldView.Text + e.KeyChar.ToString();
                                txtKetabJeldEdit.Focus();
                                txtKetabJeldEdit.Select(txtKetabJeldEdit.Text.Length, 0);
                                break;
                            case "txtKetabSafheView":
                                txtKetabSafheEdit.Text = txtKetabSafheView.Text + e.KeyChar.ToString();
                                txtKetabSafheEdit.Focus();
                                txtKetabSafheEdit.Select(txtKetabSafheEdit.Text.Length, 0);
                                break;
                        }
                        break;

                    // In this group the edit control gets only the typed character, not the view
                    // text plus the character, and no caret position is set. The description box
                    // is the exception: it appends and moves the caret like the other groups.
                    case "txtTaAyeView":
                    case "txtAzAyeView":
                    case "txtSurehShomarehView":
                    case "txtTozihatView":
                        tabControl1.SelectTab("Edit");
                        tabControlManbaEdit.SelectTab(tabPage2);
                        combobox3_qo_ta5.Text = txtTaAyeView.Text;
                        combobox2_qo_az4.Text = txtAzAyeView.Text;
                        comboBox8_qo_saf3.Text = txtSafheView.Text;
                        comboBox7_qo_shoma2.Text = txtSurehShomarehView.Text;
                        comboBox6_qo_sure1.Text = txtSurehNameView.Text;
                        textBox4__qo_toz6.Text = txtTozihatView.Text;
                        // The case labels here cover the six controls of this page. The outer
                        // switch routes only four sender names into this group.
                        switch (((TextBox)sender).Name)
                        {
                            case "txtSurehNameView":
                                comboBox6_qo_sure1.Text = e.KeyChar.ToString();
                                comboBox6_qo_sure1.Focus();
                                break;
                            case "txtSurehShomarehView":
                                comboBox7_qo_shoma2.Text = e.KeyChar.ToString();
                                comboBox7_qo_shoma2.Focus();
                                break;
                            case "txtSafheView":
                                comboBox8_qo_saf3.Text = e.KeyChar.ToString();
                                comboBox8_qo_saf3.Focus();
                                break;

                            case "txtAzAyeView":
                                combobox2_qo_az4.Text = e.KeyChar.ToString();
                                combobox2_qo_az4.Focus();
                                break;
                            case "txtTaAyeView":
                                combobox3_qo_ta5.Text = e.KeyChar.ToString();
                                combobox3_qo_ta5.Focus();
                                break;
                            case "txtTozihatView":
                                textBox4__qo_toz6.Text = txtTozihatView.Text + e.KeyChar.ToString();
                                textBox4__qo_toz6.Focus();
                                textBox4__qo_toz6.Select(textBox4__qo_toz6.Text.Length, 0);
                                break;
                        }
                        break;

                    // Same copy-all-then-append pattern for the six fields on tabPage3.
                    case "txtMatNoView":
                    case "txtMatNameView":
                    case "txtMatShomarehView":
                    case "txtMatSafheView":
                    case "txtMatNevisandeView":
                    case "txtMatDateView":
                        tabControl1.SelectTab("Edit");
                        tabControlManbaEdit.SelectTab(tabPage3);
                        cmbMatNoEdit.Text = txtMatNoView.Text;
                        cmbMatNameEdit.Text = txtMatNameView.Text;
                        cmbMatShomarehEdit.Text = txtMatShomarehView.Text;
                        cmbMatSafheEdit.Text = txtMatSafheView.Text;
                        cmbMatNevisandeEdit.Text = txtMatNevisandeView.Text;
                        cmbMatDateEdit.Text = txtMatDateView.Text;
                        switch (((TextBox)sender).Name)
                        {
                            case "txtMatNoView":
                                cmbMatNoEdit.Text = txtMatNoView.Text + e.KeyChar.ToString();
                                cmbMatNoEdit.Focus();
                                cmbMatNoEdit.Select(cmbMatNoEdit.Text.Length, 0);
                                break;
                            case "txtMatNameView":
                                cmbMatNameEdit.Text = txtMatNameView.Text + e.KeyChar.ToString();
                                cmbMatNameEdit.Focus();
                                cmbMatNameEdit.Select(cmbMatNameEdit.Text.Length, 0);
                                break;
                            case "txtMatShomarehView":
                                cmbMatShomarehEdit.Text = txtMatShomarehView.Text + e.KeyChar.ToString();
                                cmbMatShomarehEdit.Focus();
                                cmbMatShomarehEdit.Select(cmbMatShomarehEdit.Text.Length, 0);
                                break;
                            case "txtMatSafheView":
                                cmbMatSafheEdit.Text = txtMatSafheView.Text + e.KeyChar.ToString();
                                cmbMatSafheEdit.Focus();
                                cmbMatSafheEdit.Select(cmbMatSafheEdit.Text.Length, 0);
                                break;
                            case "txtMatNevisandeView":
                                cmbMatNevisandeEdit.Text = txtMatNevisandeView.Text + e.KeyChar.ToString();
                                cmbMatNevisandeEdit.Focus();
                                cmbMatNevisandeEdit.Select(cmbMatNevisandeEdit.Text.Length, 0);
                                break;
                            case "txtMatDateView":
                                cmbMatDateEdit.Text = txtMatDateView.Text + e.KeyChar.ToString();
                                cmbMatDateEdit.Focus();
                                cmbMatDateEdit.Select(cmbMatDateEdit.Text.Length, 0);
                                break;
                        }
                        break;

                    // Same pattern for the four fields on tabPage4.
                    case "txtInternetAddressView":
                    case "txtInternetNameView":
                    case "txtInternetNevisandeView":
                    case "txtInternetNaqleqolView":
                        tabControl1.SelectTab("Edit");
                        tabControlManbaEdit.SelectTab(tabPage4);
                        cmbInternetAddressEdit.Text = txtInternetAddressView.Text;
                        cmbInternetNameEdit.Text = txtInternetNameView.Text;
                        cmbInternetNevisandeEdit.Text = txtInternetNevisandeView.Text;
                        cmbInternetNaqleqolEdit.Text = txtInternetNaqleqolView.Text;
                        switch (((TextBox)sender).Name)
                        {
                            case "txtInternetAddressView":
                                cmbInternetAddressEdit.Text = txtInternetAddressView.Text + e.KeyChar.ToString();
                                cmbInternetAddressEdit.Focus();
                                cmbInternetAddressEdit.Select(cmbInternetAddressEdit.Text.Length, 0);
                                break;
                            case "txtInternetNameView":
                                cmbInternetNameEdit.Text = txtInternetNameView.Text + e.KeyChar.ToString();
                                cmbInternetNameEdit.Focus();
                                cmbInternetNameEdit.Select(cmbInternetNameEdit.Text.Length, 0);
                                break;
                            case "txtInternetNevisandeView":
                                cmbInternetNevisandeEdit.Text = txtInternetNevisandeView.Text + e.KeyChar.ToString();
                                cmbInternetNevisandeEdit.Focus();
                                cmbInternetNevisandeEdit.Select(cmbInternetNevisandeEdit.Text.Length, 0);
                                break;
                            case "txtInternetNaqleqolView":
                                cmbInternetNaqleqolEdit.Text = txtInternetNaqleqolView.Text + e.KeyChar.ToString();
                                cmbInternetNaqleqolEdit.Focus();
                                cmbInternetNaqleqolEdit.Select(cmbInternetNaqleqolEdit.Text.Length, 0);
                                break;
                        }
                        break;

                    // Same pattern for the four fields on tabPage5.
                    case "txtCDNameView":
                    case "txtCDTolidKonandeView":
                    case "txtCDNegareshView":
                    case "txtCDTozihView":
                        tabControl1.SelectTab("Edit");
                        tabControlManbaEdit.SelectTab(tabPage5);
                        cmbCDNameEdit.Text = txtCDNameView.Text;
                        cmbCDTolidKonandeEdit.Text = txtCDTolidKonandeView.Text;
                        cmbCDNegareshEdit.Text = txtCDNegareshView.Text;
                        cmbCDTozihEdit.Text = txtCDTozihView.Text;
                        switch (((TextBox)sender).Name)
                        {
                            case "txtCDNameView":
                                cmbCDNameEdit.Text = txtCDNameView.Text + e.KeyChar.ToString();
                                cmbCDNameEdit.Focus();
                                cmbCDNameEdit.Select(cmbCDNameEdit.Text.Length, 0);
                                break;
                            case "txtCDTolidKonandeView":
                                cmbCDTolidKonandeEdit.Text = txtCDTolidKonandeView.Text + e.KeyChar.ToString();
                                cmbCDTolidKonandeEdit.Focus();
                                cmbCDTolidKonandeEdit.Select(cmbCDTolidKonandeEdit.Text.Length, 0);
                                break;
                            case "txtCDNegareshView":
                                cmbCDNegareshEdit.Text = txtCDNegareshView.Text + e.KeyChar.ToString();
                                cmbCDNegareshEdit.Focus();
                                cmbCDNegareshEdit.Select(cmbCDNegareshEdit.Text.Length, 0);
                                break;
                            case "txtCDTozihView":
                                cmbCDTozihEdit.Text = txtCDTozihView.Text + e.KeyChar.ToString();
                                cmbCDTozihEdit.Focus();
                                cmbCDTozihEdit.Select(cmbCDTozihEdit.Text.Length, 0);
                                break;
                        }
                        break;

                    // Same pattern for the six fields on tabPage7.
                    case "txtNaqlQolGuyandeView":
                    case "txtNaqlQolMonasebatView":
                    case "txtNaqlQolEmailView":
                    case "txtNaqlQolMakanView":
                    case "txtNaqlQolTelView":
                    case "txtNaqlQolDateView":
                        tabControl1.SelectTab("Edit");
                        tabControlManbaEdit.SelectTab(tabPage7);
                        cmbNaqlQolGuyandeEdit.Text = txtNaqlQolGuyandeView.Text;
                        cmbNaqlQolMonasebatEdit.Text = txtNaqlQolMonasebatView.Text;
                        cmbNaqlQolEmailEdit.Text = txtNaqlQolEmailView.Text;
                        cmbNaqlQolMakanEdit.Text = txtNaqlQolMakanView.Text;
                        cmbNaqlQolTelEdit.Text = txtNaqlQolTelView.Text;
                        cmbNaqlQolDateEdit.Text = txtNaqlQolDateView.Text;
                        switch (((TextBox)sender).Name)
                        {
                            case "txtNaqlQolGuyandeView":
                                cmbNaqlQolGuyandeEdit.Text = txtNaqlQolGuyandeView.Text + e.KeyChar.ToString();
                                cmbNaqlQolGuyandeEdit.Focus();
                                cmbNaqlQolGuyandeEdit.Select(cmbNaqlQolGuyandeEdit.Text.Length, 0);
                                break;
                            case "txtNaqlQolMonasebatView":
                                cmbNaqlQolMonasebatEdit.Text = txtNaqlQolMonasebatView.Text + e.KeyChar.ToString();
                                cmbNaqlQolMonasebatEdit.Focus();
                                cmbNaqlQolMonasebatEdit.Select(cmbNaqlQolMonasebatEdit.Text.Length, 0);
                                break;
                            case "txtNaqlQolEmailView":
                                cmbNaqlQolEmailEdit.Text = txtNaqlQolEmailView.Text + e.KeyChar.ToString();
                                cmbNaqlQolEmailEdit.Focus();
                                cmbNaqlQolEmailEdit.Select(cmbNaqlQolEmailEdit.Text.Length, 0);
                                break;
                            case "txtNaqlQolMakanView":
                                cmbNaqlQolMakanEdit.Text = txtNaqlQolMakanView.Text + e.KeyChar.ToString();
                                cmbNaqlQolMakanEdit.Focus();
                                cmbNaqlQolMakanEdit.Select(cmbNaqlQolMakanEdit.Text.Length, 0);
                                break;
                            case "txtNaqlQolTelView":
                                cmbNaqlQolTelEdit.Text = txtNaqlQolTelView.Text + e.KeyChar.ToString();
                                cmbNaqlQolTelEdit.Focus();
                                cmbNaqlQolTelEdit.Select(cmbNaqlQolTelEdit.Text.Length, 0);
                                break;
                            case "txtNaqlQolDateView":
                                cmbNaqlQolDateEdit.Text = txtNaqlQolDateView.Text + e.KeyChar.ToString();
                                cmbNaqlQolDateEdit.Focus();
                                cmbNaqlQolDateEdit.Select(cmbNaqlQolDateEdit.Text.Length, 0);
                                break;
                        }
                        break;
                }

            // Combo boxes on the view tab map one-to-one to edit combos on the Edit tab. There is
            // no inner page switch, and only the typed combo's text is carried over.
            if (sender.GetType().Name == "ComboBox")
                switch (((ComboBox)sender).Name)
                {
                    case "cmbMokhatabView":
                        tabControl1.SelectTab("Edit");
                        cmbMokhatabEdit.Text = cmbMokhatabView.Text + e.KeyChar.ToString();
                        cmbMokhatabEdit.Focus();
                        cmbMokhatabEdit.Select(cmbMokhatabEdit.Text.Length, 0);
                        break;
                    case "cmbMonasebatView":
                        tabControl1.SelectTab("Edit");
                        cmbMonasebatEdit.Text = cmbMonasebatView.Text + e.KeyChar.ToString();
                        cmbMonasebatEdit.Focus();
                        cmbMonasebatEdit.Select(cmbMonasebatEdit.Text.Length, 0);
                        break;
                    case "cmbGruopView":
                        tabControl1.SelectTab("Edit");
                        cmbGruopEdit.Text = cmbGruopView.Text + e.KeyChar.ToString();
                        cmbGruopEdit.Focus();
                        cmbGruopEdit.Select(cmbGruopEdit.Text.Length, 0);
                        break;
                    case "cmbGhalebView":
                        tabControl1.SelectTab("Edit");
                        cmbGhalebEdit.Text = cmbGhalebView.Text + e.KeyChar.ToString();
                        cmbGhalebEdit.Focus();
                        cmbGhalebEdit.Select(cmbGhalebEdit.Text.Length, 0);
                        break;
                }

        }

        /// <summary>
        /// When a book title is chosen, this handler looks the title up in cl_Book and fills in the
        /// author, publisher and print-run fields. If the title is unknown, it clears them. A blank
        /// title leaves them unchanged.
        /// </summary>
        private void cmbketabOnvanEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbketabOnvanEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Book objcl_Book = new WeldaBex.Classes.cl_Book();
                // Single quotes in the title are doubled so that the name stays one SQL string
                // literal; for example, it's becomes 'it''s'.
                System.Data.DataSet dstcl_Book = objcl_Book.GetList(" where Name='" + cmbketabOnvanEdit.Text.Trim().Replace("'", "''") + "'");

                // When several books share the name, Fetch reads only row 0.
                if (dstcl_Book.Tables[0].Rows.Count != 0)
                {
                    objcl_Book.Fetch(dstcl_Book, 0);
                    // Each field is emptied first and then filled through SelectedText. The
                    // fetched value replaces the old text instead of being added to it.
                    if (cmbketabNevisandehEdit.Text != "") cmbketabNevisandehEdit.Text = "";
                    cmbketabNevisandehEdit.SelectedText = objcl_Book.Aouther;
                    if (cmbKetabNasherEdit.Text != "") cmbKetabNasherEdit.Text = "";
                    cmbKetabNasherEdit.SelectedText = objcl_Book.Nasher;
                    if (txtKetabChapEdit.Text != "") txtKetabChapEdit.Text = "";
                    txtKetabChapEdit.SelectedText = objcl_Book.Nobatchap;
                }
                else
                {
                    // A title with no matching book clears all three fields, so no values from a
                    // previous book remain.
                    cmbketabNevisandehEdit.Text = "";
                    cmbKetabNasherEdit.Text = "";
                    txtKetabChapEdit.Text = "";

                }
            }
        }
    }
}
