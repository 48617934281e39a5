/*
 * Builds Word documents through Word COM interop, and separately builds RTF strings for a report.
 * SaveFile reads the print settings stored for a tree node and creates a document in the shared
 * Doc field. It then either writes one item with AddItem or walks the subtree depth first with
 * CreateWordFile, which calls AddItem for each item it reaches. Every writer appends at the end of
 * Doc by copying RTF from a hidden RichTextBox to the system clipboard and pasting it into a
 * collapsed Word range, so each call replaces whatever the clipboard held. SaveFile and SaveMozu
 * must create Doc before any writing, then save and close it. CreateReportForCrystal does not
 * touch Word and returns its output through out parameters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Diagnostics;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Word;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;

namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// Each instance owns one Word application object, created in the constructor, and reuses it
    /// for every save call. The Doc field is replaced by each call to SaveFile or SaveMozu, so two
    /// exports must not run on one instance at the same time.
    /// </summary>
    class WordOperation
    {
        /// <summary>
        /// Stays null if the constructor's attempt to start Word throws. Every later call then
        /// fails on Documents; SaveFile's catch shows that failure as a message.
        /// </summary>
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// Boxed as object because the interop Close signature takes its arguments by ref. Passed
        /// as SaveChanges, so closing right after SaveAs does not save a second time or prompt.
        /// </summary>
        private object save = false;
        /// <summary>
        /// Passed by ref as the FileFormat argument to both SaveAs calls. It is kept in a field so
        /// the boxed value can be handed over by reference.
        /// </summary>
        private object Obj_Format = 0;
        /// <summary>
        /// The document being built. AddItem, CreateWordFile and SetTextToWord all read its current
        /// length to find where to append, so only one export may use it at a time.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document Doc;
        /// <summary>
        /// Missing.Value tells the COM interface to use Word's default for an optional argument. It
        /// fills every unused ref slot in Add, SaveAs and Close.
        /// </summary>
        public object missing = Missing.Value;
        /// <summary>
        /// The break type passed by ref to InsertBreak in AddItem's text case, where it puts a line
        /// break before pasted formatted text.
        /// </summary>
        private object LineBreak = WdBreakType.wdLineBreak;
        /// <summary>
        /// Set by SaveFile before any item is written. AddItem calls AddToProgress on it for each
        /// item, so it must not be null when AddItem runs.
        /// </summary>
        frm_NodeProperties frmNodeProperties = null;
        /// <summary>
        /// Starting Word can take noticeable time, because Word runs as a separate COM server
        /// process.
        /// </summary>
        public WordOperation()
        {

            // A failure here, for example when Word is not installed, is reported once with a
            // message box. The constructor then returns with wordApp left unassigned.
            try
            {
                 wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            }
            catch (Exception ex)
            {
                MessageBox.Show("لطفا نرم افزار ورد را نصب کنید");
                return;
            }

        }

        /// <summary>
        /// The finalizer runs on the garbage collector's finalizer thread at an unpredictable time,
        /// after the object is no longer referenced.
        /// </summary>
        ~WordOperation()
        {
            Dispose();
        }

        /// <summary>
        /// Ends every WINWORD process that has no main window title. It never refers to wordApp: it
        /// picks processes by name and title only, so any windowless Word instance on the machine
        /// matches, not just the one this object started.
        /// </summary>
        internal void Dispose()
        {
            Process[] WordProcesses;
            Process WordProcess;
            // GetProcessesByName takes the process name without the ".exe" extension. It returns
            // an empty array when no such process is running, so the loop then does nothing.
            WordProcesses = Process.GetProcessesByName("WINWORD");
            for (int i = 0; i < WordProcesses.Length; i++)
            {
                WordProcess = WordProcesses[i];
                // A process with no visible main window reports an empty title. Word windows the
                // user has open carry a document title and are left running.
                if (WordProcess.MainWindowTitle == "")
                {
                    try
                    {
                        // Kill can throw if the process has already exited or access is denied.
                        // The empty catch lets the loop go on to the next process.
                        WordProcess.Kill();
                    }
                    catch (Exception ex)
                    { }

                }
            }
        }

        /// <summary>
        /// Writes the text Matn into a new document, saves it as Path/FileName and opens it. It
        /// shares the clipboard-and-paste technique used by SetTextToWord, but uses the folder
        /// default font.
        /// </summary>
        internal void SaveMozu(string Path, string FileName, string Matn)
        {
            // Joined with "/", while SaveFile joins with "\\". The Windows file functions called
            // here accept either separator.
            string fullFileName = Path + "/" + FileName;
            // An existing file is deleted first so that SaveAs writes a fresh file. If deletion
            // fails, for instance because the file is open elsewhere, a message is shown and the
            // method returns before Word is touched.
            if (System.IO.File.Exists(fullFileName))
            {
                try
                {
                    System.IO.File.Delete(fullFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(" فایلی با نام داده شده موجود است لطفا دوباره تلاش کنید ", " توجه ");
                    return;
                }
            }

            // The RichTextBox converts plain text into right-to-left, right-aligned RTF. Copy puts
            // that RTF on the system clipboard, replacing whatever the clipboard held before.
            var ScetchMatn = new System.Windows.Forms.RichTextBox();
            ScetchMatn.RightToLeft = RightToLeft.Yes;
            ScetchMatn.Text = Matn;
            ScetchMatn.SelectAll();
            ScetchMatn.SelectionAlignment = HorizontalAlignment.Right;
            ScetchMatn.Copy();

            // Documents.Add with all defaults opens a new blank document. It is assigned to the
            // shared Doc field.
            Doc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            Doc.SpellingChecked = false;

            object hich2 = 0;
            object hich3 = 0;
            // A new document's Content.Text ends with a final paragraph mark. Using Length - 1 for
            // both start and end gives a collapsed range just before that mark, so a paste appends
            // to the end. For content "abc\r", the length is 4 and the position is 3, right after
            // "c". The zero test keeps the position from becoming -1.
            hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
            hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

            Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);

            // NameBi and SizeBi are the font properties Word uses for right-to-left complex-script
            // text, which is why they are set instead of Name and Size. Center alignment then
            // replaces the right alignment that came with the pasted RTF.
            CurentItemRange.Paste();
            CurentItemRange.Font.NameBi = BaseClass.DefultFolderFontName;
            CurentItemRange.Font.SizeBi = BaseClass.DefultFolderFontSize;
            CurentItemRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            CurentItemRange.ParagraphFormat.BaseLineAlignment = WdBaselineAlignment.wdBaselineAlignCenter;


            // Recomputed because the paste made the document longer. Reusing the earlier position
            // would insert the next text before the content just pasted.
            hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
            hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

            Microsoft.Office.Interop.Word.Range CurentMatnMozu = Doc.Range(ref hich2, ref hich3);


            // Appends a new line followed by a space, centered, after the text. The same
            // RichTextBox and the same clipboard are reused for this second paste.
            ScetchMatn.Text = System.Environment.NewLine;
            ScetchMatn.Text += " ";
            ScetchMatn.RightToLeft = RightToLeft.Yes;
            ScetchMatn.SelectAll();
            ScetchMatn.Copy();
            CurentMatnMozu.Paste();
            CurentMatnMozu.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;



            // SaveAs takes every argument by ref object, so the path is boxed into a local first.
            object docPath = fullFileName;
            Doc.SaveAs(ref docPath, ref Obj_Format,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing);


            // The document is closed after saving, and Process.Start opens the saved file with
            // whatever program the shell associates with its extension.
            Doc.Close(ref save, ref missing, ref missing);
            Process.Start(fullFileName);
        }

        /// <summary>
        /// Exports the tree node and, for a folder, everything below it into one Word document,
        /// then opens that document. A failure on the way shows its message and may leave no file.
        /// The node's Tag must hold a cl_NodeProperties object.
        /// </summary>
        internal void SaveFile(string Path, string FileName, TreeNode Tr, frm_NodeProperties TeCreateWordForm)
        {
            // Stored in a field because AddItem reports progress to this form and does not receive
            // it as a parameter.
            frmNodeProperties = TeCreateWordForm;
            try
            {
                #region  تنظیمات 
                // Unlike SaveMozu, every step below runs inside the outer try, so any failure ends
                // the export with a message.
                string fullFileName = Path + "\\" + FileName;
                // These are the SubTree values handed to the first level of children. ItemSub is
                // not changed below, so it is always 1 here. FolderSub and FishSub take the stored
                // SubTree value when a settings row exists.
                byte ItemSub = 1, FolderSub = 1, FishSub = 1;

                // A failed delete shows a right-aligned message naming the file and returns before
                // any Word document is created.
                if (System.IO.File.Exists(fullFileName))
                {
                    try
                    {
                        System.IO.File.Delete(fullFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(" فایل" + System.Environment.NewLine + FileName
                            + System.Environment.NewLine + " توسط برنامه دیگری در حال استفاده می باشد "
                            , " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }
                cl_NodeProperties ob_NodeProperties;
                // If Tag does not hold a cl_NodeProperties, the cast throws and the outer catch
                // shows the exception message.
                ob_NodeProperties = (cl_NodeProperties)Tr.Tag;

                var ob_PrintNodes = new cl_PrintNodes();
                // Loads the print node whose id is NodeID. Its id, Type and Matn drive everything
                // below.
                ob_PrintNodes.Fetch(ob_NodeProperties.NodeID);

                //  تنظیمات پیش فرض آیتم ها ****************
                #region  تنظیمات پیش فرض آیتم ها
                var ob_PrintNodesItemProperties = new cl_PrintNodesPropertiseItem();
                // Looks up the item display settings saved for this print node. The filter text is
                // built from the node's numeric id.
                DataSet qq = ob_PrintNodesItemProperties.GetList
                   (string.Format(" where PrintNode={0} ", ob_PrintNodes.id));
                // With no saved row, every field and every label is switched on. ShowLable is also
                // set to 1, which makes AddItem skip any field whose value is empty instead of
                // writing an empty label.
                if (qq == null || qq.Tables[0].Rows.Count == 0)
                {
                    ItemSub = 1;
                    ob_PrintNodesItemProperties.ShowBar = 1;
                    ob_PrintNodesItemProperties.ShowBarLable = 1;
                    ob_PrintNodesItemProperties.ShowGhaleb = 1;
                    ob_PrintNodesItemProperties.ShowGhalebLable = 1;
                    ob_PrintNodesItemProperties.ShowGrooh = 1;
                    ob_PrintNodesItemProperties.ShowGroohLable = 1;
                    ob_PrintNodesItemProperties.ShowKho = 1;
                    ob_PrintNodesItemProperties.ShowKhoLable = 1;
                    ob_PrintNodesItemProperties.ShowLable = 1;
                    ob_PrintNodesItemProperties.ShowManba = 1;
                    ob_PrintNodesItemProperties.ShowManbaLable = 1;
                    ob_PrintNodesItemProperties.ShowMatn = 1;
                    ob_PrintNodesItemProperties.ShowMatnLable = 1;
                    ob_PrintNodesItemProperties.ShowMokhatab = 1;
                    ob_PrintNodesItemProperties.ShowMokhatabLable = 1;
                    ob_PrintNodesItemProperties.ShowMonasebat = 1;
                    ob_PrintNodesItemProperties.ShowMonasebatLable = 1;
                    ob_PrintNodesItemProperties.ShowMozu = 1;
                    ob_PrintNodesItemProperties.ShowMozuLable = 1;
                    ob_PrintNodesItemProperties.ShowNevisandeh = 1;
                    ob_PrintNodesItemProperties.ShowNevisandehLable = 1;
                    ob_PrintNodesItemProperties.ShowShomarehFish = 1;
                    ob_PrintNodesItemProperties.ShowShomarehFishLable = 1;
                    ob_PrintNodesItemProperties.ShowTar = 1;
                    ob_PrintNodesItemProperties.ShowTarikh = 1;
                    ob_PrintNodesItemProperties.ShowTarikhLable = 1;
                    ob_PrintNodesItemProperties.ShowTarLable = 1;

                }
                else
                {
                    // Loads the first matching row into the object. Only row 0 is used even if
                    // several rows match.
                    ob_PrintNodesItemProperties.Fetch(qq, 0);
                    if (ob_PrintNodesItemProperties.EmalMoshakhasat == 1)
                    {
                    }
                    else if (ob_PrintNodesItemProperties.EmalMoshakhasat == 2)
                    {

                    }
                }
                #endregion
                // Settings rows are split by FishOrFolder: 1 holds the item font and its SubTree
                // flag, and 2 (queried below) holds the folder settings.
                var ob_PrintNodesFishPropertise = new cl_PrintNodesPropertise();
                DataSet ps = ob_PrintNodesFishPropertise.GetList
                    (string.Format(" where FishOrFolder={0} AND PrintNode={1} ", 1, ob_PrintNodes.id));
                if (ps == null || ps.Tables[0].Rows.Count == 0)
                {
                    FishSub = 1;
                }
                else
                {
                    ob_PrintNodesFishPropertise.Fetch(ps, 0);
                    // The stored SubTree decides whether children may use their own settings rows.
                    // A value of 1 lets them, and any other value makes CreateWordFile pass these
                    // settings down unchanged.
                    FishSub = ob_PrintNodesFishPropertise.SubTree;
                    if (ob_PrintNodesFishPropertise.EmalMoshakhasat == 1)
                    {
                    }
                    else if (ob_PrintNodesFishPropertise.EmalMoshakhasat == 2)
                    {
                        // With EmalMoshakhasat 2, the saved font is cleared so that the default
                        // checks further down fill in the BaseClass defaults.
                        ob_PrintNodesFishPropertise.FontName = "";
                        ob_PrintNodesFishPropertise.FontSize = 0;
                    }
                }


                var ob_PrintNodesFolderPropertise = new cl_PrintNodesPropertise();
                DataSet ks = ob_PrintNodesFolderPropertise.GetList
                    (string.Format(" where FishOrFolder={0} AND PrintNode={1} ", 2, ob_PrintNodes.id));
                if (ks == null || ks.Tables[0].Rows.Count == 0)
                {
                    FolderSub = 1;
                }
                else
                {
                    ob_PrintNodesFolderPropertise.Fetch(ks, 0);
                    // Same lookup as for items, but for folder rows. Its SubTree value is passed
                    // to CreateWordFile as FolderSubTree.
                    FolderSub = ob_PrintNodesFolderPropertise.SubTree;

                    if (ob_PrintNodesFolderPropertise.EmalMoshakhasat == 1)
                    {

                    }
                    else if (ob_PrintNodesFolderPropertise.EmalMoshakhasat == 2)
                    {
                        // Besides clearing the font for the defaults, EmalMoshakhasat 2 forces the
                        // folder title to be printed.
                        ob_PrintNodesFolderPropertise.FontName = "";
                        ob_PrintNodesFolderPropertise.FontSize = 0;
                        ob_PrintNodesFolderPropertise.ShowFolderName = 1;
                    }
                }
                #endregion
                //******** اگر اصلاح نشده بود این خطوط
                #region اگر اصلاح نشده بود این خطوط
                if (ob_PrintNodesFishPropertise.FontName == "")
                {
                    ob_PrintNodesFishPropertise.FontName = BaseClass.DefultFishFontName;
                }
                if (ob_PrintNodesFishPropertise.FontSize == 0)
                {
                    ob_PrintNodesFishPropertise.FontSize = BaseClass.DefultFishFontSize;
                }
                if (ob_PrintNodesFolderPropertise.FontName == "")
                {
                    ob_PrintNodesFolderPropertise.FontName = BaseClass.DefultFolderFontName;
                }
                if (ob_PrintNodesFolderPropertise.FontSize == 0)
                {
                    ob_PrintNodesFolderPropertise.FontSize = BaseClass.DefultFolderFontSize;
                }
                #endregion

                // The document is created only after all settings are read, so a failure during
                // the lookups leaves Word untouched.
                Doc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                Doc.SpellingChecked = false;

                // Types -15 and -14 are the item kinds that CreateWordFile also sends to AddItem.
                // Any other type is treated as a container: its title is printed and its subtree
                // is walked.
                if (ob_PrintNodes.Type == -15 || ob_PrintNodes.Type == -14)//  اگر فیش باشد
                {
                    AddItem(ob_PrintNodes, ob_PrintNodesItemProperties, ob_PrintNodesFishPropertise);
                }
                else
                {

                    // The three Sub values tell the first level of children whether to read their
                    // own settings rows.
                    CreateWordFile(ob_PrintNodes, ob_PrintNodesItemProperties, ob_PrintNodesFishPropertise,
                                    ob_PrintNodesFolderPropertise, ItemSub, FolderSub, FishSub);// اگر پوشه باشد


                }
                // SaveAs runs only after the whole tree has been written into Doc.
                object docPath = fullFileName;
                Doc.SaveAs(ref docPath, ref Obj_Format,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing);


                // Close is reached only on success. If an exception is thrown earlier, control
                // goes to the catch without closing Doc.
                Doc.Close(ref save, ref missing, ref missing);
                Process.Start(fullFileName);
            }
            catch (Exception ex)
            {
                // The exception text is shown in a right-aligned box with a hand icon. No file is
                // opened in that case.
                MessageBox.Show(ex.Message, " توجه ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Writes one container node's title, then each child in the order given by the Olaviat
        /// column. Child containers recurse, so the document follows a depth-first walk of the
        /// tree. For each child, the item, fish and folder settings are the child's own row or the
        /// inherited objects, chosen according to the SubTree flags received from the parent.
        /// </summary>
        private void CreateWordFile(cl_PrintNodes ob_PrintNodes
            , cl_PrintNodesPropertiseItem InherithItem
            , cl_PrintNodesPropertise InherithFishProp, cl_PrintNodesPropertise InherithFolderProp
            , byte ItemSubTree, byte FolderSubTree, byte FishSubTree)
        {
            object hich2 = 0;
            object hich3 = 0;

            // A folder title is written only when the folder settings ask for it. For the root,
            // SaveFile sets ShowFolderName to 1 only in the EmalMoshakhasat 2 case; otherwise its
            // value comes from the fetched row or the object's initial state.
            if (InherithFolderProp.ShowFolderName == 1)
            {
                hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                // Setting Text on the collapsed end range inserts the new line and the title.
                // Starting with NewLine puts the title in its own paragraph after the previous
                // content.
                CurentItemRange.Text = System.Environment.NewLine + ob_PrintNodes.Matn;
                // Select moves Word's visible selection to the title; the formatting that follows
                // is applied through the range object itself.
                CurentItemRange.Select();

                CurentItemRange.Font.NameBi = InherithFolderProp.FontName;
                // Convert.ToInt16(true) gives 1, the integer value the interop BoldBi property
                // expects for bold.
                CurentItemRange.Font.BoldBi = Convert.ToInt16(true);
                CurentItemRange.Font.SizeBi = InherithFolderProp.FontSize;
                CurentItemRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            }


            // Fetches the direct children of this node, sorted by Olaviat, so siblings appear in
            // the document in that order.
            DataSet ob_DataSet = ob_PrintNodes.GetList(" where ParentID = " + ob_PrintNodes.id, " order by Olaviat ");
            for (int i = 0; i < ob_DataSet.Tables[0].Rows.Count; i++)
            {
                // These values are passed on to a child folder. They stay 1 unless this child's
                // own row supplies a SubTree value, and start again at 1 for the next child.
                byte ItemSub = 1, FolderSub = 1, FishSub = 1;
                // Fresh objects are created for each child, but in most branches below they are
                // replaced by references to the inherited objects. Changes made to those
                // references therefore also change the parent's settings.
                var ob_PrintNodesItemProperties = new cl_PrintNodesPropertiseItem();
                var ob_PrintNodesFishPropertise = new cl_PrintNodesPropertise();
                var ob_PrintNodesFolderPropertise = new cl_PrintNodesPropertise();

                var ob_PrintNodes2 = new cl_PrintNodes();
                // Loads row i of the children's result into a new node object for this child.
                ob_PrintNodes2.Fetch(ob_DataSet, i);

                #region  اگر باشد SubTree  تنظیمات پیش فرض آیتم
                // When the parent's ItemSubTree is 1, the child's own item row is used unless it
                // is missing or has EmalMoshakhasat 2. ItemSub then takes that row's SubTree for
                // the child's own children. For any other ItemSubTree value, the child's row is
                // not even queried.
                if (ItemSubTree == 1)
                {
                    var ob_PrintNodesItemProperties0 = new cl_PrintNodesPropertiseItem();
                    DataSet qqq = ob_PrintNodesItemProperties0.GetList(" where  PrintNode = " + ob_PrintNodes2.id);
                    if (qqq == null || qqq.Tables[0].Rows.Count == 0)
                    {
                        ob_PrintNodesItemProperties = InherithItem;
                    }
                    else
                    {
                        ob_PrintNodesItemProperties0.Fetch(qqq, 0);
                        // SubTree is copied from the child's row even when EmalMoshakhasat 2 then
                        // chooses the inherited settings, so that row still controls how its
                        // descendants inherit.
                        ItemSub = ob_PrintNodesItemProperties0.SubTree;

                        if (ob_PrintNodesItemProperties0.EmalMoshakhasat == 2)
                        {
                            ob_PrintNodesItemProperties = InherithItem;
                        }
                        else
                        {
                            ob_PrintNodesItemProperties = ob_PrintNodesItemProperties0;
                        }
                    }
                }
                else
                {
                    ob_PrintNodesItemProperties = InherithItem;
                }
                #endregion
                #region  اگر باشد SubTree  تنظیمات پیش فرض فیش
                // Same pattern for item font settings. EmalMoshakhasat 1 or 3 selects the child's
                // own row, and 2 or any other value selects the inherited one. Value 3 also makes
                // AddItem paste the stored rich text with its own formatting.
                if (FishSubTree == 1)
                {
                    var ob_PrintNodesFishPropertise0 = new cl_PrintNodesPropertise();

                    DataSet qqq = ob_PrintNodesFishPropertise0.GetList(string.Format(" where PrintNode ={0} AND FishOrFolder={1} ", ob_PrintNodes2.id, 1));
                    if (qqq == null || qqq.Tables[0].Rows.Count == 0)
                    {
                        ob_PrintNodesFishPropertise = InherithFishProp;
                    }
                    else
                    {
                        ob_PrintNodesFishPropertise0.Fetch(qqq, 0);
                        FishSub = ob_PrintNodesFishPropertise0.SubTree;

                        if (ob_PrintNodesFishPropertise0.EmalMoshakhasat == 2)
                        {
                            ob_PrintNodesFishPropertise = InherithFishProp;
                        }
                        else if (ob_PrintNodesFishPropertise0.EmalMoshakhasat == 3)
                        {
                            ob_PrintNodesFishPropertise = ob_PrintNodesFishPropertise0;
                        }
                        else if (ob_PrintNodesFishPropertise0.EmalMoshakhasat == 1)
                        {
                            ob_PrintNodesFishPropertise = ob_PrintNodesFishPropertise0;
                        }
                        else
                        {
                            ob_PrintNodesFishPropertise = InherithFishProp;
                        }
                    }
                }
                else
                {
                    ob_PrintNodesFishPropertise = InherithFishProp;
                }
                #endregion
                #region  اگر باشد  OverWrite و اگر نباشد SubTreeتنظیمات پیش فرض فیش
                // If the inherited object was chosen, these assignments write into the parent's
                // object. Fonts resolved by SaveFile are already filled in, so in that case the
                // checks find nothing to change.
                if (ob_PrintNodesFishPropertise.FontName == "")
                {
                    ob_PrintNodesFishPropertise.FontName = BaseClass.DefultFishFontName;
                }
                if (ob_PrintNodesFishPropertise.FontSize == 0)
                {
                    ob_PrintNodesFishPropertise.FontSize = BaseClass.DefultFishFontSize;
                }
                #endregion

                // Only types -11, -15 and -14 produce output. A child of any other type is
                // skipped, together with anything below it.
                switch (ob_PrintNodes2.Type)
                {
                    case -11://   فرزند بچه 1 پوشه 
                        #region پوشه
                        // Folder settings follow the same rule as item settings, but here only
                        // EmalMoshakhasat 1 selects the child's own row; every other value
                        // inherits.
                        if (FolderSubTree == 1)
                        {
                            var ob_PrintNodesFolderPropertise0 = new cl_PrintNodesPropertise();

                            DataSet qqq = ob_PrintNodesFolderPropertise0.GetList(string.Format(" where PrintNode ={0} AND FishOrFolder={1} ", ob_PrintNodes2.id, 2));
                            if (qqq == null || qqq.Tables[0].Rows.Count == 0)
                            {
                                ob_PrintNodesFolderPropertise = InherithFolderProp;
                            }
                            else
                            {
                                ob_PrintNodesFolderPropertise0.Fetch(qqq, 0);
                                FolderSub = ob_PrintNodesFolderPropertise0.SubTree;

                                if (ob_PrintNodesFolderPropertise0.EmalMoshakhasat == 2)
                                {
                                    ob_PrintNodesFolderPropertise = InherithFolderProp;
                                }
                                else if (ob_PrintNodesFolderPropertise0.EmalMoshakhasat == 1)
                                {
                                    ob_PrintNodesFolderPropertise = ob_PrintNodesFolderPropertise0;
                                }
                                else
                                {
                                    ob_PrintNodesFolderPropertise = InherithFolderProp;
                                }
                            }
                        }
                        else
                        {
                            ob_PrintNodesFolderPropertise = InherithFolderProp;
                        }
                        // Fills in the default folder font so the recursive call can format this
                        // child's title without checking again.
                        if (ob_PrintNodesFolderPropertise.FontName == "")
                        {
                            ob_PrintNodesFolderPropertise.FontName = BaseClass.DefultFolderFontName;
                        }
                        if (ob_PrintNodesFolderPropertise.FontSize == 0)
                        {
                            ob_PrintNodesFolderPropertise.FontSize = BaseClass.DefultFolderFontSize;
                        }
                        // The recursion passes the Sub values this child's rows supplied, or 1
                        // when it had none. The grandchildren then apply the same rules one level
                        // down.
                        CreateWordFile(ob_PrintNodes2, ob_PrintNodesItemProperties,
                            ob_PrintNodesFishPropertise, ob_PrintNodesFolderPropertise,
                            ItemSub, FolderSub, FishSub);
                        #endregion
                        break;
                    case -15://   فرزند بچه فیش
                        #region فیش
                        // Types -15 and -14 are written the same way. Both receive the settings
                        // resolved above for this child.
                        AddItem(ob_PrintNodes2, ob_PrintNodesItemProperties, ob_PrintNodesFishPropertise);
                        #endregion
                        break;
                    case -14://   فرزند بچه فیش
                        #region فیش
                        AddItem(ob_PrintNodes2, ob_PrintNodesItemProperties, ob_PrintNodesFishPropertise);
                        #endregion
                        break;
                }
            }



        }

        /// <summary>
        /// Appends one item's fields to Doc in the order of their Olaviat priorities. Each field
        /// can be switched off, can carry a label, and is skipped when empty if ShowLable is 1. Any
        /// exception ends this item silently, so a tree export continues with the next item.
        /// </summary>
        private void AddItem(cl_PrintNodes ob_PrintNodes, cl_PrintNodesPropertiseItem Ob_PrintNodesPropertiseItem,
            cl_PrintNodesPropertise InherithFishProp)
        {
            
            try
            {
                // AddToProgress is called before any fields are written. DoEvents then lets the
                // form repaint and handle input during a long export.
                frmNodeProperties.AddToProgress();
                System.Windows.Forms.Application.DoEvents(); 
                #region  دستورات

                var ob_Fish = new cl_TFish();
                // Loads the item record whose fields are printed below. Its FID also keys the
                // lookups done through BaseClass.
                ob_Fish.Fetch(ob_PrintNodes.FID);
                // One RichTextBox is reused for every field to convert between RTF and plain text
                // and to put content on the clipboard.
                var tempRichTextBox = new System.Windows.Forms.RichTextBox();
                tempRichTextBox.RightToLeft = RightToLeft.Yes;

                #region آماده کردن آیتم ها

                // The table holds one row per field: the Show flag (Main), the label flag (Lable),
                // the priority (Olaviat), and a PropType code that the switch below uses to choose
                // the field. There are 13 rows, with PropType 1 to 13.
                DataTable ObaviatItems = new DataTable("Items");
                // Type.GetType with the full type name returns the Byte type, so the Show, label
                // and priority values are stored as bytes.
                DataColumn Main = new DataColumn("Main", System.Type.GetType("System.Byte"));
                DataColumn Lable = new DataColumn("Lable", System.Type.GetType("System.Byte"));
                DataColumn Olaviat = new DataColumn("Olaviat", System.Type.GetType("System.Byte"));
                DataColumn PropType = new DataColumn("PropType", System.Type.GetType("System.Int32"));
                ObaviatItems.Columns.AddRange(new DataColumn[] { Main, Lable, Olaviat,PropType});
                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowMatn, 
                    Ob_PrintNodesPropertiseItem.ShowMatnLable, Ob_PrintNodesPropertiseItem.ShowMatnOla,1 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowTar,
                    Ob_PrintNodesPropertiseItem.ShowTarLable, Ob_PrintNodesPropertiseItem.ShowTarOla,3});

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowBar, 
                    Ob_PrintNodesPropertiseItem.ShowBarLable, 
                    Ob_PrintNodesPropertiseItem.ShowBarOla,4 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowKho, 
                    Ob_PrintNodesPropertiseItem.ShowKhoLable, 
                    Ob_PrintNodesPropertiseItem.ShowKhoOla,2  });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowManba,
                    Ob_PrintNodesPropertiseItem.ShowManbaLable,
                    Ob_PrintNodesPropertiseItem.ShowManbaOla,5 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowMozu,
                    Ob_PrintNodesPropertiseItem.ShowMozuLable,
                    Ob_PrintNodesPropertiseItem.ShowMozuOla,6 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowMokhatab,
                    Ob_PrintNodesPropertiseItem.ShowMokhatabLable,
                    Ob_PrintNodesPropertiseItem.ShowMokhatabOla,7 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowMonasebat,
                    Ob_PrintNodesPropertiseItem.ShowMonasebatLable,
                    Ob_PrintNodesPropertiseItem.ShowMonasebatOla,8 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowGrooh,
                    Ob_PrintNodesPropertiseItem.ShowGroohLable,
                    Ob_PrintNodesPropertiseItem.ShowGroohOla,9 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowShomarehFish,
                    Ob_PrintNodesPropertiseItem.ShowShomarehFishLable,
                    Ob_PrintNodesPropertiseItem.ShowShomarehFishOla,10 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowNevisandeh,
                    Ob_PrintNodesPropertiseItem.ShowNevisandehLable,
                    Ob_PrintNodesPropertiseItem.ShowNevisandehOla,11 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowTarikh,
                    Ob_PrintNodesPropertiseItem.ShowTarikhLable,
                    Ob_PrintNodesPropertiseItem.ShowTarikhOla,12 });

                ObaviatItems.Rows.Add(new object[] { Ob_PrintNodesPropertiseItem.ShowGhaleb,
                    Ob_PrintNodesPropertiseItem.ShowGhalebLable,
                    Ob_PrintNodesPropertiseItem.ShowGhalebOla,13 });

                DataView ObaviatItemsView = ObaviatItems.DefaultView;
                // Sorting the view by Olaviat in ascending order sets the output order. For
                // example, if ShowTarOla is 1 and ShowMatnOla is 2, the field with PropType 3 is
                // written before the one with PropType 1.
                ObaviatItemsView.Sort = " Olaviat ";
                #endregion

                object hich2 = 0;
                object hich3 = 0;
                // The loop reads rows through the sorted view, not the table, so j follows
                // priority order rather than the order in which rows were added.
                for (int j = 0; j < ObaviatItemsView.Count; j++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    // PropType is stored as Int32 and narrowed to byte. Every code used here fits,
                    // since the codes run from 1 to 13.
                    switch (Convert.ToByte(ObaviatItemsView[j]["PropType"]))
                    {
                        case 4://        برداشت
                            #region برداشت
                            // The byte flag converts to the string "1" only when it equals 1. Any
                            // other value, including 0 or 2, hides the field.
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                // With ShowLable 1, the stored RTF is converted to plain text. An
                                // item whose text is empty then gets neither label nor value.
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {
                                    tempRichTextBox.Rtf = ob_Fish.BarFish;
                                    if (tempRichTextBox.Text == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        // The label, or an empty string when labels are off, is
                                        // written with Enter true. Either way a new line is
                                        // pasted, so each field starts on its own line.
                                        SetTextToWord(ref Doc, " برداشت : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    // With EmalMoshakhasat 3, the stored RTF is pasted with its
                                    // own fonts and a new line is added at its start. Otherwise
                                    // only its plain text is written, in the item font, through
                                    // SetTextToWord.
                                    if (InherithFishProp.EmalMoshakhasat == 3)
                                    {
                                        tempRichTextBox.Rtf = ob_Fish.BarFish;
                                        tempRichTextBox.Select(0, 0);
                                        tempRichTextBox.SelectedText = System.Environment.NewLine;
                                        tempRichTextBox.SelectAll();
                                        tempRichTextBox.Copy();

                                        // Recomputed because the label paste just made the
                                        // document longer.
                                        hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                                        hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                                        Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                                        CurentItemRange.Paste();
                                    }
                                    else
                                    {
                                        tempRichTextBox.Rtf = ob_Fish.BarFish;
                                        SetTextToWord(ref Doc, tempRichTextBox.Text, InherithFishProp, true);
                                    }
                                }
                            }

                            #endregion
                            break;
                        case 9://         گروه
                            #region گروه
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // The groups are joined with " / ". With ShowLable 1, an empty
                                // result suppresses the whole field.
                                string Grooh = BaseClass.GetGroup(ob_Fish.FID, 0, true, " / ");
                                
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {
                                    
                                    if (Grooh == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {
                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, " گروه : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    // The value is written with Enter false, so it continues on
                                    // the same line as the label.
                                    SetTextToWord(ref Doc, Grooh, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 13://           نوع زبان
                            #region حالب
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // Read and displayed the same way as the group field, joined with
                                // " / ".
                                string Ghaleb = BaseClass.GetGhaleb(ob_Fish.FID, 0, true, " / ");

                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    if (Ghaleb == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {
                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, " نوع : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, Ghaleb, InherithFishProp, false);
                                }
                            }
                            #endregion
                            break;
                        case 2://             خلاصه
                            #region خلاصه
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {
                                    // Unlike the rich text fields, KHolFish is tested and assigned
                                    // as plain Text, not through the Rtf property.
                                    if (ob_Fish.KHolFish == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, " خلاصه : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    if (InherithFishProp.EmalMoshakhasat == 3)
                                    {

                                        // Assigning to Text treats KHolFish as plain text, so the
                                        // paste below carries only the box's default formatting
                                        // plus the leading new line.
                                        tempRichTextBox.Text = ob_Fish.KHolFish;
                                        tempRichTextBox.Select(0, 0);
                                        tempRichTextBox.SelectedText = System.Environment.NewLine;
                                        tempRichTextBox.SelectAll();
                                        tempRichTextBox.Copy();

                                        hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                                        hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                                        Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                                        CurentItemRange.Paste();
                                    }
                                    else
                                    {
                                        SetTextToWord(ref Doc, ob_Fish.KHolFish, InherithFishProp, true);
                                    }


                                }
                            }

                            #endregion
                            break;
                        case 5://             منبع
                            #region منبع
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // The last argument is false here and true in
                                // CreateReportForCrystal. What it changes is decided inside
                                // BaseClass.GetManba.
                                string Manba = BaseClass.GetManba(ob_Fish.FID, 0, true, false);


                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    if (Manba == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "منبع : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, Manba, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 1://             متن
                            #region متن
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {
                                    // The body is stored as RTF; its plain text is read only to
                                    // test for emptiness.
                                    tempRichTextBox.Rtf = ob_Fish.MaFish;
                                    if (tempRichTextBox.Text == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        // When labeled, the body label is followed by an extra
                                        // pasted new line and space in the item font, so the body
                                        // starts below the label line.
                                        SetTextToWord(ref Doc, "متن : ", InherithFishProp, true);

                                        hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                                        hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                                        Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                                        tempRichTextBox.Text = System.Environment.NewLine;
                                        tempRichTextBox.Text += " ";
                                        tempRichTextBox.RightToLeft = RightToLeft.Yes;
                                        tempRichTextBox.SelectAll();
                                        tempRichTextBox.Copy();
                                        CurentItemRange.Paste();

                                        CurentItemRange.Font.NameBi = InherithFishProp.FontName;
                                        CurentItemRange.Font.SizeBi = InherithFishProp.FontSize;
                                        CurentItemRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    if (InherithFishProp.EmalMoshakhasat == 3)
                                    {

                                        // Select(0, 0) is followed at once by SelectAll. Unlike
                                        // the other rich text fields, no new line is added here;
                                        // InsertBreak puts a line break before the pasted body
                                        // instead.
                                        tempRichTextBox.Rtf = ob_Fish.MaFish;
                                        tempRichTextBox.Select(0, 0);
                                        tempRichTextBox.SelectAll();
                                        tempRichTextBox.Copy();

                                        hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                                        hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                                        Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                                        // InsertBreak inserts a line break at the collapsed range,
                                        // and Paste then puts the clipboard RTF at that range.
                                        CurentItemRange.InsertBreak(ref LineBreak);
                                        CurentItemRange.Paste();
                                    }
                                    else
                                    {
                                        tempRichTextBox.Rtf = ob_Fish.MaFish;
                                        SetTextToWord(ref Doc, tempRichTextBox.Text, InherithFishProp, true);
                                    }


                                }
                            }

                            #endregion
                            break;
                        case 7://                مخاطب
                            #region مخاطب
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // Read and displayed the same way as the group field, joined with
                                // " / ".
                                string Mokhatab = BaseClass.GetMokhatab(ob_Fish.FID, 0, true, " / ");

                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    if (Mokhatab == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "مخاطب : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, Mokhatab, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 8://              مناسبت
                            #region مناسبت
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // Read and displayed the same way as the group field, joined with
                                // " / ".
                                string Monasebat = BaseClass.GetMonasebat(ob_Fish.FID, 0, true, " / ");

                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    if (Monasebat == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "مناسبت : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, Monasebat, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 6://              موضوع
                            #region موضوع
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                // The separator argument is an empty string here. Every "+" in the
                                // result is then padded with spaces, so "A+B" prints as "A + B".
                                string Mozu = BaseClass.GetMozu(ob_Fish.FID, 0, true, "", false);
                                Mozu = Mozu.Replace("+", " + ");

                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    if (Mozu == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "موضوع : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, Mozu, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 11://               نویسنده
                            #region نویسنده
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    // WrFish is written as plain text in the item font, on the
                                    // same line as its label.
                                    if (ob_Fish.WrFish == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {
                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "نویسنده : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, ob_Fish.WrFish, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 10://                شماره فیش
                            #region شماره فیش
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    // The emptiness test uses FID's string form, and the same form
                                    // is printed as the value.
                                    if (ob_Fish.FID.ToString() == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {
                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "شماره فیش : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, ob_Fish.FID.ToString(), InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                        case 3://                   ترجمه
                            #region ترجمه
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {
                                    // Same handling as the rich text field with PropType 4. The
                                    // one difference is that the plain text is written with Enter
                                    // false, on the label's line.
                                    tempRichTextBox.Rtf = ob_Fish.TarFish;
                                    if (tempRichTextBox.Text == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {

                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "ترجمه : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    if (InherithFishProp.EmalMoshakhasat == 3)
                                    {
                                        tempRichTextBox.Rtf = ob_Fish.TarFish;
                                        tempRichTextBox.Select(0, 0);
                                        tempRichTextBox.SelectedText = System.Environment.NewLine;
                                        tempRichTextBox.SelectAll();
                                        tempRichTextBox.Copy();

                                        hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                                        hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                                        Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);
                                        CurentItemRange.Paste();
                                    }
                                    else
                                    {
                                        tempRichTextBox.Rtf = ob_Fish.TarFish;
                                        SetTextToWord(ref Doc, tempRichTextBox.Text, InherithFishProp, false);
                                    }


                                }
                            }
                            #endregion
                            break;
                        case 12://                       تاریخ
                            #region تاریخ
                            if (ObaviatItemsView[j]["Main"].ToString() == "1")
                            {
                                bool IsShow = true;
                                if (Ob_PrintNodesPropertiseItem.ShowLable == 1)
                                {

                                    // DateSave is printed exactly as stored, on the same line as
                                    // its label.
                                    if (ob_Fish.DateSave == "")
                                    {
                                        IsShow = false;
                                    }
                                }

                                if (IsShow)
                                {
                                    if (ObaviatItemsView[j]["Lable"].ToString() == "1")
                                    {
                                        SetTextToWord(ref Doc, "تاریخ : ", InherithFishProp, true);
                                    }
                                    else
                                        SetTextToWord(ref Doc, "", InherithFishProp, true);

                                    SetTextToWord(ref Doc, ob_Fish.DateSave, InherithFishProp, false);

                                }
                            }
                            #endregion
                            break;
                    }
                }
                #endregion
                // After all fields, a new line and a space are pasted in the item font and
                // centered, which separates this item from the next one in the document.
                hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
                hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;

                Microsoft.Office.Interop.Word.Range CurentItemRange2 = Doc.Range(ref hich2, ref hich3);
                tempRichTextBox.Text = System.Environment.NewLine;
                tempRichTextBox.Text += " ";
                tempRichTextBox.RightToLeft = RightToLeft.Yes;
                tempRichTextBox.SelectAll();
                tempRichTextBox.Copy();
                CurentItemRange2.Paste();

                CurentItemRange2.Font.NameBi = InherithFishProp.FontName;
                CurentItemRange2.Font.SizeBi = InherithFishProp.FontSize;
                CurentItemRange2.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            }
            catch (Exception ex)
            { }


        }

        /// <summary>
        /// Appends text at the end of Doc, optionally starting a new line, and applies the item's
        /// complex-script font, size and center alignment. The ref parameter has the same name as
        /// the field, so inside this method Doc means the argument; every caller passes the field
        /// itself.
        /// </summary>
        private void SetTextToWord(ref Microsoft.Office.Interop.Word.Document Doc, string text,
            cl_PrintNodesPropertise InherithFishProp, bool Enter)
        {
            var tempRichTextBox = new System.Windows.Forms.RichTextBox();
            tempRichTextBox.RightToLeft = RightToLeft.Yes;

            // The end position is taken before the paste, giving a collapsed range at the end of
            // the document where the text is inserted.
            object hich2 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
            object hich3 = Doc.Content.Text.Length == 0 ? Doc.Content.Text.Length : Doc.Content.Text.Length - 1;
            Microsoft.Office.Interop.Word.Range CurentItemRange = Doc.Range(ref hich2, ref hich3);


            // A second box builds the plain text, and its RTF is loaded into the first box so that
            // the RTL paragraph format travels with the copy.
            System.Windows.Forms.RichTextBox TempMatn = new System.Windows.Forms.RichTextBox();
            TempMatn.RightToLeft = RightToLeft.Yes;
            if (Enter)
            {
                // With Enter true and an empty text, the box still holds a line break, so a new
                // line is pasted even when there is no text.
                TempMatn.Text = System.Environment.NewLine;
            }
            TempMatn.Text += text;
            tempRichTextBox.Rtf = TempMatn.Rtf;

            // Select rather than SelectAll: after Rtf is set, Mono's SelectAll selects nothing.
            tempRichTextBox.Select(0, tempRichTextBox.TextLength);
            tempRichTextBox.Copy();
            // An empty box is not pasted. In that case the formatting below applies only to the
            // empty range at the end of the document.
            if (tempRichTextBox.Text != "")
                CurentItemRange.Paste();

            // The font comes from the item settings passed in, so labels and values share one font
            // unless a caller pastes formatted RTF directly.
            CurentItemRange.Font.NameBi = InherithFishProp.FontName;
            CurentItemRange.Font.SizeBi = InherithFishProp.FontSize;
            CurentItemRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

        }

        /// <summary>
        /// Builds RTF for a report: RightStr holds the number, writer, topic path and related
        /// lists, and LeftStrDown holds the sources and text fields. LeftStrTop is always returned
        /// empty. ob_PrintNodesPropertise may be null; then the first heading of the left part uses
        /// Arial 11. The method uses the system clipboard, so it must run on an STA thread such as
        /// the WinForms UI thread.
        /// </summary>
        public void CreateReportForCrystal(long FID, long CurentMozuID, cl_PrintProperties ob_PrintProperties, out string LeftStrTop, out string LeftStrDown, out string RightStr, cl_PrintNodesPropertise ob_PrintNodesPropertise)
        {
            LeftStrTop = "";
            LeftStrDown = "";
            RightStr = "";


            cl_TFish ob_Fish = new cl_TFish();
            // Loads the record once; every section below reads from it or looks data up by FID.
            ob_Fish.Fetch(FID);


            //******** منطقه راست
            var tmpFishTemp = new System.Windows.Forms.RichTextBox();
            tmpFishTemp.RightToLeft = RightToLeft.Yes;

            // Each flag in ob_PrintProperties decides one section. The first section written skips
            // the leading new line: the writer line adds one only when the box already holds text.
            if (ob_PrintProperties.FishNumber)
            {
                BaseClass.AddTextToRichTextBox(ref tmpFishTemp, "شماره:" + FID, "Arial", 11, true, HorizontalAlignment.Center);
            }
            if (ob_PrintProperties.Nevisande)
            {
                BaseClass.AddTextToRichTextBox(ref tmpFishTemp, (tmpFishTemp.Text == "" ? "" : System.Environment.NewLine) + "نویسنده:" + ob_Fish.WrFish, "Arial", 11, true, HorizontalAlignment.Center);
            }
            if (ob_PrintProperties.Mozu)
            {
                var ob_Mozu = new cl_MidelMozu();
                // A CurentMozuID of -1 skips the topic block. No separator line is written in that
                // case either.
                if (CurentMozuID != -1)
                {
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "Arial", 11, true, HorizontalAlignment.Center);
                    ob_Mozu.Fetch(CurentMozuID);
                    String Str = ob_Mozu.ParentPathName;
                    // The parent path is split on "+": the first three parts get their own
                    // headings, and each further part is numbered from 1. For "A+B+C+D+E", D is
                    // shown as 1 and E as 2.
                    String[] MozusStr = Str.Split('+');
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "   ", "Arial", 3, true, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "نمایه فعلی:", "Arial", 12, true, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "Arial", 12, true, HorizontalAlignment.Center);

                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "موضوع کلی", "B Titr", 10, true, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + MozusStr[0], "Arial", 10, false, HorizontalAlignment.Center);
                    if (MozusStr.Length > 1)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "موضوع عام", "B Titr", 10, false, HorizontalAlignment.Center);
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + MozusStr[1], "Arial", 10, false, HorizontalAlignment.Center);
                    }
                    if (MozusStr.Length > 2)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "موضوع خاص", "B Titr", 10, false, HorizontalAlignment.Center);
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + MozusStr[2], "Arial", 10, false, HorizontalAlignment.Center);
                    }
                    for (int i = 3; i < MozusStr.Length; i++)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "موضوع فرعی" + (i - 2), "B Titr", 10, false, HorizontalAlignment.Center);
                        BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + MozusStr[i], "Arial", 10, false, HorizontalAlignment.Center);
                    }
                }

            }
            if (ob_PrintProperties.Monasebat)
            {
                // The lists are joined with new lines so each entry gets its own line. A result
                // that is blank after Trim adds nothing, not even the separator.
                string Str = BaseClass.GetMonasebat(FID, 0, true, System.Environment.NewLine);

                if (Str.Trim() != "")
                {
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "B Titr", 10, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "مناسبت ها", "B Titr", 11, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + Str, "Arial", 11, false, HorizontalAlignment.Center);

                }
            }
            if (ob_PrintProperties.Mokhatab)
            {
                string Str = BaseClass.GetMokhatab(FID, 0, true, System.Environment.NewLine);
                if (Str.Trim() != "")
                {
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "B Titr", 10, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "مخاطب ها", "B Titr", 11, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + Str, "Arial", 11, false, HorizontalAlignment.Center);
                }
            }

            if (ob_PrintProperties.Group)
            {
                string Str = BaseClass.GetGroup(FID, 0, true, System.Environment.NewLine);
                if (Str.Trim() != "")
                {
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "B Titr", 10, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "گروه ها", "B Titr", 11, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + Str, "Arial", 11, false, HorizontalAlignment.Center);
                }

            }
            if (ob_PrintProperties.Ghaleb)
            {
                string Str = BaseClass.GetGhaleb(FID, 0, true, System.Environment.NewLine);
                if (Str.Trim() != "")
                {
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "_____________", "B Titr", 10, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + "نوع ها", "B Titr", 11, false, HorizontalAlignment.Center);
                    BaseClass.AddTextToRichTextBox(ref tmpFishTemp, System.Environment.NewLine + Str, "Arial", 11, false, HorizontalAlignment.Center);
                }

            }
            // All right-hand text is centered before its RTF is read, overriding the alignment
            // each piece was added with.
            tmpFishTemp.SelectAll();
            tmpFishTemp.SelectionAlignment = HorizontalAlignment.Center;
            RightStr = tmpFishTemp.Rtf;

            //******** منطقه چپ
            var tmpLeft = new System.Windows.Forms.RichTextBox();
            tmpLeft.RightToLeft = RightToLeft.Yes;

            if (ob_PrintProperties.Manabe)
            {
                // Sources are written first, with no heading, so any text field that follows finds
                // the box non-empty and gets the underlined heading.
                String Manaba = BaseClass.GetManba(FID, 0, true, true);

                if (Manaba.Trim() != "")
                {
                    BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + Manaba, "Arial", 11, true, HorizontalAlignment.Right);
                }
            }


            #region  متن
            if (ob_PrintProperties.Matn)
            {
                // The section is written if the stored text is not blank or ShowEmpty is set. A
                // heading with nothing under it is printed in the second case.
                if (ob_Fish.MaFish.Trim() != "" || ob_PrintProperties.ShowEmpty)
                {
                    // The heading style depends on whether anything precedes it. A later section
                    // gets an underlined B Titr 10 heading, while the first section gets a bold
                    // heading in the node font, or Arial 11 when no node settings are given.
                    if (tmpLeft.Text.Trim() != "")
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "متن:_______________________________________________________", "B Titr", 10, false, HorizontalAlignment.Right);
                    }
                    else if (ob_PrintNodesPropertise != null)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "متن:", ob_PrintNodesPropertise.FontName,
                            ob_PrintNodesPropertise.FontSize, true, HorizontalAlignment.Right);
                    }
                    else
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "متن:", "Arial", 11, true, HorizontalAlignment.Right);
                    }

                    

                    // Setting Text replaces the box's content with its plain text plus a new line,
                    // so earlier formatting may not survive this step.
                    tmpLeft.Text += System.Environment.NewLine;
                    // The stored RTF goes on the clipboard, the caret moves to the end, and Paste
                    // appends it with its own formatting.
                    System.Windows.Forms.Clipboard.SetData(DataFormats.Rtf, ob_Fish.MaFish);
                    if (tmpLeft.Text != "")
                        tmpLeft.Select(tmpLeft.Text.Length, 0);
                    tmpLeft.Paste();
                }
            }



            #endregion




            #region  ترجمه
            if (ob_PrintProperties.Tar)
            {
                // Emptiness is tested on TarFishText while the RTF in TarFish is pasted; the text
                // section above tests the RTF MaFish itself.
                if (ob_Fish.TarFishText.Trim() != "" || ob_PrintProperties.ShowEmpty)
                {
                    if (tmpLeft.Text.Trim() != "")
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "ترجمه:_____________________________________________________", "B Titr", 10, false, HorizontalAlignment.Right);
                    }
                    else if (ob_PrintNodesPropertise != null)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "ترجمه:", ob_PrintNodesPropertise.FontName, ob_PrintNodesPropertise.FontSize,
                             true, HorizontalAlignment.Right);
                    }
                    else
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "ترجمه:", "Arial", 11, true, HorizontalAlignment.Right);
                    }

                    

                    tmpLeft.Text += System.Environment.NewLine;
                    System.Windows.Forms.Clipboard.SetData(DataFormats.Rtf, ob_Fish.TarFish);
                    if (tmpLeft.Text != "")
                        tmpLeft.Select(tmpLeft.Text.Length, 0);
                    tmpLeft.Paste();
                }
            }
            

            #endregion
            #region  برداشت
            if (ob_PrintProperties.Bar)
            {
                // Same pattern as the translation section: the BarFishText field is tested and the
                // BarFish RTF is pasted.
                if (ob_Fish.BarFishText.Trim() != "" || ob_PrintProperties.ShowEmpty)
                {
                    if (tmpLeft.Text.Trim() != "")
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "برداشت:____________________________________________________", "B Titr", 10, false, HorizontalAlignment.Right);
                    }
                    else if (ob_PrintNodesPropertise != null)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "برداشت:", ob_PrintNodesPropertise.FontName,
                            ob_PrintNodesPropertise.FontSize, true, HorizontalAlignment.Right);
                    }
                    else
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "برداشت:", "Arial", 11, true, HorizontalAlignment.Right);
                    }
                    

                    tmpLeft.Text += System.Environment.NewLine;
                    System.Windows.Forms.Clipboard.SetData(DataFormats.Rtf, ob_Fish.BarFish);
                    if (tmpLeft.Text != "")
                        tmpLeft.Select(tmpLeft.Text.Length, 0);
                    tmpLeft.Paste();
                }
            }

            #endregion




            #region  خلاصه
            if (ob_PrintProperties.Kholaseh)
            {
                // KHolFish is both tested and pasted as RTF, the same way the text section uses
                // MaFish.
                if (ob_Fish.KHolFish.Trim() != "" || ob_PrintProperties.ShowEmpty)
                {
                    if (tmpLeft.Text.Trim() != "")
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "خلاصه:_____________________________________________________", "B Titr", 10, false, HorizontalAlignment.Right);
                    }
                    else if (ob_PrintNodesPropertise != null)
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "خلاصه:", ob_PrintNodesPropertise.FontName,
                            ob_PrintNodesPropertise.FontSize, true, HorizontalAlignment.Right);
                    }
                    else
                    {
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + "خلاصه:", "Arial", 11, true, HorizontalAlignment.Right);
                    }

                    tmpLeft.Text += System.Environment.NewLine;
                    System.Windows.Forms.Clipboard.SetData(DataFormats.Rtf, ob_Fish.KHolFish);
                    if (tmpLeft.Text != "")
                        tmpLeft.Select(tmpLeft.Text.Length, 0);
                    tmpLeft.Paste();
                }
            }


            #endregion
            #region  نمایه
            if (ob_PrintProperties.Nemayeh)
            {
                // The current topic id is passed as a string. A blank result adds nothing, and a
                // divider line is written only when text already precedes it.
                string Str = BaseClass.GetMozu(FID, 0, true, CurentMozuID.ToString(), true);
                if (Str.Trim() != "")
                {
                    if (tmpLeft.Text.Trim() != "")
                        BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine
                            + "___________________________________________________________", "B Titr", 10, false, HorizontalAlignment.Right);
                    BaseClass.AddTextToRichTextBox(ref tmpLeft, System.Environment.NewLine + Str, "Arial", 11, true, HorizontalAlignment.Right);
                }
            }

            #endregion


            // The whole left part is set to B Nazanin 14, replacing the font and size given to
            // each piece above. Pasted RTF is included in this change.
            tmpLeft.SelectAll();
            tmpLeft.SelectionFont = new System.Drawing.Font("B Nazanin", 14);
            // The final RTF is returned through LeftStrDown. LeftStrTop keeps the empty value it
            // was given at the start.
            LeftStrDown = tmpLeft.Rtf;



        }




    }
}
