using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using WeldaBex.Classes.BaseClass;
using WeldaBex.CR_Reports;
using WeldaBex.Reports;

namespace WeldaBex
{
    /// <summary>
    /// Print preview of the chosen cards: the report that fits the paper and the chosen fields
    /// shows the rows of dsPrint (title, path, card number, text).
    /// </summary>
    partial class Form21_PrintForm : Form
    {
        public Form21_PrintForm(dsPrint dsPrint, cl_PrintProperties ob_PrintProperties)
        {
            InitializeComponent();

            ReportDocument rpt = SelectReport(ob_PrintProperties);
            rpt.SetDataSource(dsPrint);
            crystalReportViewer1.ReportSource = rpt;
        }

        /// <summary>
        /// Kamel (complete) when every field is chosen, BedoneSar (no side column) when none of the
        /// side fields (number, writer, subject, occasions, audiences, groups, kinds) is, Mokhtasar
        /// (brief) otherwise; the digit after the name is the paper (4 for A4, 5 for A5; A5 has
        /// no BedoneSar layout, so the smaller BedoneSar3 serves it). Any other paper gets rptFish.
        /// </summary>
        internal static ReportDocument SelectReport(cl_PrintProperties ob_PrintProperties)
        {
            cl_PrintProperties p = ob_PrintProperties;
            bool side = p.FishNumber || p.Nevisande || p.Mozu || p.Monasebat || p.Mokhatab || p.Group || p.Ghaleb;
            bool all = p.FishNumber && p.Nevisande && p.Mozu && p.Monasebat && p.Mokhatab && p.Group && p.Ghaleb
                && p.Matn && p.Tar && p.Bar && p.Kholaseh && p.Manabe && p.Nemayeh;

            switch (p.PrintPaper)
            {
                case "A4":
                    if (all) return new CR_Kamel4_2();
                    return side ? (ReportDocument)new CR_Mokhtasar4_51() : new CR_BedoneSar4_8();
                case "A5":
                    if (all) return new CR_Kamel5_3();
                    return side ? (ReportDocument)new CR_Mokhtasar5_6() : new CR_BedoneSar3_7();
                default:
                    return new rptFish();
            }
        }
    }
}
