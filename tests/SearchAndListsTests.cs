/*
 * Drives the main window's search, search-field, edit, new-topic and place screens and checks the
 * grids, labels, trees and tables they change. Each test runs inside UpdaterTests.Bounded on a
 * bank opened by ViewAndReadOnlyFormsTests.OpenShippedBank, inserts its cards, groups and topics
 * straight through the data classes, then calls the window's handlers by reflection. Dialogs a
 * handler opens are worked by Driving, which polls the open forms on a WinForms timer while the
 * blocking call runs its modal loop. The number of message boxes Driving answers is asserted
 * wherever a refusal or a confirmation is what the test shows.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    /// <summary>Search and the list screens, run from the main window on a copy of the shipped bank.</summary>
    public class SearchAndListsTests
    {
        /// <summary>
        /// Lets the reflection helpers reach the forms' private handlers and fields; only instance
        /// members are found, so a static member of that name makes the lookup return null.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The summary goes into KHolFish and the same Matn fills both the rich and the plain text.
        /// An empty string from Insert is taken as success, and the id from GetMaxID is taken as
        /// the new card's, which holds only while nothing else is inserted in between.
        /// </summary>
        private static long SaveCard(string Kholaseh, string Matn, byte SaveType)
        {
            var card = new cl_TFish { KHolFish = Kholaseh, MaFish = Matn, MaFishText = Matn, SaveType = SaveType };
            Assert.Equal("", card.Insert());
            return card.GetMaxID();
        }

        /// <summary>
        /// Calls a handler by name with a null sender, so it only works for handlers that do not
        /// read the sender; a misspelt name makes GetMethod return null and the Invoke throws.
        /// </summary>
        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Reads a private control field by name; a field of another type fails the cast with an
        /// InvalidCastException.
        /// </summary>
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        /// <summary>
        /// Runs Open, which shows a dialog of type T: Act is done on the dialog, which is then closed
        /// (unless Act closed it); each message box is answered with Answer. With no Act only boxes
        /// are answered. Returns the number of boxes.
        /// </summary>
        internal static int Driving<T>(Action Open, Action<T> Act, DialogResult Answer) where T : Form
        {
            // Set on the first visible T, so Act runs once even though the timer keeps ticking
            // while that dialog stays open.
            bool done = false;
            int boxes = 0;
            // Act runs inside the dialog's message loop, where an exception would not reach the
            // test; it is kept here and rethrown once Open returns.
            Exception error = null;
            // Forms left open by earlier tests (on other threads) are not this step's; a form is answered once its window exists.
            var before = new ArrayList(Application.OpenForms);
            // A WinForms timer ticks only while this thread pumps messages, that is, inside the
            // modal loops Open starts; if Open returns without blocking, no tick happens and the
            // assert below fails.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Iterates over a copy, since closing or answering a form during the loop changes
                // OpenForms.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (before.Contains(f) || f.InvokeRequired || !f.IsHandleCreated) continue;
                    // Setting DialogResult closes the modal box; the None check keeps a box that
                    // is still visible on the next tick from being counted twice.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None) { boxes++; f.DialogResult = Answer; }
                    else if (Act != null && f is T && f.Visible && !done)
                    {
                        done = true;
                        // Run from the message loop, not inside Tick, so the timer goes on answering boxes.
                        f.BeginInvoke((Action)delegate
                        {
                            try { Act((T)f); } catch (Exception e) { error = e; }
                            if (f.Visible) f.Close();
                        });
                    }
                }
            };
            timer.Start();
            // The timer is stopped even when Open throws, so it cannot answer forms of a later
            // step.
            try { Open(); } finally { timer.Stop(); }
            // With no Act the check always passes, so only boxes are counted.
            Assert.True(done || Act == null, typeof(T).Name + " did not open");
            if (error != null) throw new Exception("in " + typeof(T).Name, error);
            return boxes;
        }

        [Fact]
        public void SearchByGroupAndIncompleteListsThoseCardsInTheResultsTab()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    // Cards a (SaveType 1) and b (SaveType 2) go in the group and the third card
                    // stays out of it, so the search has a card to leave out on each ground.
                    long a = SaveCard("الف", "متن", 1), b = SaveCard("ب", "متن", 2);
                    SaveCard("ج", "متن", 1);
                    var group = new cl_TGrupe { NaGrupe = "گروه" };
                    Assert.Equal("", group.insert());
                    long gid = group.GetMaxID();
                    foreach (long fid in new[] { a, b })
                        Assert.Equal("", new cl_TMIdelGrupe { IDGrupe = gid, FID = fid }.insert());
                    main.Show();
                    Click(main, "TSMISearch_Click");
                    // The search form is held in a private field of the main window, so it is read
                    // by reflection.
                    var view = (FrmViewManba)typeof(Form1).GetField("frmView", Any).GetValue(main);
                    view.cmbGruopSearch.SelectedValue = gid;
                    // With this box cleared, the results hold only a: b is in the group but its
                    // SaveType 2 leaves it out.
                    view.chboKamelSearchSimple.Checked = false;

                    view.btnSearchSimple.PerformClick();

                    Assert.Equal(1, main.dgv_SearchMatni.Rows.Count);
                    Assert.Equal(a, Convert.ToInt64(main.dgv_SearchMatni.Rows[0].Cells[2].Value));
                    // The title cell joins the status word, the card id and the summary, e.g. for
                    // id 7 it reads ناقص7الف.
                    Assert.Equal("ناقص" + a + "الف", main.dgv_SearchMatni.Rows[0].Cells[1].Value);
                    Assert.Equal("1", main.label17_totalNumber.Text);
                    Assert.Equal("1", main.label11_naqes.Text);
                    Assert.Same(main.tabPageAdvance, main.tabControlTrees.SelectedTab);
                    // Double-clicking row 0 opens the card; the check then reads MyFID from the
                    // dataSet1 row at the selected tab's index, so tab order and table rows must
                    // line up.
                    typeof(Form1).GetMethod("dgv_SearchMatni_CellDoubleClick", Any).Invoke(main, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                    Assert.Equal(a, Convert.ToInt64(main.dataSet1.Tables[0].Rows[main.tabControlFishes.SelectedIndex]["MyFID"]));
                }
            });
        }

        [Fact]
        public void ChoosingSearchFieldsEnablesTheSearchBoxAndChoosingNoneGreysIt()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    Action scope = () => Click(main, "TSMIDomain_Click");
                    // With every field deselected, the search box is disabled and filled with a
                    // prompt instead of a query.
                    Driving<frm_Domain>(scope, f => { Click(f, "btnDeSelectAll_Click"); f.DialogResult = DialogResult.OK; }, DialogResult.OK);
                    Assert.False(main.textBox1_SearchStatment.Enabled);
                    Assert.Equal(" .هیچ دامنه ای فعال نیست. لطفا دامنه مورد نظرتان را انتخاب کنید ", main.textBox1_SearchStatment.Text);

                    // Checking only the text field is enough to enable the box and clear the
                    // prompt.
                    Driving<frm_Domain>(scope, f => { f.cheBoMatn.Checked = true; f.DialogResult = DialogResult.OK; }, DialogResult.OK);
                    Assert.True(main.textBox1_SearchStatment.Enabled);
                    Assert.Equal("", main.textBox1_SearchStatment.Text);
                }
            });
        }

        [Fact]
        public void TextSearchFindsTheWordsInTheChosenFieldsOnly()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    // The word is in a's summary and in b's text, so which cards come back shows
                    // which fields were searched.
                    long a = SaveCard("گلستان", "باب اول", 2), b = SaveCard("بوستان", "گلستان سعدی", 1);
                    SaveCard("دیوان", "غزل", 2);
                    main.Show();
                    // Only the summary field is searched, so only a matches.
                    main.D10Kholaseh = true;
                    main.D4MatnFish = false;
                    main.textBox1_SearchStatment.Text = "گلستان";
                    main.TextSearch();
                    Assert.Equal(1, main.dgv_SearchMatni.Rows.Count);
                    Assert.Equal(a, Convert.ToInt64(main.dgv_SearchMatni.Rows[0].Cells[2].Value));

                    // Adding the text field brings in b as well; a and b are one card of each
                    // SaveType, so each counter reads 1.
                    main.D4MatnFish = true;
                    main.TextSearch();
                    Assert.Equal(2, main.dgv_SearchMatni.Rows.Count);
                    Assert.Equal("1", main.label11_naqes.Text);
                    Assert.Equal("1", main.label17_kamel.Text);
                    Assert.Equal(2, main.tabControl2_Natayeg.TabCount);
                    // The last query is saved in the config table.
                    Assert.Equal("گلستان", BaseClass.GetConfig1(WeldaBex.Enums.Config.LastSearch));

                    // In the second search mode the two-word phrase matches only b, whose text
                    // holds the words together.
                    main.comboBox1_search_stayment.SelectedIndex = 1;
                    main.textBox1_SearchStatment.Text = "گلستان سعدی";
                    main.TextSearch();
                    Assert.Equal(b, Convert.ToInt64(main.dgv_SearchMatni.Rows[0].Cells[2].Value));
                    Assert.Equal("1", main.label17_totalNumber.Text);

                    main.textBox1_SearchStatment.Text = " ";
                    // A blank query raises exactly one box; answering No is checked through the
                    // tab count, and answering Yes next lists all three cards.
                    Assert.Equal(1, Driving<Form>(main.TextSearch, null, DialogResult.No));
                    Assert.Equal(3, main.tabControl2_Natayeg.TabCount);
                    Driving<Form>(main.TextSearch, null, DialogResult.Yes);
                    Assert.Equal("3", main.label17_totalNumber.Text);
                }
            });
        }

        [Fact]
        public void EditRenamesAndDeletesATopicAndAGroupAndTheTreesFollow()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    long fid = SaveCard("الف", "متن", 2);
                    Assert.Equal("", new cl_TNemayeh { Title = "اخلاق", PID = 0, Sath = 1 }.insert());
                    // Sorted after اخلاق and before ادب, so the rename below moves the renamed topic down the list.
                    Assert.Equal("", new cl_TNemayeh { Title = "اخوت", PID = 0, Sath = 1 }.insert());
                    var group = new cl_TGrupe { NaGrupe = "گروه" };
                    group.insert();
                    Assert.Equal("", new cl_TMIdelGrupe { IDGrupe = group.GetMaxID(), FID = fid }.insert());
                    // Reloads the trees so the rows inserted above appear in them.
                    main.AllLoadWork();
                    main.Show();
                    // The first session renames the first topic in sort order, then deletes the
                    // group; every confirmation is answered Yes.
                    int boxes = Driving<Form19_Edit>(() => Click(main, "TSMIEdit_Click"), edit =>
                    {
                        Get<RadioButton>(edit, "radioButton1").Checked = true;
                        Assert.Equal("اخلاق", Get<ComboBox>(edit, "comboBox1").Text);
                        Get<TextBox>(edit, "textBox1").Text = "ادب";
                        Click(edit, "button1_save_Click");
                        Assert.Equal("ادب", Get<ComboBox>(edit, "comboBox1").Text);
                        Get<RadioButton>(edit, "radioButton4").Checked = true;
                        Get<ComboBox>(edit, "comboBox4").SelectedItem = "گروه";
                        Click(edit, "button1_delete_Click");
                        Assert.Empty(Get<ComboBox>(edit, "comboBox4").Items);
                    }, DialogResult.Yes);
                    // The renamed topic now sorts after اخوت, at index 1.
                    Assert.Equal("ادب", main.treeView_mozu.Nodes[0].Nodes[1].Text);
                    boxes += Driving<Form19_Edit>(() => Click(main, "TSMIEdit_Click"), edit =>
                    {
                        Get<RadioButton>(edit, "radioButton1").Checked = true;
                        Get<ComboBox>(edit, "comboBox1").SelectedItem = "ادب";
                        Click(edit, "button1_delete_Click");
                        Assert.DoesNotContain("ادب", Get<ComboBox>(edit, "comboBox1").Items.Cast<string>());
                    }, DialogResult.Yes);

                    // Three boxes across both edit sessions.
                    Assert.Equal(3, boxes);
                    Assert.Equal("اخوت", main.treeView_mozu.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                    // The card's node keeps its id in the second root of the topic tree.
                    Assert.Equal(fid, ((cl_NodeProperties)main.treeView_mozu.Nodes[1].Tag).FishID);
                    Assert.Empty(main.treeView_gruop.Nodes[0].Nodes);
                    // Deleting the group also removed its membership rows.
                    Assert.Equal(0, new cl_TMIdelGrupe().GetCount(" where FID = " + fid));

                    // Deleting two specific topics in turn leaves one untitled sibling under their common topic.
                    long kolli = Convert.ToInt64(new cl_TNemayeh().GetList(" where Title = 'اخوت'").Tables[0].Rows[0]["NID"]);
                    // Builds the chain اخوت, دوستی, then two third-level topics under دوستی; am is
                    // taken from GetMaxID right after the insert.
                    Assert.Equal("", new cl_TNemayeh { Title = "دوستی", PID = kolli, Sath = 2 }.insert());
                    long am = new cl_TNemayeh().GetMaxID();
                    foreach (string khas in new[] { "وفا", "یاری" })
                        Assert.Equal("", new cl_TNemayeh { Title = khas, PID = am, Sath = 3 }.insert());
                    // Each of the two deletes asks once, hence two boxes.
                    Assert.Equal(2, Driving<Form19_Edit>(() => Click(main, "TSMIEdit_Click"), edit =>
                    {
                        Get<RadioButton>(edit, "radioButton3").Checked = true;
                        foreach (string khas in new[] { "وفا", "یاری" })
                        {
                            Get<ComboBox>(edit, "comboBox1").SelectedItem = "اخوت";
                            Get<ComboBox>(edit, "comboBox2").SelectedItem = "دوستی";
                            Get<ComboBox>(edit, "comboBox3").SelectedItem = khas;
                            Click(edit, "button1_delete_Click");
                        }
                    }, DialogResult.Yes));
                    // After both children are gone, exactly one row with that placeholder title is
                    // left under am.
                    Assert.Equal(1, new cl_TNemayeh().GetList(" where PID = " + am + " and Title = 'بدون عنوان'").Tables[0].Rows.Count);
                }
            });
        }

        [Fact]
        public void NewTopicGoesUnderTheChosenTreeTopicAndRefusesASiblingOfTheSameName()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    main.Show();
                    // With no topic selected, the new topic is added at the first level under the
                    // tree's first root.
                    Driving<frm_New>(() => Click(main, "TSMINewMozu_Click"), f => { f.txtNew.Text = "فقه"; Click(f, "btn_OK_Click"); }, DialogResult.OK);
                    TreeNode kolli = main.treeView_mozu.Nodes[0].Nodes[0];
                    Assert.Equal("فقه", kolli.Text);
                    main.treeView_mozu.SelectedNode = kolli;
                    // With فقه selected, the new topic goes one level down: Sath 2, and its
                    // ParentPath holds the parent's NodeID as text.
                    Driving<frm_New>(() => Click(main, "TSMINewMozu_Click"), f => { f.txtNew.Text = "نماز"; Click(f, "btn_OK_Click"); }, DialogResult.OK);
                    TreeNode am = main.treeView_mozu.Nodes[0].Nodes[0].Nodes[0];
                    Assert.Equal("نماز", am.Text);
                    DataRow row = new cl_TNemayeh().GetList(" where Title = 'نماز'").Tables[0].Rows[0];
                    Assert.Equal(2L, Convert.ToInt64(row["Sath"]));
                    Assert.Equal(((cl_NodeProperties)kolli.Tag).NodeID.ToString(), row["ParentPath"]);

                    main.treeView_mozu.SelectedNode = main.treeView_mozu.Nodes[0].Nodes[0];
                    // Adding the same name under the same parent raises one box, and no second row
                    // is stored.
                    Assert.Equal(1, Driving<frm_New>(() => Click(main, "TSMINewMozu_Click"), f => { f.txtNew.Text = "نماز"; Click(f, "btn_OK_Click"); }, DialogResult.OK));
                    Assert.Equal(1, new cl_TNemayeh().GetList(" where Title = 'نماز'").Tables[0].Rows.Count);
                }
            });
        }

        [Fact]
        public void PlacesAreAddedAndRenamedButNotToATakenName()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    main.Show();
                    foreach (string name in new[] { "قم", "مشهد" })
                        Driving<frm_Makan>(() => Click(main, "TSMIMakan_Click"), f => { f.txtNameMakan.Text = name; Click(f, "btn_OK_Click"); }, DialogResult.OK);
                    var edit = Get<ToolStripMenuItem>(main, "TSMIEditMakan");
                    // The handler that fills the edit submenu is called directly, since no
                    // dropdown is opened here.
                    Click(main, "TSMIEditMakan_DropDownOpening");
                    Assert.Equal("قم", edit.DropDownItems[0].Text);
                    // Renaming قم to the taken name مشهد raises one box.
                    Assert.Equal(1, Driving<frm_Makan>(edit.DropDownItems[0].PerformClick, f => { f.txtNameMakan.Text = "مشهد"; Click(f, "btn_OK_Click"); }, DialogResult.OK));
                    Driving<frm_Makan>(edit.DropDownItems[0].PerformClick, f => { f.txtNameMakan.Text = "تهران"; Click(f, "btn_OK_Click"); }, DialogResult.OK);
                    Click(main, "TSMIEditMakan_DropDownOpening");
                    // After the rename to a free name, the list holds تهران and مشهد and no longer
                    // holds قم.
                    Assert.Equal(new[] { "تهران", "مشهد" }, edit.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                }
            });
        }
    }
}
