/*
 * Checks the main window against copies of the shipped databases: loading a bank into the trees,
 * switching banks from the list, disposing the menu's dialogs, and Persian date parsing.
 * UseShippedDatabases is shared with the other test classes and gives every test its own copy in a
 * new temporary folder.
 */
using System;
using System.Collections.Generic;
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
    public class MainWindowTests
    {
        /// <summary>A copy of the shipped databases, with BaseClass.HelPath pointing at its hel.mdb.</summary>
        internal static string UseShippedDatabases()
        {
            // Every call makes a new folder, so tests never share or change the shipped files.
            string dir = Path.Combine(Path.GetTempPath(), "fish" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DB"));
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB");
            foreach (string f in Directory.GetFiles(shipped))
                File.Copy(f, Path.Combine(dir, "DB", Path.GetFileName(f)));
            BaseClass.HelPath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "\\DB\\hel.mdb;Jet OLEDB:Database Password=YOUR_PASSWORD";
            return dir;
        }

        [Fact]
        public void AllLoadWorkOpensTheShippedBankIntoTheTrees()
        {
            string dir = UseShippedDatabases();
            // The first row of cl_Master gives the file name of the bank that loads by default.
            string bank = new cl_Master().GetList().Tables[0].Rows[0]["NameEnglish"].ToString();
            // The connection points at the bank only long enough to add a topic and two cards; it
            // is cleared afterwards, so AllLoadWork has to find and open the bank itself.
            BaseClass.Connection = BaseClass.HelPath.Replace("hel.mdb", bank);
            var topic = new cl_TNemayeh { Title = "اخلاق", PID = 0, Sath = 1 };
            topic.insert();
            long[] cards = new long[2];
            for (int i = 0; i < 2; i++)
            {
                var card = new cl_TFish { MaFish = "متن", KHolFish = "خلاصه " + i, SaveType = 2 };
                card.Insert();
                // GetMaxID right after each insert gives that card's FID.
                cards[i] = card.GetMaxID();
            }
            // Only the first card is linked to the topic, and the second stays without one.
            new cl_MidelMozu { FID = cards[0], Mozu = topic.GetMaxID(), MozuKolli = topic.GetMaxID(), Sath = 1 }.insert();
            BaseClass.Connection = "";

            using (var main = new Form1(null))
            {
                main.InLoad = true;
                main.AllLoadWork();

                // Loading picks the first bank and points DbNameEnglish, Connection and FishPath
                // at the copied file.
                Assert.Equal(bank, main.cmbBanks.SelectedValue);
                Assert.Equal(bank, BaseClass.DbNameEnglish);
                Assert.Contains(dir + "\\DB\\" + bank, BaseClass.Connection);
                Assert.Equal(BaseClass.Connection, Form1.FishPath);
                TreeNode root = main.treeView_mozu.Nodes[0];
                Assert.Equal(main.CurentBank, root.Text);
                // Under the root the topic node holds the first card, whose text is a space, the
                // FID, a space and the summary.
                Assert.Equal(" " + cards[0] + " خلاصه 0", root.Nodes[0].Nodes[0].Text);
                // A card with no topic hangs beside the root.
                Assert.Equal(cards[1], ((cl_NodeProperties)main.treeView_mozu.Nodes[1].Tag).FishID);
                // GetNode(1, root, NID, 0, 0) finds the same topic node that the tree shows.
                Assert.Same(root.Nodes[0], main.GetNode(1, root, topic.GetMaxID(), 0, 0));
            }
        }

        [Fact]
        public void ChoosingAnotherBankInTheListSwitchesToIt()
        {
            string dir = UseShippedDatabases();
            string bank = new cl_Master().GetList().Tables[0].Rows[0]["NameEnglish"].ToString();
            // The bank file is copied as bank2.mdb and registered under a second name, so the list
            // has a second bank to switch to.
            File.Copy(Path.Combine(dir, "DB", bank), Path.Combine(dir, "DB", "bank2.mdb"));
            Assert.Equal("", new cl_Master { NameFarsi = "بانک دوم", NameEnglish = "bank2.mdb" }.insert());
            using (var main = new Form1(null))
            {
                main.InLoad = true;
                main.AllLoadWork();
                Assert.Equal(bank, BaseClass.DbNameEnglish);
                main.InLoad = true;

                // Changing the selected value alone switches the bank: DbNameEnglish, FishPath and
                // the root's text all follow bank2.
                main.cmbBanks.SelectedValue = "bank2.mdb";

                Assert.Equal("bank2.mdb", BaseClass.DbNameEnglish);
                Assert.Contains(dir + "\\DB\\bank2.mdb", Form1.FishPath);
                Assert.Equal("بانک دوم", main.treeView_mozu.Nodes[0].Text);
            }
        }

        [Fact]
        public void DialogsOfTheMenuAreDisposedWhenTheyClose()
        {
            UpdaterTests.Bounded(() =>
            {
                using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
                {
                    main.Show();
                    var shown = new List<Form>();
                    var timer = new Timer { Interval = 100 };
                    // A dialog is acted on only once its window exists, and is ended by its DialogResult: Mono can run this timer while ShowDialog is still making the window, and Close() without a window disposes it.
                    timer.Tick += delegate
                    {
                        // The last visible modal form with a window is the dialog on top; the
                        // shown list keeps each dialog from being handled twice.
                        Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.InvokeRequired && f.Modal && f.Visible && f.IsHandleCreated);
                        if (top == null || shown.Contains(top)) return;
                        shown.Add(top);
                        top.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    // Each of the five menu items opens a modal dialog, which the timer ends with
                    // Cancel.
                    foreach (string item in new[] { "TSMINewGroup", "TSMIMakan", "TSMIPrintFormat", "TSMIDomain", "TSMIHelp" })
                        ((ToolStripMenuItem)typeof(Form1).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
                    timer.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    // Exactly five dialogs must have opened, and each must be disposed once it
                    // closed.
                    Assert.Equal(5, shown.Count);
                    Assert.All(shown, f => Assert.True(f.IsDisposed, f.GetType().Name));
                }
            });
        }

        [Fact]
        public void SpliteDateTakesPersianMonthLengths()
        {
            short y; byte m, d;
            // 31 Shahrivar is accepted because the first six Persian months have 31 days, while
            // the seventh has 30 and there is no thirteenth month.
            Assert.Equal(ActionState.Compelet, Form1.SpliteDate(out y, out m, out d, "1390/06/31"));
            // Packing the parts as yyyymmdd compares year, month and day at once: 1390, 6 and 31
            // give 13900631.
            Assert.Equal(1390 * 10000 + 6 * 100 + 31, y * 10000 + m * 100 + d);
            Assert.Equal(ActionState.NotCompelet, Form1.SpliteDate(out y, out m, out d, "1390/07/31"));
            Assert.Equal(ActionState.NotCompelet, Form1.SpliteDate(out y, out m, out d, "1390/13/01"));
        }
    }
}
