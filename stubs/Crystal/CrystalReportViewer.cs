// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms), which no registry serves.
// It shows a report's data as text: for each row of each table the values one per line (RTF values as their
// plain text), rows parted by a rule.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly RichTextBox page = new RichTextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            page.ReadOnly = true;
            page.Dock = DockStyle.Fill;
            page.RightToLeft = RightToLeft.Yes;
            Controls.Add(page);
        }

        /// <summary>The report shown; a ReportDocument prints the rows given to SetDataSource.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                page.Text = report == null || report.DataSource == null ? "" : RowsText(report.DataSource);
            }
        }

        private static string RowsText(DataSet data)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataTable table in data.Tables)
                foreach (DataRow row in table.Rows)
                {
                    foreach (object value in row.ItemArray)
                    {
                        string field = PlainText(Convert.ToString(value)).Trim();
                        if (field != "")
                            text.AppendLine(field);
                    }
                    text.AppendLine("________________________________");
                }
            return text.ToString();
        }

        private static string PlainText(string value)
        {
            if (!value.StartsWith(@"{\rtf"))
                return value;
            using (RichTextBox rtf = new RichTextBox())
            {
                rtf.Rtf = value;
                return rtf.Text;
            }
        }
    }
}
