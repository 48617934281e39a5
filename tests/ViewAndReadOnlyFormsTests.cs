/*
 * Opens the main window on the shipped databases and drives FrmViewManba and FormMakeReadOnly
 * through their controls and data adapters. OpenShippedBank loads the way start-up does and is
 * shared with other test classes. Rows are added through the cl_ classes, whose Insert returns ""
 * on success as the assertions expect.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using Xunit;

namespace Fish.Tests
{
    public class ViewAndReadOnlyFormsTests
    {
        /// <summary>
        /// The caller owns the returned window and must dispose it.
        /// </summary>
        internal static Form1 OpenShippedBank()
        {
            MainWindowTests.UseShippedDatabases();
            var main = new Form1(null);
            main.InLoad = true;
            main.AllLoadWork();
            return main;
        }

        private static void Type(Control box, char key)
        {
            // Calls the protected OnKeyPress so the box's KeyPress handlers run as if the key were
            // typed; any text change that follows comes from those handlers.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyPressEventArgs(key) });
        }

        [Fact]
        public void SearchTabTakesSourceFiltersOnlyWhileItsBoxIsChecked()
        {
            using (Form1 main = OpenShippedBank())
            using (var view = new FrmViewManba(main, 2))
            {
                view.Show();
                // Mode 2 opens on the Search tab.
                Assert.Equal("Search", view.tabControl1.SelectedTab.Name);
                Assert.Equal("بدون انتخاب", view.cmbMokhatabSearch.Text);

                view.cheboManbaSearch.Checked = true;
                view.tabControlSearchManba.SelectedIndex = 2;
                Assert.True(view.tabControlSearchManba.Enabled);
                view.cheboManbaSearch.Checked = false;
                Assert.False(view.tabControlSearchManba.Enabled);
                // Unticking disables the source tabs and also clears their selection to -1.
                Assert.Equal(-1, view.tabControlSearchManba.SelectedIndex);
            }
        }

        [Fact]
        public void ViewTabShowsTheCardsWriterAndItsBookSourceOnTheBookPage()
        {
            using (Form1 main = OpenShippedBank())
            {
                var card = new cl_TFish { KHolFish = "خلاصه", WrFish = "سعدی", DateSave = "14020102" };
                Assert.Equal("", card.Insert());
                // The highest ID is taken as the card just inserted.
                long fid = card.GetMaxID();
                Assert.Equal("", new cl_FishManaba { FID = fid, SoTitel = 0, Pro1 = "گلستان", Pro3 = "سعدی" }.Insert());
                using (var view = new FrmViewManba(main, 1))
                {
                    view.FishID = fid;
                    view.Show();
                    Assert.Equal("View", view.tabControl1.SelectedTab.Name);
                    Assert.Equal("سعدی", view.txtNevisandehView.Text);
                    Assert.Equal(0, view.tabControlManbaView.SelectedIndex);
                    // The view fills the writer and the book title from the source row saved for
                    // that card.
                    Assert.Equal("گلستان", view.txtketabOnvanView.Text);
                }
            }
        }

        [Fact]
        public void TypingInABookViewFieldOpensTheBookEditPageWithTheTextAndTheKey()
        {
            using (Form1 main = OpenShippedBank())
            using (var view = new FrmViewManba(main, 2))
            {
                view.Show();
                view.txtketabOnvanView.Text = "گلستان";
                view.txtketabNevisandehView.Text = "سعدی";

                Type(view.txtketabOnvanView, 'ی');

                // One key in a view field switches to the Edit tab's book page. The title there
                // carries the typed key, and the writer is copied unchanged.
                Assert.Equal("Edit", view.tabControl1.SelectedTab.Name);
                Assert.Same(view.tabPage1, view.tabControlManbaEdit.SelectedTab);
                Assert.Equal("گلستانی", view.cmbketabOnvanEdit.Text);
                Assert.Equal("سعدی", view.cmbketabNevisandehEdit.Text);
            }
        }

        [Fact]
        public void ReadOnlyFormListsEachGroupNameOnceInNameOrder()
        {
            using (Form1 main = OpenShippedBank())
            {
                // "ب" is inserted twice, so the list must drop the duplicate.
                foreach (string name in new[] { "ب", "الف", "ب" })
                    Assert.Equal("", new cl_TGrupe { NaGrupe = name }.insert());
                using (var form = new FormMakeReadOnly(main))
                {
                    form.Show();
                    var names = new string[form.ComBoxGrup.Items.Count];
                    form.ComBoxGrup.Items.CopyTo(names, 0);
                    Assert.Contains("الف", names);
                    Assert.Single(names, n => n == "ب");
                    Assert.True(System.Array.IndexOf(names, "الف") < System.Array.IndexOf(names, "ب"));
                    // The first name in the list is the one selected.
                    Assert.Equal(names[0], form.ComBoxGrup.Text);
                }
            }
        }

        [Fact]
        public void ReadOnlyCopyTakesANewCardAndThenItsChange()
        {
            using (Form1 main = OpenShippedBank())
            using (var form = new FormMakeReadOnly(main))
            {
                string copy = Path.Combine(Path.GetTempPath(), "ro" + Guid.NewGuid().ToString("N") + ".mdb");
                // A private copy of the empty read-only database in the temp folder, so each run
                // starts empty; it is not deleted.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empty_database", "fish1_RO.mdb"), copy);
                // The output connection is pointed at the copy before any Fill.
                form.oleDbConnection2_WriteOutPut.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + copy;
                DataTable fish = form.dsGeneralOut1.TFish;
                form.OleDBDA_Out_TFish.Fill(fish);
                DataRow card = fish.NewRow();
                card["KHolFish"] = "خلاصه";
                card["WrFish"] = "سعدی";
                card["SaveType"] = 2;
                card["PriGeTi"] = 0;
                fish.Rows.Add(card);
                form.OleDBDA_Out_TFish.Update(fish);
                // Refilled from the database, so the row changed next is the stored one rather
                // than the one added in memory.
                fish.Clear();
                form.OleDBDA_Out_TFish.Fill(fish);
                // The last row is taken as the card just added.
                fish.Rows[fish.Rows.Count - 1]["WrFish"] = "حافظ";
                form.OleDBDA_Out_TFish.Update(fish);

                // Read back into a separate table, so the check does not depend on the state of
                // fish.
                var again = new DataTable();
                form.OleDBDA_Out_TFish.Fill(again);
                Assert.Equal(fish.Rows.Count, again.Rows.Count);
                Assert.Equal("حافظ", again.Rows[again.Rows.Count - 1]["WrFish"]);
                Assert.Equal("خلاصه", again.Rows[again.Rows.Count - 1]["KHolFish"]);
            }
        }
    }
}
