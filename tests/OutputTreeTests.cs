/*
 * UI tests that drive the output window, the Word export, the print format form and the read-only
 * copy on a fresh shipped bank holding three saved cards. Controls are reached by name through
 * Find and worked by setting their values or clicking their buttons. Each output window is closed
 * and a new one opened, so the asserts read the tree and settings back from the bank rather than
 * from the window's own nodes. BankWithThreeCards comes first in every test, and
 * FolderWithCardsOneAndTwo builds on it. Word output is checked by reading the saved RTF back as
 * plain lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    /// <summary>The output window (frm_NodeProperties with its tree), the print format and the read-only copy.</summary>
    public class OutputTreeTests
    {
        /// <summary>The main window on a fresh shipped bank holding three saved cards (FID 1, 2, 3).</summary>
        private static Form1 BankWithThreeCards()
        {
            Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank();
            // MaFish is stored as RTF built by a RichTextBox from plain text, so the Word export's
            // text lines read "text one" and so on.
            foreach (string text in new[] { "one", "two", "three" })
                new cl_TFish { MaFish = new RichTextBox { Text = "text " + text }.Rtf, KHolFish = "sum " + text, SaveType = 2 }.Insert();
            return main;
        }

        /// <summary>
        /// Searches every nested control and takes the first match; a name that matches nothing
        /// throws IndexOutOfRangeException, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>The output window as Tools > Print opens it, shown modeless.</summary>
        private static frm_NodeProperties OpenOutput(Form1 main)
        {
            // Show rather than ShowDialog, so the call returns and the test can go on driving the
            // form's controls.
            var form = new frm_NodeProperties(main.CurentBank);
            form.Show();
            return form;
        }

        /// <summary>The lines of a document that the Word export saved.</summary>
        private static string[] WordLines(string file)
        {
            // The saved file is RTF, so a RichTextBox turns it back into text with its breaks as
            // '\n'.
            var doc = new RichTextBox { Rtf = File.ReadAllText(file) };
            // Trimming and dropping empty lines leaves only the printed words: "sum one\n\n text
            // one" gives ["sum one", "text one"].
            return doc.Text.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();
        }

        private static string[] Texts(TreeNodeCollection nodes)
        {
            // Trims each node's text and collapses runs of spaces, so "1  --  sum one" compares as
            // "1 -- sum one".
            return nodes.Cast<TreeNode>().Select(n => System.Text.RegularExpressions.Regex.Replace(n.Text.Trim(), " +", " ")).ToArray();
        }

        [Fact]
        public void OutputTreeIsBuiltFromFoldersAndCardNumbersAndComesBackOnReopening()
        {
            using (Form1 main = BankWithThreeCards())
            {
                using (frm_NodeProperties form = OpenOutput(main))
                {
                    TreeView tree = Find<TreeView>(form, "treeView_Print");
                    // The folder button hands the name to frm_New, which stores the folder under the root.
                    var folder = new frm_New(-11, 0, "", "", 0, 0);
                    folder.Show();
                    folder.txtNew.Text = "Folder A";
                    Find<Button>(folder, "btn_OK").PerformClick();
                    // Closing here makes the next window load the folder from the bank.
                    form.Close();
                }
                using (frm_NodeProperties form = OpenOutput(main))
                {
                    TreeView tree = Find<TreeView>(form, "treeView_Print");
                    // Nodes[0] is the root, named after the bank; the new folder is its only
                    // child.
                    Assert.Equal(new[] { "Folder A" }, Texts(tree.Nodes[0].Nodes));
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    // With the folder selected, "2+3" adds cards 2 and 3 under it.
                    Find<TextBox>(form, "txtFishNumber").Text = "2+3";
                    Find<Button>(form, "btnAddFish").PerformClick();
                    tree.SelectedNode = tree.Nodes[0];
                    // With the root selected, the range "1-3" adds cards 1, 2 and 3; the assert
                    // shows they become top-level siblings of the root, not its children.
                    Find<TextBox>(form, "txtFishNumber").Text = "1-3";
                    Find<Button>(form, "btnAddFish").PerformClick();
                    Assert.Equal(new[] { main.CurentBank, "1 -- sum one", "2 -- sum two", "3 -- sum three" }, Texts(tree.Nodes));

                    tree.SelectedNode = tree.Nodes[3];
                    // Raising card 3's Olaviat puts it ahead of card 2; after reopening, the top
                    // level reads bank, 3, 2.
                    Find<Button>(form, "btnPrintOlaviatInc").PerformClick();
                    // Drag loose card 1 onto the folder: ItemDrag always moves a loose card.
                    TreeNode folderNode = tree.Nodes[0].Nodes[0];
                    folderNode.Expand();
                    ((ucOutputViewReport)tree.Parent).DragedType_CopyOrMove = "move";
                    // LastWorkForDragDrop is private, so reflection calls it with the dragged
                    // card, the target folder and 1; if the method is renamed, GetMethod returns
                    // null and Invoke throws.
                    typeof(ucOutputViewReport).GetMethod("LastWorkForDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tree.Parent, new object[] { tree.Nodes[1], folderNode, 1 });
                    // The moved card lands after the folder's cards 2 and 3.
                    Assert.Equal(new[] { "2 -- sum two", "3 -- sum three", "1 -- sum one" }, Texts(folderNode.Nodes));
                    tree.SelectedNode = folderNode.Nodes[2];
                    // Raising card 1 swaps it with card 3: the folder order [2, 3, 1] becomes [2,
                    // 1, 3].
                    Find<Button>(form, "btnPrintOlaviatInc").PerformClick();
                    tree.SelectedNode = folderNode.Nodes[2];
                    // After the raise, Nodes[2] is card 3, so this deletes card 3 and leaves 2
                    // then 1.
                    Find<Button>(form, "btnDeleteNode").PerformClick();
                    form.Close();
                }
                using (frm_NodeProperties form = OpenOutput(main))
                {
                    TreeView tree = Find<TreeView>(form, "treeView_Print");
                    Assert.Equal(new[] { main.CurentBank, "3 -- sum three", "2 -- sum two" }, Texts(tree.Nodes));
                    tree.Nodes[0].Nodes[0].Expand();
                    Assert.Equal(new[] { "2 -- sum two", "1 -- sum one" }, Texts(tree.Nodes[0].Nodes[0].Nodes));
                    // Five stored rows: the folder, top-level cards 3 and 2, and the folder's
                    // cards 2 and 1; the bank root is not among them.
                    Assert.Equal(5L, new cl_PrintNodes().GetCount(""));
                }
            }
        }
    
        /// <summary>A folder holding cards 1 and 2, made as the folder and add buttons make it.</summary>
        private static void FolderWithCardsOneAndTwo(Form1 main)
        {
            var folder = new frm_New(-11, 0, "", "", 0, 0);
            folder.Show();
            folder.txtNew.Text = "Folder A";
            // The folder is stored before the output window opens, so the window loads it as the
            // root's first child.
            Find<Button>(folder, "btn_OK").PerformClick();
            using (frm_NodeProperties form = OpenOutput(main))
            {
                TreeView tree = Find<TreeView>(form, "treeView_Print");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Cards 1 and 2 are added under the folder; the later Word export finds them after
                // reopening, so the add stores them without a Save click.
                Find<TextBox>(form, "txtFishNumber").Text = "1+2";
                Find<Button>(form, "btnAddFish").PerformClick();
            }
        }

        [Fact]
        public void NodeSettingsAreSavedShownAgainAndUsedByTheWordExport()
        {
            using (Form1 main = BankWithThreeCards())
            {
                FolderWithCardsOneAndTwo(main);
                using (frm_NodeProperties form = OpenOutput(main))
                {
                    TreeView tree = Find<TreeView>(form, "treeView_Print");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    // Show the text with its label and the summary without one, the summary first.
                    form.dgvItems["ShowProp", 0].Value = true;
                    form.dgvItems["ShowLable", 0].Value = true;
                    form.dgvItems["ShowProp", 3].Value = true;
                    form.dgvItems.Rows[3].Selected = true;
                    // Three presses carry the selected summary row from index 3 up to 0.
                    for (int i = 0; i < 3; i++) Find<Button>(form, "btnUp").PerformClick();
                    Find<RadioButton>(form, "radiobtnFishCurent").Checked = true;
                    // The size 11 set here is read back as FontSize 11 from
                    // cl_PrintNodesPropertise.
                    form.txtFontFish.Font = new System.Drawing.Font(form.txtFontFish.Font.FontFamily, 11);
                    Find<Button>(form, "btnSave").PerformClick();
                }
                var item = new cl_PrintNodesPropertiseItem();
                // The folder, the first node stored in this fresh bank, has id 1.
                item.Fetch(item.GetList(" where PrintNode = 1 "), 0);
                // 1,1,1,1,0,0,0 means EmalMoshakhasat, ShowMatn, ShowMatnLable and ShowKho on, and
                // ShowKhoLable, ShowKhoOla and ShowTar off.
                Assert.Equal(new byte[] { 1, 1, 1, 1, 0, 0, 0 }, new[] { item.EmalMoshakhasat, item.ShowMatn, item.ShowMatnLable, item.ShowKho, item.ShowKhoLable, item.ShowKhoOla, item.ShowTar });
                var font = new cl_PrintNodesPropertise();
                font.Fetch(font.GetList(" where PrintNode = 1 AND FishOrFolder = 1 "), 0);
                Assert.Equal(11f, font.FontSize);

                using (frm_NodeProperties form = OpenOutput(main))
                {
                    TreeView tree = Find<TreeView>(form, "treeView_Print");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    // Each stored tick shows as saved (the summary, now first, without its label).
                    Assert.Equal(new object[] { true, false, true, true }, new[] { form.dgvItems["ShowProp", 0].FormattedValue, form.dgvItems["ShowLable", 0].FormattedValue,
                        form.dgvItems["ShowProp", 1].FormattedValue, form.dgvItems["ShowLable", 1].FormattedValue });
                    // The Word export (the output window's Word button) prints the chosen fields in their order.
                    string dir = Path.Combine(Path.GetTempPath(), "word" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(dir);
                    // Opening the saved document afterwards fails where no program can open it, with a message.
                    SearchAndListsTests.Driving<Form>(() => new WordOperation().SaveFile(dir, "out.doc", tree.SelectedNode, form), null, DialogResult.OK);
                    // Reads back the RTF that SaveFile wrote into the new folder as plain lines.
                    string[] lines = WordLines(Path.Combine(dir, "out.doc"));
                    // Mono's RTF writer garbles the Persian label "متن : "; its colon stays.
                    Assert.Equal(new[] { "sum one", ":", "text one", "sum two", ":", "text two" }, lines.Select(l => l.EndsWith(":") ? ":" : l).ToArray());
                }
            }
        }
    
        [Fact]
        public void WordExportLooksUpEachSiblingsOwnSettingsAndReportsASaveThatFails()
        {
            using (Form1 main = BankWithThreeCards())
            using (frm_NodeProperties form = OpenOutput(main))
            {
                // A folder holding folder A, whose field settings stop the look-ups below it, then folder B with card 1,
                // whose own settings show its summary alone.
                var ids = new long[3];
                // On the first pass ids[0] is still 0, so folder 0 gets ParentID 0; folders 1 and
                // 2 then go under folder 0 with Olaviat 1 and 2.
                for (int i = 0; i < 3; i++)
                {
                    new cl_PrintNodes { Type = -11, Matn = "folder " + i, ParentID = ids[0], Olaviat = i }.insert();
                    // GetMaxID reads back the id of the folder just inserted.
                    ids[i] = new cl_PrintNodes().GetMaxID();
                }
                // Card 1 goes under folder 2, folder B.
                new cl_PrintNodes { Type = -15, FID = 1, ParentID = ids[2] }.insert();
                // Folder 1, folder A, gets settings that show only the text.
                new cl_PrintNodesPropertiseItem { PrintNode = ids[1], EmalMoshakhasat = 1, ShowMatn = 1 }.insert();
                // After the card insert GetMaxID is the card node's own id, so this row is card
                // 1's own settings: summary only, with SubTree 1.
                new cl_PrintNodesPropertiseItem { PrintNode = new cl_PrintNodes().GetMaxID(), EmalMoshakhasat = 1, SubTree = 1, ShowKho = 1 }.insert();
                // The node carries only the top folder's id and type, so the lines asserted below
                // come from the rows stored in the bank.
                var node = new TreeNode { Tag = new cl_NodeProperties { NodeID = ids[0], NodeType = -11 } };
                string dir = Path.Combine(Path.GetTempPath(), "word" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);

                SearchAndListsTests.Driving<Form>(() => new WordOperation().SaveFile(dir, "out.doc", node, form), null, DialogResult.OK);
                string[] lines = WordLines(Path.Combine(dir, "out.doc"));
                Assert.Contains("sum one", lines);
                // Card 1's own settings apply instead of folder A's ShowMatn, so its summary
                // prints and its text does not.
                Assert.DoesNotContain("text one", lines);

                // Saving into a folder that is not there writes nothing and tells the user.
                Assert.Equal(1, SearchAndListsTests.Driving<Form>(() => new WordOperation().SaveFile(Path.Combine(dir, "gone"), "out.doc", node, form), null, DialogResult.OK));
                // The "gone" folder is never created, so no file can appear in it.
                Assert.False(File.Exists(Path.Combine(dir, "gone", "out.doc")));
            }
        }

        [Fact]
        public void PrintFormatSettingsAreStoredAndTheNextPrintUsesThem()
        {
            using (Form1 main = BankWithThreeCards())
            {
                FolderWithCardsOneAndTwo(main);
                // The print settings are saved with the rest of the config row, which keeps its search settings.
                var config = new cl_config();
                config.Fetch(1);
                config.SearchOnvanKolli = 1;
                // SearchOnvanKolli is set before the print settings are saved and checked after,
                // to show the save keeps config row 1's other columns.
                Assert.Equal("", config.Update(1));
                using (var format = new frmPrintFormat(2))
                {
                    format.Show();
                    Assert.Equal("ذخیره", Find<Button>(format, "btn_OK").Text);
                    Find<ComboBox>(format, "cmbPage").SelectedItem = "A5";
                    // Clearing every box first leaves only the three ticked below, so Mozu must
                    // read false.
                    Find<Button>(format, "btnDeSelectAll").PerformClick();
                    Find<CheckBox>(format, "cheboMatn").Checked = true;
                    Find<CheckBox>(format, "cheboFishID").Checked = true;
                    // This box is stored as DontShowForm, which lets the print below skip the
                    // settings window.
                    Find<CheckBox>(format, "cheboAdamNemayesh").Checked = true;
                    Find<Button>(format, "btn_OK").PerformClick();
                }
                cl_PrintProperties stored = BaseClass.GetPrintProperties();
                Assert.Equal("A5", stored.PrintPaper);
                Assert.True(stored.Matn && stored.FishNumber && stored.DontShowForm && !stored.Mozu);
                config = new cl_config();
                config.Fetch(1);
                Assert.Equal(1, config.SearchOnvanKolli);

                // With the settings window turned off the next print goes straight to the A5 brief report.
                using (frm_NodeProperties form = OpenOutput(main))
                {
                    // CreatePrint returns true and opens a Form21_PrintForm without asking for
                    // settings.
                    Assert.True(((ucOutputViewReport)Find<TreeView>(form, "treeView_Print").Parent).CreatePrint());
                    // Single with !InvokeRequired picks the print form on this thread and throws
                    // if there is none or more than one.
                    Form21_PrintForm print = Application.OpenForms.OfType<Form21_PrintForm>().Single(f => !f.InvokeRequired);
                    var viewer = (CrystalDecisions.Windows.Forms.CrystalReportViewer)print.Controls[0];
                    // A5 paper with these fields chooses the CR_Mokhtasar5_6 report.
                    Assert.IsType<WeldaBex.CR_Reports.CR_Mokhtasar5_6>(viewer.ReportSource);
                    print.Close();
                }
            }
        }
    
        [Fact]
        public void ReadOnlyCopyOfOneGroupTakesItsCardsSavedByTheProgramAndMakesTheSoundFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ro" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = BankWithThreeCards())
                using (var form = new FormMakeReadOnly(main))
                {
                    // The name's apostrophe goes into the export's row filters as text.
                    new cl_TGrupe { NaGrupe = "group's" }.insert();
                    long group = new cl_TGrupe().GetMaxID();
                    // Only cards 1 and 3 are put in the group, so card 2 must stay out of the
                    // copy.
                    foreach (long fid in new long[] { 1, 3 })
                        new cl_TMIdelGrupe { IDGrupe = group, FID = fid }.insert();
                    form.Show();
                    form.RBGrup.Checked = true;
                    // ButOK_Click's steps: its template path is the host program's folder, which under the test runner is not ours.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empty_database", "fish1_RO.mdb"), Path.Combine(dir, "bank1_RO.mdb"));
                    form.oleDbConnection2_WriteOutPut.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "bank1_RO.mdb");
                    form.oleDbDataAdapter1.SelectCommand.CommandText = "SELECT * FROM searchstatment WHERE (IDGrupe = ?) ORDER BY FID";
                    // OleDb binds ? parameters by position; the name given to AddWithValue is only
                    // a label.
                    form.oleDbDataAdapter1.SelectCommand.Parameters.AddWithValue("IDGrupe", group);
                    form.oleDbDataAdapter1.Fill(form.dataSetOutPutSetup1);
                    form.OleDBDA_TFish.Fill(form.dsGeneral1.TFish);
                    form.OleDBDA_TGroup.Fill(form.dsGeneral1.TGrupe);
                    form.OleDBDA_TMidelGrupe.Fill(form.dsGeneral1.TMIdelGrupe);
                    // SendOutPutDatabase is private, so reflection calls it with the copy's path.
                    typeof(FormMakeReadOnly).GetMethod("SendOutPutDatabase", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { Path.Combine(dir, "bank1_RO.mdb"), "" });
                    // Pushes the out dataset's TFish rows into the copy through OleDBDA_Out_TFish.
                    form.OleDBDA_Out_TFish.Update(form.dsGeneralOut1.TFish);
                }
            });
            string copy = Path.Combine(dir, "bank1_RO.mdb");
            var cards = BaseClass.ExecuteDataset("select KHolFish from TFish order by FID", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + copy).Tables[0];
            // Only the group's members, cards 1 and 3, reach the copy, read in FID order.
            Assert.Equal(new[] { "sum one", "sum three" }, cards.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
            // The sound folder is named as the copy's path with "_Sound" added.
            Assert.True(Directory.Exists(copy + "_Sound"));
        }
    }
}
