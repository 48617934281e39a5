using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using Xunit;

namespace Fish.Tests
{
    /// <summary>The output window's jobs on two cards put in its print tree, from the main window on the shipped bank.</summary>
    public class OutputWindowTests
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "out" + Guid.NewGuid().ToString("N"));
        private readonly List<Form> dialogs = new List<Form>();

        /// <summary>Opens the output window as the main window's print item does, with cards "card 0" and "card 1" in a folder of its tree.</summary>
        private frm_NodeProperties OpenOutputWindow(Form1 main)
        {
            Directory.CreateDirectory(dir);
            var fids = new List<long>();
            for (int i = 0; i < 2; i++)
            {
                var card = new cl_TFish { MaFish = @"{\rtf1\ansi card " + i + @"\par}", MaFishText = "card " + i, SaveType = 2 };
                Assert.Equal("", card.Insert());
                fids.Add(card.GetMaxID());
            }
            // The print tree prints what its root holds: a folder under it, where the cards go.
            Assert.Equal("", new cl_PrintNodes { Matn = "folder", ParentPath = "", Type = (int)NodeTypes.PrintFolder3 }.insert());
            var output = new frm_NodeProperties(main.CurentBank);
            output.Show();
            var tree = (ucOutputViewReport)output.Controls["ucOutputViewReport1"];
            var treeView = (TreeView)tree.Controls["treeView_Print"];
            treeView.SelectedNode = treeView.Nodes[0].Nodes[0];
            tree.addFish(string.Join("+", fids));
            return output;
        }

        /// <summary>
        /// Clicks the window's button and answers the dialogs the job opens, named by their types in order (Mono's
        /// file and folder dialogs are "DialogForm"): each is waited for on this thread and answered once with OK,
        /// typing fileName into Mono's file dialog and first applying settings to the job's own dialog. A dialog
        /// out of that order is closed unanswered, and the order is checked.
        /// </summary>
        private void Run(frm_NodeProperties output, string button, string fileName, string[] expected, Action<Form> settings = null)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // Forms left open by earlier tests are on their own threads, not this job's; a dialog counts once its window exists.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.InvokeRequired && f.Modal && f.Visible && f.IsHandleCreated && !dialogs.Contains(f));
                if (dialog == null) return;
                dialogs.Add(dialog);
                if (dialogs.Count > expected.Length || dialog.GetType().Name != expected[dialogs.Count - 1])
                {
                    dialog.BeginInvoke((Action)dialog.Close);
                    return;
                }
                // Answered from the message loop once the dialog has shown; a dialog the click opens gets its own ticks.
                dialog.BeginInvoke((Action)delegate
                {
                    foreach (ComboBox name in dialog.Controls.OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                        name.Text = Path.Combine(dir, fileName);
                    if (settings != null) settings(dialog);
                    (dialog.AcceptButton ?? (IButtonControl)dialog.Controls.Find("btn_OK", true)[0]).PerformClick();
                });
            };
            timer.Start();
            ((Button)output.Controls[button]).PerformClick();
            timer.Dispose();
            Assert.Equal(expected, dialogs.Select(d => d.GetType().Name));
        }

        [Fact]
        public void PrintShowsTheFormatDialogThenThePreviewOfTheCards()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                frm_NodeProperties output = OpenOutputWindow(main);
                // A card added at the root stands beside it at tree level, and the print takes it too.
                var card = new cl_TFish { MaFish = @"{\rtf1\ansi card 2\par}", MaFishText = "card 2", SaveType = 2 };
                Assert.Equal("", card.Insert());
                var tree = (ucOutputViewReport)output.Controls["ucOutputViewReport1"];
                var treeView = (TreeView)tree.Controls["treeView_Print"];
                treeView.SelectedNode = treeView.Nodes[0];
                tree.addFish(card.GetMaxID().ToString());
                Run(output, "btnPrint", "", new[] { "frmPrintFormat" });

                var preview = Application.OpenForms.OfType<Form21_PrintForm>().Single(f => !f.InvokeRequired);
                string shown = ((CrystalReportViewer)preview.Controls[0]).Controls[0].Text;
                preview.Close();
                Assert.Contains("card 0", shown);
                Assert.Contains("card 1", shown);
                Assert.Contains("card 2", shown);
            }
        }

        [Fact]
        public void XmlExportWritesTheCardsToTheChosenFile()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                Run(OpenOutputWindow(main), "btnXml", "cards.xml", new[] { "frm_SendToXMLItems", "DialogForm" });

                string xml = File.ReadAllText(Path.Combine(dir, "cards.xml", "cards.xml"));
                Assert.Contains("card 0", xml);
                Assert.Contains("card 1", xml);
            }
        }

        [Fact]
        public void PackageWritesTheBankFolderWithTheCards()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                Run(OpenOutputWindow(main), "btnPackage", "", new[] { "frmSendToPackItems", "DialogForm" }, dialog =>
                {
                    if (dialog is frmSendToPackItems) ((frmSendToPackItems)dialog).folderBrowserDialog1.SelectedPath = dir;
                });

                string xml = File.ReadAllText(Path.Combine(dir, main.CurentBank, main.CurentBank));
                Assert.Contains("card 0", xml);
                Assert.Contains("card 1", xml);
            }
        }

        [Fact]
        public void WordExportWritesTheCardsToTheChosenFile()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                // No program here opens the saved document, and the export says so.
                Run(OpenOutputWindow(main), "btnPrintWord", "cards.doc", new[] { "DialogForm", "MessageBoxForm" });

                var saved = new RichTextBox { Rtf = File.ReadAllText(Path.Combine(dir, "cards.doc")) };
                Assert.Contains("card 0", saved.Text);
                Assert.Contains("card 1", saved.Text);
            }
        }
    }
}
