// Stand-in for Crystal Reports (CrystalDecisions), which no package registry here serves: a report
// document keeps the table it is given, and the viewer shows that table's rows in a plain grid.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal DataTable table;

        public void SetDataSource(DataTable dataTable)
        {
            table = dataTable;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        /// <summary>The report whose rows the viewer shows.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                grid.DataSource = (value as ReportDocument)?.table;
            }
        }

        public bool DisplayGroupTree { get; set; }

        public int MinimumHeight
        {
            get { return MinimumSize.Height; }
            set { MinimumSize = new Size(MinimumSize.Width, value); }
        }

        public int MinimumWidth
        {
            get { return MinimumSize.Width; }
            set { MinimumSize = new Size(value, MinimumSize.Height); }
        }
    }
}
