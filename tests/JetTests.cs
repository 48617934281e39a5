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
        public void CodesAreInsertedReadUpdatedAndDeletedInTheBank()
        {
            UseFreshDatabases();
            cl_TCode code = new cl_TCode { CodeID = 1, Title = "دانشجویان", Olaviat = 3 };
            Assert.Equal("", code.insert());
            long cid = code.GetMaxID();
            // insert1 names Olaviat bare in VALUES: Jet takes it as the fourth parameter.
            Assert.Equal("", new cl_TCode { CID = cid + 10, CodeID = 2, Title = "نوروز", Olaviat = 7 }.insert1(BaseClass.Connection));
            Assert.Equal("", new cl_TCode { Olaviat = 4 }.Update(cid, "استادان"));

            cl_TCode read = new cl_TCode();
            read.Fetch(cid);
            Assert.Equal("استادان", read.Title);
            Assert.Equal(4, read.Olaviat);
            read.Fetch(cid + 10);
            Assert.Equal(7, read.Olaviat);

            Assert.Equal("", read.Delete(cid));
            DataRowCollection rows = BaseClass.ExecuteDataset("select CID from TCode where Title = ?", BaseClass.Connection, "نوروز").Tables[0].Rows;
            Assert.Equal(cid + 10, Convert.ToInt64(rows[0][0]));
            Assert.Equal(1, code.GetList().Tables[0].Rows.Count);
        }

        [Fact]
        public void CardsByNumberShowTheirSummaryOrTheStartOfTheirTextAndTheirTemplate()
        {
            UseFreshDatabases();
            string text = new string('م', 60);
            Assert.Equal("", new cl_TFish { MaFish = "x", KHolFish = "خلاصه", MaFishText = text }.Insert());
            Assert.Equal("", new cl_TFish { MaFish = "y", KHolFish = " ", MaFishText = text }.Insert());
            long first = new cl_TFish().GetMaxID() - 1;
            BaseClass.ExecuteNonQueryParametric("insert into tbl_Ghaleb (nameGhaleb, Olaviat) values (?, ?)", "نامه", 1);
            BaseClass.ExecuteNonQueryParametric("insert into tbl_MidelGhaleb (idGhaleb, FID, Olaviat) values (?, ?, ?)", 1, first, 1);

            // The query of ucOutputViewReport's print by card numbers.
            DataTable cards = new cl_TFish().GetList("SELECT * ," + BaseClass.khohaseh + " , (' ' +(  SELECT top 1  tbl_Ghaleb.nameGhaleb FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb WHERE tbl_MidelGhaleb.FID= TFish.FID ) )as qaleb FROM TFish", " where FID >= " + first, " and FID <=" + (first + 1)).Tables[0];

            Assert.Equal(first, Convert.ToInt64(cards.Rows[0][2]));
            Assert.Equal(" خلاصه", cards.Rows[0]["ShowKholaseh"]);
            Assert.Equal(" " + text.Substring(0, 50) + "....", cards.Rows[1]["ShowKholaseh"]);
            Assert.Equal(" نامه", cards.Rows[0]["qaleb"]);
            Assert.Equal(DBNull.Value, cards.Rows[1]["qaleb"]);
        }

        [Fact]
        public void TipsOfTheDayAreAddedShownAndClearedInHel()
        {
            UseFreshDatabases();
            cl_NokteRooz tip = new cl_NokteRooz { Matn = "نکته", Show = 1 };
            long shipped = tip.GetCount();
            Assert.NotEqual(0, shipped);
            Assert.Equal("", tip.insert());
            long id = Convert.ToInt64(tip.GetMaxID());
            Assert.Equal("", tip.UpdateShow(id, 0));
            tip.Fetch(tip.GetList(" where id = " + id), 0);
            Assert.Equal(0, tip.Show);
            Assert.Equal(shipped + 1, tip.GetCount());

            Assert.Equal("", tip.Delete(BaseClass.HelPath));
            Assert.Equal(0, tip.GetCount());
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
            Assert.True(update.IsOldBank());

            update.checkoldbank(0);

            Assert.False(update.IsOldBank());
            Assert.Equal("", BaseClass.ExecuteNonQuery("select Olaviat from tbl_MidelGhaleb"));
            Assert.Equal("", BaseClass.ExecuteNonQueryParametric("insert into TGrupe (NaGrupe, Olaviat) values (?, ?)", "گروه", 2));
        }
    }
}
