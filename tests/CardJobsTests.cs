using System;
using System.Data;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class CardJobsTests
    {
        static CardJobsTests()
        {
            Application.ThreadException += (s, e) => Console.Error.WriteLine("THREADEX " + e.Exception);
        }

        private static DataRow Row(string Sql)
        {
            DataRowCollection rows = BaseClass.ExecuteDataset(Sql).Tables[0].Rows;
            return rows.Count == 0 ? null : rows[0];
        }

        [Fact]
        public void SavingANewCardInsertsItAndSavingAgainUpdatesIt()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                main.CreateNewFish();
                main.rtxtMatn.Text = "متن فیش";
                main.rtxtKhol.Text = "خلاصه";
                main.ShowView(1);
                FrmViewManba view = main.frmView;
                view.ToolStripMenuItem_file_4.PerformClick();
                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                DataRow r = Row("select * from TFish where FID = " + fid);
                Assert.NotNull(r);
                Assert.Equal("1", r["SaveType"].ToString());
                Assert.Equal("متن فیش", r["MaFishText"].ToString());
                Assert.StartsWith("{\\rtf", r["MaFish"].ToString());
                Assert.Equal(BaseClass.GetCurentDate(), r["DateSave"].ToString());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(r["DateSaveMilady"]).Date);

                main.rtxtBar.Text = "برداشت";
                view.toolStripMenuItem1_saveFull.PerformClick();
                r = Row("select * from TFish where FID = " + fid);
                Assert.Equal("2", r["SaveType"].ToString());
                Assert.Equal("برداشت", r["BarFishText"].ToString());
                Assert.Equal(fid, Convert.ToInt64(Row("select max(FID) from TFish")[0]));
                view.Close();
            }
        }

        [Fact]
        public void ClassifyingACardAddsTheNewNamesAndLinksIt()
        {
            using (Form1 main = ViewAndReadOnlyFormsTests.OpenShippedBank())
            {
                main.CreateNewFish();
                main.rtxtMatn.Text = "متن";
                main.rtxtKhol.Text = "خلاصه";
                main.ShowView(1);
                FrmViewManba view = main.frmView;
                view.tabControl1.SelectTab("Edit");
                view.cmbMozuKolliEdit.Text = "اخلاق";
                view.cmbMozuAmEdit.Text = "صبر";
                view.cmbMozuKhasEdit.Text = "شکیبایی";
                view.cmbGruopEdit.Text = "گروه یک";
                view.cmbGhalebEdit.Text = "حدیث";
                view.cmbMokhatabEdit.Text = "جوانان";
                view.cmbMonasebatEdit.Text = "نوروز";
                view.cmbNevisandehEdit.Text = "سعدی";
                view.tabControlManbaEdit.SelectedIndex = 0;
                view.cmbketabOnvanEdit.Text = "گلستان";
                view.cmbketabNevisandehEdit.Text = "سعدی";
                view.toolStripMenuItem1_saveFull.PerformClick();

                long fid = Convert.ToInt64(main.dataSet1.Tables[0].Rows[0]["MyFID"]);
                Assert.Equal("سعدی", Row("select WrFish from TFish where FID = " + fid)[0]);
                DataRow m = Row("select * from tbl_MidelMozu where FID = " + fid);
                Assert.Equal("3", m["Sath"].ToString());
                Assert.Equal("اخلاق+صبر+شکیبایی", m["ParentPathName"]);
                Assert.Equal("صبر", Row("select Title from TNemayeh where NID = " + m["MozuAm"])[0]);
                Assert.Equal("گروه یک", Row("select NaGrupe from TGrupe g inner join TMIdelGrupe l on g.IDGrupe = l.IDGrupe where l.FID = " + fid)[0]);
                Assert.Equal("حدیث", Row("select nameGhaleb from tbl_Ghaleb g inner join tbl_MidelGhaleb l on g.id = l.idGhaleb where l.FID = " + fid)[0]);
                Assert.Equal("جوانان", Row("select Title from TCode c inner join tbl_MidelMo l on c.CID = l.CID where l.CodeID = 1 and l.FID = " + fid)[0]);
                Assert.Equal("نوروز", Row("select Title from TCode c inner join tbl_MidelMo l on c.CID = l.CID where l.CodeID = 2 and l.FID = " + fid)[0]);
                Assert.Equal("گلستان", Row("select Pro1 from tbl_FishManaba where SoTitel = 0 and FID = " + fid)[0]);
                Assert.NotNull(Row("select * from tbl_Book where Name = 'گلستان' and Aouther = 'سعدی'"));
                view.Close();
            }
        }
    }
}
