using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes.BaseClass;
using WeldaBex.CR_Reports;
using WeldaBex.Reports;
using Xunit;

namespace Fish.Tests
{
    public class ReportsAndWordTests
    {
        [Fact]
        public void SaveMozuWritesTheGivenTextToTheDocument()
        {
            string dir = Path.Combine(Path.GetTempPath(), "word" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            Exception error = Record.Exception(() => new WordOperation().SaveMozu(dir, "mozu.doc", "موضوع کلی\nموضوع عام"));

            // Opening the saved document afterwards fails only where no program can open it.
            Assert.True(error == null || error is Win32Exception, Convert.ToString(error));
            var saved = new RichTextBox { Rtf = File.ReadAllText(Path.Combine(dir, "mozu.doc")) };
            Assert.StartsWith("موضوع کلی\nموضوع عام\n", saved.Text);
        }

        [Fact]
        public void PrintFormShowsTheCardsThroughTheReportOfItsPaperAndFields()
        {
            var cards = new dsPrint();
            cards.Tables[0].Rows.Add("شماره:7", "", 7L, "متن فیش");
            var brief = new cl_PrintProperties { PrintPaper = "A5", Matn = true, FishNumber = true };

            using (var form = new Form21_PrintForm(cards, brief))
            {
                var viewer = (CrystalReportViewer)form.Controls[0];
                Assert.IsType<CR_Mokhtasar5_6>(viewer.ReportSource);
                Assert.Contains("شماره:7\n7\nمتن فیش", viewer.Controls[0].Text);
            }
        }
    }
}
