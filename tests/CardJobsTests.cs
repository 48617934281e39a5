/*
 * Drives the card window and its source view, often through private members, to check the card
 * workflow. The workflow covers new cards opening as empty unsaved tabs, a first save inserting a
 * TFish row and a later save updating it, classification writing link rows and new names, the
 * view's delete buttons unlinking the card, saved cards appearing in every tree and reopening from
 * them, and the two clipboard modes. Row reads query results through BaseClass's current
 * connection, SaveClassifiedCard prepares a fully linked card for several tests, and AnswerYes and
 * Copy let a test get past a confirmation box or the clipboard timers. Each test starts from a
 * fresh copy of the shipped databases, through MainWindowTests.UseShippedDatabases or
 * ViewAndReadOnlyFormsTests.OpenShippedBank.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class CardJobsTests
    {
        /// <summary>An exception in an event handler would otherwise open Mono's error dialog and stop the run.</summary>
        static CardJobsTests()
        {
            // The handler is added once in the static constructor, so every test in the class
            // shares it, and the exception text still reaches the log on standard error.
            Application.ThreadException += (s, e) => Console.Error.WriteLine("THREADEX " + e.Exception);
        }

        /// <summary>
        /// Returns the first row of the first table of the query on whatever connection BaseClass
        /// holds, or null when there is none, so tests can assert that a link row is gone; callers
        /// that index the result directly fail with a null reference instead of an assertion if the
        /// row is missing.
        /// </summary>
        private static DataRow Row(string Sql)
        {
            DataRowCollection rows = BaseClass.ExecuteDataset(Sql).Tables[0].Rows;
            return rows.Count == 0 ? null : rows[0];
        }

        /// <summary>A new card given a new topic on three levels, group, type, audience, occasion, writer and book, saved complete.</summary>
        private static FrmViewManba SaveClassifiedCard(Form1 main)
        {
            // Callers later read this card's FID from row 0 of dataSet1's first table.
            main.CreateNewFish();
            main.rtxtMatn.Text = "متن";
            main.rtxtKhol.Text = "خلاصه";
            // ShowView(1) opens the source view, which the tests then reach through main.frmView.
            main.ShowView(1);
            FrmViewManba view = main.frmView;
            view.tabControl1.SelectTab("Edit");
            view.cmbMozuKolliEdit.Text = "اخلاق";
            view.cmbMozuAmEdit.Text = "صبر";
            view.cmbMozuKhasEdit.Text = "شکیبایی";
            view.cmbGruopEdit.Text = "گروه یک";
            view.cmbGhalebEdit.Text = "حدیث";
            view.cmbMokhatabEdit.Text = "جوانان";
            view.cmbMonasebatEdit.Text = "نوروز";
            view.cmbNevisandehEdit.Text = "سعدی";
            // Page 0 of the source tabs is the book page, which is why the book title and author
            // boxes are filled next; the other kinds of source use pages 1 to 5.
            view.tabControlManbaEdit.SelectedIndex = 0;
            view.cmbketabOnvanEdit.Text = "گلستان";
            view.cmbketabNevisandehEdit.Text = "سعدی";
            // The full save stores the card with every link, and the three topic boxes become one
            // tbl_MidelMozu row with Sath 3 and the names joined by '+'.
            view.toolStripMenuItem1_saveFull.PerformClick();
            return view;
        }

        /// <summary>Runs a step that asks a yes/no question and answers yes once the question's window exists.</summary>
        private static void AnswerYes(Action step)
        {
            // Forms open before the step are remembered, so only a box raised by the step itself
            // is answered.
            var before = new System.Collections.ArrayList(Application.OpenForms);
            // A WinForms timer ticks from the message loop, which the modal message box keeps
            // running, so the tick fires while step() is still blocked inside the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The box is answered only once its window exists and is visible; the timer is
                // stopped before answering so a later tick cannot click twice.
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm" && !f.InvokeRequired && f.Visible && f.IsHandleCreated && !before.Contains(f))
                    {
                        timer.Stop();
                        // YesClick is a non-public handler of the message box form, called here
                        // with a null sender as a click on Yes.
                        f.GetType().GetMethod("YesClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                        return;
                    }
            };
            timer.Start();
            step();
            // Stopping again covers a step that never asked, so the timer cannot answer some later
            // box.
            timer.Stop();
        }

        [Fact]
        public void NewCardFromTheTrayAndTheMenuOpensAnEmptyUnsavedTab()
        {
            MainWindowTests.UseShippedDatabases();
            using (var splash = new Form15_splash())
            {
                // The splash form builds the main window itself and keeps it in its private field
                // gg, so the test uses that instance rather than making a second one.
                var main = (Form1)typeof(Form15_splash).GetField("gg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(splash);
                ((ToolStripMenuItem)typeof(Form15_splash).GetField("TSMINewFish", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(splash)).PerformClick();
                ((ToolStripMenuItem)typeof(Form1).GetField("TSMINewFish", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
                // After one click in the tray menu and one in the main menu there are two tabs,
                // and the newest one is selected.
                Assert.Equal(2, main.tabControlFishes.TabCount);
                Assert.Equal(1, main.tabControlFishes.SelectedIndex);
                // A MyFID of -1 marks a card not yet stored in TFish.
                Assert.Equal(-1L, main.dataSet1.Tables[0].Rows[1]["MyFID"]);
                Assert.Equal("", main.rtxtMatn.Text);
                main.rtxtMatn.Text = "متن";
                main.rtxtBar.Text = "برداشت";
                main.rtxtTar.Text = "ترجمه";
                main.rtxtKhol.Text = "خلاصه";
                // Typing sets ChangFish only on the active card's row, row 1, while row 0 stays
                // unchanged.
                Assert.True((bool)main.dataSet1.Tables[0].Rows[1]["ChangFish"]);
                Assert.False((bool)main.dataSet1.Tables[0].Rows[0]["ChangFish"]);
                Assert.Equal("برداشت", ((GroupBox)main.rtxtBar.Parent).Text);
                Assert.Equal("ترجمه", ((GroupBox)main.rtxtTar.Parent).Text);
                // The splash owns this window and the using block disposes only the splash, so the
                // window is disposed by hand.
                main.Dispose();
            }
        }

        [Fact]
        public void SavingAnEmptyNewCardInsertsItAndSavingAgainUpdatesIt()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                main.CreateNewFish();
                main.ShowView(1);
                FrmViewManba view = main.frmView;
                // This menu item saves the card as it stands; with empty text it inserts a TFish
                // row with SaveType 1 and no source link.
                view.ToolStripMenuItem_file_4.PerformClick();
                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                DataRow r = Row("select * from TFish where FID = " + fid);
                Assert.Equal("1", r["SaveType"].ToString());
                Assert.Equal("", r["MaFishText"]);
                Assert.Equal(BaseClass.GetCurentDate(), r["DateSave"].ToString());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(r["DateSaveMilady"]).Date);
                Assert.Null(Row("select * from tbl_FishManaba where FID = " + fid));

                main.rtxtMatn.Text = "متن فیش";
                main.rtxtBar.Text = "برداشت";
                // Saving the same card again fully updates its row to SaveType 2 instead of adding
                // a row, which the max(FID) check below confirms.
                view.toolStripMenuItem1_saveFull.PerformClick();
                r = Row("select * from TFish where FID = " + fid);
                Assert.Equal("2", r["SaveType"].ToString());
                Assert.Equal("متن فیش", r["MaFishText"].ToString());
                Assert.Equal("برداشت", r["BarFishText"].ToString());
                Assert.Contains("\\u1605?", r["MaFish"].ToString());
                Assert.Equal(fid, Convert.ToInt64(Row("select max(FID) from TFish")[0]));
                view.Close();
            }
        }

        [Fact]
        public void ClassifyingACardAddsTheNewNamesAndLinksIt()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                FrmViewManba view = SaveClassifiedCard(main);
                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                Assert.Equal("سعدی", Row("select WrFish from TFish where FID = " + fid)[0]);
                // The topic names typed into the boxes are added to TNemayeh, and MozuAm keeps the
                // NID of the middle level.
                DataRow m = Row("select * from tbl_MidelMozu where FID = " + fid);
                Assert.Equal("3", m["Sath"].ToString());
                Assert.Equal("اخلاق+صبر+شکیبایی", m["ParentPathName"]);
                Assert.Equal("صبر", Row("select Title from TNemayeh where NID = " + m["MozuAm"])[0]);
                Assert.Equal("گروه یک", Row("select NaGrupe from TGrupe g inner join TMIdelGrupe l on g.IDGrupe = l.IDGrupe where l.FID = " + fid)[0]);
                Assert.Equal("حدیث", Row("select nameGhaleb from tbl_Ghaleb g inner join tbl_MidelGhaleb l on g.id = l.idGhaleb where l.FID = " + fid)[0]);
                // Audience and occasion share TCode and tbl_MidelMo and are told apart by CodeID,
                // 1 for the audience and 2 for the occasion.
                Assert.Equal("جوانان", Row("select Title from TCode c inner join tbl_MidelMo l on c.CID = l.CID where l.CodeID = 1 and l.FID = " + fid)[0]);
                Assert.Equal("نوروز", Row("select Title from TCode c inner join tbl_MidelMo l on c.CID = l.CID where l.CodeID = 2 and l.FID = " + fid)[0]);
                Assert.Equal("گلستان", Row("select Pro1 from tbl_FishManaba where SoTitel = 0 and FID = " + fid)[0]);
                // A new book is also added to tbl_Book under its title and author.
                Assert.NotNull(Row("select * from tbl_Book where Name = 'گلستان' and Aouther = 'سعدی'"));
                view.Close();
            }
        }

        [Fact]
        public void TheViewShowsEachKindOfSourceOnItsPage()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                main.CreateNewFish();
                main.ShowView(1);
                FrmViewManba view = main.frmView;
                // The two arrays line up by kind, so entry kind-1 holds the edit box and the
                // matching view box for source page kind.
                Control[] edit = { view.comboBox6_qo_sure1, view.cmbMatNoEdit, view.cmbInternetAddressEdit, view.cmbCDNameEdit, view.cmbNaqlQolGuyandeEdit };
                Control[] shown = { view.txtSurehNameView, view.txtMatNoView, view.txtInternetAddressView, view.txtCDNameView, view.txtNaqlQolGuyandeView };
                // Each kind is saved on its own new card while the same view stays open.
                for (int kind = 1; kind <= 5; kind++)
                {
                    main.CreateNewFish();
                    main.rtxtKhol.Text = "منبع " + kind;
                    view.tabControl1.SelectTab("Edit");
                    view.tabControlManbaEdit.SelectedIndex = kind;
                    edit[kind - 1].Text = "مقدار " + kind;
                    view.toolStripMenuItem1_saveFull.PerformClick();

                    // After a full save the view switches to its View tab and to the source page
                    // of the saved kind.
                    Assert.Equal("View", view.tabControl1.SelectedTab.Name);
                    Assert.Equal(kind, view.tabControlManbaView.SelectedIndex);
                    Assert.Equal("مقدار " + kind, shown[kind - 1].Text);
                }
                // SoTitel follows the source page index: 0 for the book in
                // ClassifyingACardAddsTheNewNamesAndLinksIt and 1 for the first kind here.
                Assert.Equal("False", Row("select Pro7 from tbl_FishManaba where SoTitel = 1")[0]);
                Assert.NotNull(Row("select * from tbl_CD where NameCD = 'مقدار 4'"));
                Assert.NotNull(Row("select * from tbl_NagleGol where Talker = 'مقدار 5'"));
                view.Close();
            }
        }

        [Fact]
        public void TheViewsDeleteButtonsUnlinkTheCard()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                FrmViewManba view = SaveClassifiedCard(main);
                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                Assert.Equal("View", view.tabControl1.SelectedTab.Name);
                // Right after saving, the card is not found in the topic tree; once its topic link
                // is deleted it shows up, because a card with no topic is listed beside the root.
                Assert.Null(main.GetNodeByFishID(main.treeView_mozu.Nodes, fid));
                // Each delete button asks for confirmation, so every click runs through AnswerYes.
                foreach (Button b in new[] { view.btnMozuViewDel, view.btnManbaViewDel, view.btnGroupViewDel,
                    view.btnMonasebatViewDel, view.btnMokhatabViewDel, view.btnGhalebViewDel })
                    AnswerYes(b.PerformClick);

                foreach (string t in new[] { "tbl_MidelMozu", "tbl_FishManaba", "TMIdelGrupe", "tbl_MidelMo", "tbl_MidelGhaleb" })
                    Assert.Null(Row("select * from " + t + " where FID = " + fid));
                // GetNode(-6, id) finds the group's node, and its empty Nodes collection shows the
                // card was also taken out of the group tree.
                Assert.Empty(main.GetNode(-6, Convert.ToInt64(Row("select IDGrupe from TGrupe where NaGrupe = 'گروه یک'")[0])).Nodes);
                Assert.Empty(view.cmbGhalebView.Items);
                Assert.NotNull(main.GetNodeByFishID(main.treeView_mozu.Nodes, fid));
                view.Close();
            }
        }

        [Fact]
        public void ASavedCardHangsInEachTreeAndOpensFromIt()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                SaveClassifiedCard(main).Close();
                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                // The path runs from the bank root through the three topic levels down to the
                // lowest one, under which the card node's text is a space, the FID, a space and
                // the summary.
                TreeNode topic = main.treeView_mozu.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("شکیبایی", topic.Text);
                Assert.Equal(" " + fid + " خلاصه", topic.Nodes[0].Text);
                // A second main window loads everything from the database, so the trees are built
                // from the saved rows rather than from the first window's state.
                using (var again = new Form1(null))
                {
                    again.InLoad = true;
                    again.AllLoadWork();
                    // In each tree the first children are followed down to a leaf, whose Tag holds
                    // the card's FID.
                    foreach (TreeView tree in new[] { again.treeView_mozu, again.treeView_gruop, again.treeView_ghaleb, again.treeView_monasebat, again.treeView_mokhatab })
                    {
                        TreeNode n = tree.Nodes[0].Nodes[0];
                        while (n.Nodes.Count != 0) n = n.Nodes[0];
                        Assert.Equal(fid, ((cl_NodeProperties)n.Tag).FishID);
                    }
                    // In the group tree the card sits directly under its group.
                    TreeNode card = again.treeView_gruop.Nodes[0].Nodes[0].Nodes[0];
                    // The private double-click handler is called with a two-click event, which
                    // loads the card into row 0 and its text boxes.
                    typeof(Form1).GetMethod("tree_NodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(again, new object[] { again.treeView_gruop, new TreeNodeMouseClickEventArgs(card, MouseButtons.Left, 2, 0, 0) });
                    Assert.Equal(fid, Convert.ToInt64(again.dataSet1.Tables[0].Rows[0]["MyFID"]));
                    Assert.Equal("متن", again.rtxtMatn.Text);
                    Assert.Equal("خلاصه", again.rtxtKhol.Text);
                }
            }
        }

        /// <summary>
        /// Sets the clipboard and then pumps messages for up to five seconds until Until holds,
        /// because the window's clipboard timers run only from the message loop. A timeout does not
        /// fail the test by itself; the assertions that follow do.
        /// </summary>
        private static void Copy(string Text, Func<bool> Until)
        {
            Clipboard.SetText(Text);
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!Until() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        [Fact]
        public void ClipboardTextGoesToTheActiveCardOrToNewCardsAndTheTwoModesExcludeEachOther()
        {
            MainWindowTests.UseShippedDatabases();
            using (var splash = new Form15_splash())
            {
                var main = (Form1)typeof(Form15_splash).GetField("gg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(splash);
                main.Show();
                // In new-card mode each fresh clipboard text opens its own card, so the two copies
                // give one tab and then two, with the second text in the active card.
                main.TSMI_ClipToNew.PerformClick();
                Copy("یک", () => main.tabControlFishes.TabCount == 1);
                Copy("دو", () => main.tabControlFishes.TabCount == 2);
                Assert.Equal("دو", main.rtxtMatn.Text);

                // Switching to active-card mode from the splash menu disables the new-card timer,
                // checks all three active-card items and unchecks all three new-card items.
                splash.TSMICopyToActive.PerformClick();
                Assert.False(main.timer2_CopyToNewFish.Enabled);
                Assert.True(main.ToolStripMenuItem_clipbord.Checked && main.toolStripMenuItem1_ClipBord.Checked && splash.TSMICopyToActive.Checked);
                Assert.False(main.TSMI_ClipToNew.Checked || main.toolStripMenuItem1_copyNewFish.Checked || splash.TSMICopyToNewFish.Checked);
                // In active-card mode the copied text is appended to the active card after a
                // newline, and no tab is added.
                Copy("سه", () => main.rtxtMatn.Text.Length > 2);
                Assert.Equal(2, main.tabControlFishes.TabCount);
                Assert.Equal("دو\nسه", main.rtxtMatn.Text);

                // Switching back from the main window's menu disables the active-card timer and
                // moves the splash checks back.
                main.toolStripMenuItem1_copyNewFish.PerformClick();
                Assert.False(main.timer2_copy.Enabled || splash.TSMICopyToActive.Checked);
                Assert.True(splash.TSMICopyToNewFish.Checked);
                main.Dispose();
            }
        }
    }
}
