using System;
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
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static Form1 OpenShippedBank()
        {
            MainWindowTests.UseShippedDatabases();
            var main = new Form1(null);
            main.InLoad = true;
            main.AllLoadWork();
            return main;
        }

        private static long SaveCard(string Kholaseh, string Matn, byte SaveType)
        {
            var card = new cl_TFish { KHolFish = Kholaseh, MaFish = Matn, MaFishText = Matn, SaveType = SaveType };
            Assert.Equal("", card.Insert());
            return card.GetMaxID();
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs a step on its own thread so that a message box fails the test instead of hanging it.</summary>
        private static void Bounded(Action body)
        {
            Exception error = null;
            var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(60)), "the step did not finish (a message box?)");
            if (error != null) throw new Exception("step failed", error);
        }

        [Fact]
        public void SearchByGroupAndIncompleteListsThoseCardsInTheResultsTab()
        {
            Bounded(() =>
            {
                using (Form1 main = OpenShippedBank())
                {
                    long a = SaveCard("الف", "متن", 1), b = SaveCard("ب", "متن", 2), c = SaveCard("ج", "متن", 1);
                    var group = new cl_TGrupe { NaGrupe = "گروه" };
                    Assert.Equal("", group.insert());
                    long gid = group.GetMaxID();
                    foreach (long fid in new[] { a, b })
                        Assert.Equal("", new cl_TMIdelGrupe { IDGrupe = gid, FID = fid }.insert());
                    main.Show();
                    Click(main, "TSMISearch_Click");
                    var view = (FrmViewManba)typeof(Form1).GetField("frmView", Any).GetValue(main);
                    view.cmbGruopSearch.SelectedValue = gid;
                    view.chboKamelSearchSimple.Checked = false;

                    view.btnSearchSimple.PerformClick();

                    Assert.Equal(1, main.dgv_SearchMatni.Rows.Count);
                    Assert.Equal(a, Convert.ToInt64(main.dgv_SearchMatni.Rows[0].Cells[2].Value));
                    Assert.Equal("ناقص" + a + "الف", main.dgv_SearchMatni.Rows[0].Cells[1].Value);
                    Assert.Equal("1", main.label17_totalNumber.Text);
                    Assert.Equal("1", main.label11_naqes.Text);
                    Assert.Same(main.tabPageAdvance, main.tabControlTrees.SelectedTab);
                    typeof(Form1).GetMethod("dgv_SearchMatni_CellDoubleClick", Any).Invoke(main, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                    Assert.Equal(a, Convert.ToInt64(main.dataSet1.Tables[0].Rows[main.tabControlFishes.SelectedIndex]["MyFID"]));
                }
            });
        }
    }
}
