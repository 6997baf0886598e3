using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace ELDEREN
{
    /// <summary>Shows a printable report: rpt_11 is the report that Viewer shows.</summary>
    public class Rpt_viwer : Form
    {
        public ReportDocument rpt_11 = new ReportDocument();
        public CrystalReportViewer Viewer = new CrystalReportViewer { Dock = DockStyle.Fill };

        public Rpt_viwer()
        {
            Text = "التقرير";
            RightToLeft = RightToLeft.Yes;
            Controls.Add(Viewer);
        }
    }
}
