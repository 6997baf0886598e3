using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ELDEREN.DAL;

namespace ELDEREN.Accounts
{
    /// <summary>
    /// The statement of one account: its bills between date_from and date_to ("" leaves a side
    /// open) with their amounts, a sale as debit and a purchase, opening stock or return as credit,
    /// and the running balance (debit less credit) in each currency.
    /// </summary>
    public class Activity_Manager : KryptonForm
    {
        DataTable dt;
        KryptonDataGridView dgv_statement = new KryptonDataGridView();

        public Activity_Manager(string fid, string name, string code, string date_from, string date_to)
        {
            Text = "كشف حساب " + name + (code == "" ? "" : " - " + code);
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(760, 480);
            dgv_statement.Dock = DockStyle.Fill;
            dgv_statement.ReadOnly = true;
            dgv_statement.AllowUserToAddRows = false;
            dgv_statement.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(dgv_statement);
            dt = DAL_General.select(@"select b.bil_id_pk, b.bil_date,
    elt(b.bil_kind + 1, 'فاتورة شراء', 'بضاعة أول المدة', 'فاتورة مبيع', 'مرتجع مبيع') as kind, c.cur_name,
    if(b.bil_kind = 2, ifnull(t.amount, 0), 0) as debit, if(b.bil_kind = 2, 0, ifnull(t.amount, 0)) as credit,
    sum(if(b.bil_kind = 2, 1, -1) * ifnull(t.amount, 0)) over (partition by b.cur_id order by b.bil_date, b.bil_id_pk) as balance
from bill b
    inner join currency c on c.cur_id = b.cur_id
    left join (select bil_id_pk, sum(abs(det_quntity) * det_price) as amount from bill_details group by bil_id_pk) t on t.bil_id_pk = b.bil_id_pk
where b.fid = @fid and (@date_from = '' or b.bil_date >= @date_from) and (@date_to = '' or b.bil_date <= @date_to)
order by b.cur_id, b.bil_date, b.bil_id_pk", fid, date_from, date_to);
            dgv_statement.DataSource = dt;
        }
    }

    /// <summary>The statement of a commercial account.</summary>
    public class frm_Account : Activity_Manager
    {
        /// <summary>The kind of account (factory.ty) the account screens work on; the card saves unless it is MDI.FLG_CASH.</summary>
        public static int FLAG_ID;

        public frm_Account(string fid, string name, string code, string date_from, string date_to) : base(fid, name, code, date_from, date_to)
        {
        }
    }
}
