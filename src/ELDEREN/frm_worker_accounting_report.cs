/*
 * Builds a read-only grid over DAL_Box.Account_Statement for one account and date range, and
 * titles the window with the account's name and the two dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELDEREN.DAL;

namespace ELDEREN
{
    /// <summary>
    /// An account's statement: its entries between the two days with the balance after each. The
    /// box opens it with kind 2 and an empty text, which choose nothing more.
    /// </summary>
    public class frm_worker_accounting_report : Form
    {
        ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_details = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        DataTable dt;

        public frm_worker_accounting_report(int kind, int fac_id, DateTime date_from, DateTime date_to, string text)
        {
            // The name is looked up by fid among all accounts; an unknown fid leaves it blank
            // instead of failing.
            DataRow[] account = new DAL_Factory().Factory_All_Get(-1).Select("fid = " + fac_id);
            // In these custom formats '/' stands for the current culture's date separator, so the
            // dates may appear with another separator.
            Text = "كشف حساب " + (account.Length == 0 ? "" : account[0]["name"]) + " " + date_from.ToString("yyyy/MM/dd") + " - " + date_to.ToString("yyyy/MM/dd");
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(700, 400);
            Controls.Add(dgv_details);
            // The statement must supply every column named below, since each is captioned or
            // hidden by name.
            dt = new DAL_Box().Account_Statement(fac_id, date_from, date_to);
            dgv_details.DataSource = dt;
            dgv_details.Columns["pay_date"].HeaderText = "التاريخ";
            dgv_details.Columns["cur_name"].HeaderText = "العملة";
            dgv_details.Columns["pay_from"].HeaderText = "مقبوضات";
            dgv_details.Columns["pay_to"].HeaderText = "مدفوعات";
            dgv_details.Columns["pay_note"].HeaderText = "البيان";
            dgv_details.Columns["balance"].HeaderText = "الرصيد";
            dgv_details.Columns["cur_id"].Visible = false;
            dgv_details.Columns["pay_id"].Visible = false;
        }
    }
}
