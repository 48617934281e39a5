using System;
using System.Data;
using System.IO;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

// BaseClass keeps the open bank and hel.mdb in static fields, so tests of different classes must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fish.Tests
{
    /// <summary>The program's data classes on a fresh copy of the shipped databases (Jet stand-in off Windows).</summary>
    public class JetTests
    {
        /// <summary>Copies the shipped DB folder; HelPath opens its hel.mdb, Connection the bank Master names.</summary>
        private static void UseFreshDatabases()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jet" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            BaseClass.HelPath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "\\hel.mdb;Jet OLEDB:Database Password=YOUR_PASSWORD";
            DataSet master = BaseClass.ExecuteDataset("select * from Master", BaseClass.HelPath);
            BaseClass.Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "\\" + master.Tables[0].Rows[0]["NameEnglish"] + ";Jet OLEDB:Database Password=YOUR_PASSWORD";
        }

        [Fact]
        public void AnOlderBankIsBroughtUpToDateAndANewOneNeedsNothing()
        {
            UseFreshDatabases();
            UpdateClass update = new UpdateClass();
            Assert.False(update.IsOldBank());
            BaseClass.ExecuteNonQuery("DROP TABLE tbl_Ghaleb");
            BaseClass.ExecuteNonQuery("DROP TABLE tbl_MidelGhaleb");
            BaseClass.ExecuteNonQuery("ALTER TABLE TGrupe DROP COLUMN Olaviat");
            foreach (string column in new[] { "ShowGhaleb", "ShowGhalebLable", "ShowGhalebOla" })
                BaseClass.ExecuteNonQuery("ALTER TABLE tbl_PrintNodesPropertiseItem DROP COLUMN " + column);
            Assert.True(update.IsOldBank());

            update.checkoldbank(0);

            Assert.False(update.IsOldBank());
            Assert.Equal("", BaseClass.ExecuteNonQuery("select Olaviat from tbl_MidelGhaleb"));
            Assert.Equal("", BaseClass.ExecuteNonQuery("select ShowGhaleb, ShowGhalebLable, ShowGhalebOla from tbl_PrintNodesPropertiseItem"));
            Assert.Equal("", BaseClass.ExecuteNonQueryParametric("insert into TGrupe (NaGrupe, Olaviat) values (?, ?)", "گروه", 2));
        }
    }
}
