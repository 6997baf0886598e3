/*
 * Lets the user enter one purchase or sale bill in a grid and store it through DAL_Bill. The
 * constructor loads the accounts, currencies and medicine names, builds the in-memory lines table
 * with its defaults, and seeds it with one line. Saving checks the lines, adds the bill header
 * first to get bil_id, then adds each line under that id. Only after that does it enable the cost
 * button, whose window reads the sale's lines back by that id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ELDEREN.DAL;

namespace ELDEREN
{
    /// <summary>
    /// A purchase (bil_kind 0) or sale (bil_kind 2) bill: account, date, currency and lines, the
    /// first for the given medicine. Quantities and gifts are typed as they are; a sale stores them
    /// negative. A saved sale offers its cost from the purchase lots.
    /// </summary>
    public partial class frm_Bill : KryptonForm
    {
        DAL_Bill dal_bill = new DAL_Bill();
        DataTable dt_details = new DataTable();
        DataTable dt_medicins;
        int bil_kind;
        /// <summary>
        /// bil_id and bil_date are set only by btn_save_Click. Until a save they hold 0 and
        /// DateTime.MinValue, and btn_cost_Click passes them on as they are.
        /// </summary>
        int bil_id;
        DateTime bil_date;

        public frm_Bill(int bil_kind, int med_id)
        {
            InitializeComponent();
            this.bil_kind = bil_kind;
            this.Text = bil_kind == 2 ? "فاتورة مبيعات" : "فاتورة مشتريات";
            btn_cost.Visible = bil_kind == 2;
            cbo_account.DataSource = new DAL_Factory().Factory_All_Get(-1);
            cbo_account.DisplayMember = "name";
            cbo_account.ValueMember = "fid";
            cbo_currency.DataSource = DAL_General.dt_currency.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";

            dt_medicins = dal_bill.Medicins_Get();
            // The grid's med_name column offers every medicine name. A line stores the name, and
            // save maps it back to med_id.
            foreach (DataRow row in dt_medicins.Rows)
                med_name.Items.Add(row["med_name"]);
            dt_details.Columns.Add("med_name", typeof(string));
            // Every new line starts with the first unit. At save, the unit's position in
            // det_unit.Items becomes det_kind, so 0 means that first unit.
            dt_details.Columns.Add("det_unit", typeof(string)).DefaultValue = det_unit.Items[0];
            dt_details.Columns.Add("det_quntity", typeof(int)).DefaultValue = 1;
            dt_details.Columns.Add("det_show", typeof(int)).DefaultValue = 0;
            dt_details.Columns.Add("det_price", typeof(decimal)).DefaultValue = 0m;
            dt_details.Columns.Add("det_cost", typeof(decimal)).DefaultValue = 0m;
            dt_details.Columns.Add("det_enddate", typeof(DateTime));
            // med_id must belong to a listed medicine; otherwise indexing the empty Select result
            // throws.
            dt_details.Rows.Add(dt_medicins.Select("med_id=" + med_id)[0]["med_name"]);
            dgv_details.DataSource = dt_details;
        }

        /// <summary>
        /// Refuses a bill without an account or lines; otherwise stores the bill and its lines
        /// signed, a purchase line's cost being the price paid spread over the parts received with
        /// the gifts.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Both calls commit the cell and row being edited into dt_details, so the Select below
            // sees the last typed values.
            dgv_details.EndEdit();
            BindingContext[dt_details].EndCurrentEdit();
            // Lines with no medicine, or with a null quantity or one of 0 or less, are skipped
            // rather than refused.
            DataRow[] lines = dt_details.Select("med_name is not null and det_quntity > 0");
            if (cbo_account.SelectedValue == null || lines.Length == 0)
            {
                MessageBox.Show("اختر الحساب وأدخل مادة واحدة على الأقل", "حفظ الفاتورة", MessageBoxButtons.OK);
                return;
            }
            int sign = bil_kind == 2 ? -1 : 1;
            bil_date = dtp_date.Value.Date;
            bil_id = dal_bill.Bill_Add(bil_kind, bil_date, Convert.ToInt32(cbo_currency.SelectedValue), (int)cbo_account.SelectedValue);
            DataView medicins = new DataView(dt_medicins, "", "med_name", DataViewRowState.CurrentRows);
            foreach (DataRow row in lines)
            {
                DataRowView medicin = medicins[medicins.Find(row["med_name"])];
                int det_kind = this.det_unit.Items.IndexOf(row["det_unit"]), quntity = (int)row["det_quntity"], show = (int)row["det_show"];
                // Worked example, a purchase in the first unit: 10 bought, 2 given free, price
                // 120, med_unit2_num 6 gives 10*120 / (12*6) = about 16.67 per part. Other units
                // divide by 1. A sale keeps the line's own det_cost, 0 by default.
                if (bil_kind != 2)
                    row["det_cost"] = quntity * (decimal)row["det_price"] / ((quntity + show) * (det_kind == 0 ? (int)medicin["med_unit2_num"] : 1));
                // Price and cost are stored unsigned; only the quantity and the gifts take the
                // sign.
                dal_bill.Bill_Details_Add(bil_id, (int)medicin["med_id"], det_kind, sign * quntity, sign * show, (decimal)row["det_price"], (decimal)row["det_cost"], row["det_enddate"]);
            }
            // Disabling save keeps the bill from being added twice, and the cost button needs the
            // bil_id just stored.
            btn_save.Enabled = false;
            btn_cost.Enabled = true;
        }

        private void btn_cost_Click(object sender, EventArgs e)
        {
            // The cost window opens beside this one, under the same MDI parent, without waiting
            // for it.
            frm_Bill_cost frm = new frm_Bill_cost(dal_bill.Sale_Details_Get(bil_id), bil_date, bil_id);
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void cmd_close_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_min_Execute(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
