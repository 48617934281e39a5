using System;
using System.IO;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class MainWindowTests
    {
        /// <summary>A copy of the shipped databases, with BaseClass.HelPath pointing at its hel.mdb.</summary>
        internal static string UseShippedDatabases()
        {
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
            using (var main = new Form1(null))
            {
                main.InLoad = true;
                main.AllLoadWork();

                string bank = main.cmbBanks.SelectedValue.ToString();
                Assert.Equal(bank, BaseClass.DbNameEnglish);
                Assert.Contains(dir + "\\DB\\" + bank, BaseClass.Connection);
                Assert.Equal(BaseClass.Connection, Form1.FishPath);
                Assert.Equal(main.CurentBank, main.treeView_mozu.Nodes[0].Text);
                Assert.NotEqual(0, main.treeView_mozu.Nodes[0].Nodes.Count);
                Assert.NotEqual(0, main.treeView_gruop.Nodes[0].Nodes.Count);
                Assert.NotEqual(0, main.cmbFishID.Items.Count);
            }
        }
    }
}
