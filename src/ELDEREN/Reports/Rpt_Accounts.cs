using System.ComponentModel;
using System.Data;

namespace ELDEREN.Reports
{
    /// <summary>
    /// The accounts list as a report: the rows under the title (marked "الكل" when the whole list
    /// is asked for) and the main window's report line, previewed in frm_report until it closes.
    /// </summary>
    public class Rpt_Accounts : Component
    {
        readonly DataSet ds = new DataSet();

        public Rpt_Accounts(string title, DataTable rows, bool all)
        {
            DataTable accounts = rows.Copy();
            accounts.TableName = "accounts";
            ds.Tables.Add(accounts);
            ds.ExtendedProperties["header"] = title + (all ? " - الكل" : "") + (MainForm.general_lbl == "" ? "" : "\n" + MainForm.general_lbl);
        }

        public void ShowReport()
        {
            using (frm_report preview = new frm_report(ds, 0))
                preview.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ds.Dispose();
            base.Dispose(disposing);
        }
    }
}
