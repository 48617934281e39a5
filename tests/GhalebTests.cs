/*
 * Builds a throwaway Jet database with its own tbl_Ghaleb table holding two templates with
 * priorities 5 and 2, then runs UpdateTblGhaleb with a list of names. Only the name that was
 * missing is added, and it gets the current highest Olaviat, 5, not the 2 written in the list.
 */
using System;
using System.Data;
using System.IO;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class GhalebTests
    {
        [Fact]
        public void UpdateTblGhalebAddsOnlyMissingTemplatesWithTheHighestOlaviat()
        {
            string bank = Path.Combine(Path.GetTempPath(), "ghaleb" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(bank, new byte[0]);
            BaseClass.Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + bank;
            // The table is created here by SQL, so the test does not rely on the shipped schema.
            BaseClass.ExecuteDataset("CREATE TABLE tbl_Ghaleb ([id]  AUTOINCREMENT  , [nameGhaleb] Text(100), [Olaviat] Number, CONSTRAINT [PK_MYTAB] PRIMARY KEY ([id]));");
            Assert.Equal("", new cl_Ghaleb { NameGhaleb = "نامه", Olaviat = 5 }.insert());
            Assert.Equal("", new cl_Ghaleb { NameGhaleb = "خطبه", Olaviat = 2 }.insert());

            // Items are separated by '#' and each is a name and a number joined by ';'; the first
            // name already exists and is skipped.
            new UpdateClass().UpdateTblGhaleb("نامه;1#مقاله;2");

            // Ordering by id puts the one added row last.
            DataRowCollection rows = new cl_Ghaleb().GetList("", " order by id ").Tables[0].Rows;
            Assert.Equal(3, rows.Count);
            Assert.Equal("مقاله", rows[2]["NameGhaleb"]);
            Assert.Equal(5, Convert.ToInt32(rows[2]["Olaviat"]));
        }
    }
}
