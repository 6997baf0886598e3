/*
 * Tests bills opened for one medicine and the cost screen of a saved sale. Each test creates a
 * company, a medicine with med_unit2_num 10 and an account. It then builds bills through frm_Bill
 * the way the catalogue does, fills the single detail row and saves. Results are checked against
 * the stored rows through Saved, or the cost window's lines and totals through Cost. Dispose
 * writes query_date's two parameters back from a snapshot and closes the main window; the created
 * rows stay in the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELDEREN.DAL;
using Xunit;

namespace ELDEREN.Tests
{
    /// <summary>The purchase and sale bills a medicine opens, and the cost of a saved sale.</summary>
    public class BillTests : IDisposable
    {
        readonly string name = "فاتورة " + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int med_id, fid;
        readonly MainForm main;
        /// <summary>
        /// Snapshot of query_date taken at construction; Dispose restores parm1 and parm2 from its
        /// first row.
        /// </summary>
        readonly DataTable query_date = DAL_General.select("select * from query_date");

        public BillTests()
        {
            DAL_General.one_op("insert into company (com_name) values (@name)", name);
            // The tests' numbers treat med_unit2_num as parts per box: a box bought at 1200 costs
            // 100 per part.
            DAL_General.one_op("insert into medicin (com_id, med_name, med_unit2_num) select max(com_id), @name, 10 from company", name);
            med_id = Convert.ToInt32(DAL_General.select("select max(med_id) from medicin").Rows[0][0]);
            DAL_General.one_op("insert into factory (name) values (@name)", name);
            fid = Convert.ToInt32(DAL_General.select("select max(fid) from factory").Rows[0][0]);
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            main = new MainForm();
        }

        public void Dispose()
        {
            DAL_General.one_op("update query_date set parm1=@parm1, parm2=@parm2", query_date.Rows[0]["parm1"], query_date.Rows[0]["parm2"]);
            main.Close();
        }

        /// <summary>Opens a bill of the medicine as the catalogue does, fills its one line and saves it.</summary>
        frm_Bill Bill(int bil_kind, DateTime date, int cur_id, int det_kind, int quntity, int show, decimal price)
        {
            // The constructor gets the bill kind (0 purchase, 2 sale in these tests) and the
            // medicine, and is expected to start with one detail row.
            frm_Bill bill = new frm_Bill(bil_kind, med_id);
            bill.MdiParent = main;
            bill.Show();
            Ui.Get<ComboBox>(bill, "cbo_account").SelectedValue = fid;
            Ui.Get<DateTimePicker>(bill, "dtp_date").Value = date;
            Ui.Get<ComboBox>(bill, "cbo_currency").SelectedValue = cur_id;
            DataRow line = Ui.Get<DataTable>(bill, "dt_details").Rows[0];
            // det_kind is the index into the unit column's items; the saved det_kind equals it,
            // with 0 for boxes and 1 for parts in these tests.
            line["det_unit"] = Ui.Get<DataGridViewComboBoxColumn>(bill, "det_unit").Items[det_kind];
            line["det_quntity"] = quntity;
            line["det_show"] = show;
            line["det_price"] = price;
            // A successful save shows no message at all.
            Assert.Empty(Ui.Answer(() => Ui.Call(bill, "btn_save_Click")));
            return bill;
        }

        DataTable Saved()
        {
            return DAL_General.select(@"select b.bil_kind, b.bil_date, b.cur_id, b.fid, d.det_kind, d.det_quntity, d.det_show, d.det_price, d.det_cost
from bill b inner join bill_details d on d.bil_id_pk = b.bil_id_pk where d.med_id = @med_id order by b.bil_id_pk", med_id);
        }

        /// <summary>Opens the cost of a saved sale and returns its lines as (quantity, cost, currency) and its two totals.</summary>
        (object[][] lines, string sp, string dolar) Cost(frm_Bill sale)
        {
            Ui.Call(sale, "btn_cost_Click");
            // Single assumes this is the only cost window open in the main window.
            frm_Bill_cost cost = main.MdiChildren.OfType<frm_Bill_cost>().Single();
            DataTable dt = (DataTable)Ui.Get<DataGridView>(cost, "dgv_details").DataSource;
            Assert.Equal("الكلفة", Ui.Get<DataGridView>(cost, "dgv_details").Columns["det_cost"].HeaderText);
            return (dt.Rows.Cast<DataRow>().Select(r => new object[] { r["det_quntity"], r["det_cost"], r["cur"] }).ToArray(),
                Ui.Get<TextBox>(cost, "TXT_SP").Text, Ui.Get<TextBox>(cost, "TXT_DOLAR").Text);
        }

        [Fact]
        public void A_purchase_and_a_sale_are_stored_signed_with_the_purchase_s_part_cost()
        {
            Bill(0, DateTime.Today.AddDays(-1), 1, 0, 10, 2, 1200);
            Bill(2, DateTime.Today, 0, 1, 30, 1, 150);
            DataTable saved = Saved();
            // Purchase of 10 boxes plus 2 shown, in currency 1: the part cost is 1200 / 10 = 100;
            // the shown boxes do not lower it.
            Assert.Equal(new object[] { 0, DateTime.Today.AddDays(-1), 1, fid, 0, 10, 2, 1200m, 100m }, saved.Rows[0].ItemArray);
            // The sale is stored with negative quantity and shown count, and its det_cost is 0.
            Assert.Equal(new object[] { 2, DateTime.Today, 0, fid, 1, -30, -1, 150m, 0m }, saved.Rows[1].ItemArray);
        }

        [Fact]
        public void A_bill_without_an_account_or_lines_is_refused()
        {
            frm_Bill bill = new frm_Bill(0, med_id);
            bill.MdiParent = main;
            bill.Show();
            Ui.Get<ComboBox>(bill, "cbo_account").SelectedIndex = -1;
            // No account selected gives exactly one message; an account with no lines gives
            // another; nothing reaches the database.
            Assert.Single(Ui.Answer(() => Ui.Call(bill, "btn_save_Click")));
            Ui.Get<ComboBox>(bill, "cbo_account").SelectedValue = fid;
            Ui.Get<DataTable>(bill, "dt_details").Rows.Clear();
            Assert.Single(Ui.Answer(() => Ui.Call(bill, "btn_save_Click")));
            Assert.Equal(0, Saved().Rows.Count);
        }

        [Fact]
        public void A_sale_larger_than_the_newer_purchase_costs_the_older_lot_first_then_the_newer()
        {
            Bill(0, DateTime.Today.AddDays(-20), 0, 0, 10, 0, 1000);
            Bill(0, DateTime.Today.AddDays(-10), 1, 0, 8, 2, 20);
            var cost = Cost(Bill(2, DateTime.Today, 0, 0, 15, 0, 2000));
            // The sale of 15 boxes is 150 parts. The older lot covers 100 at 1000 / 10 = 100. The
            // newer lot covers 50 at 20 × 8 / (10 boxes × 10) = 1.6, priced over its 10 boxes
            // including the 2 shown.
            Assert.Equal(new[] { new object[] { 100, 100m, "ل.س" }, new object[] { 50, 1.6m, "$" } }, cost.lines);
            // 100 × 100 = 10000 in the first currency, and 50 × 1.6 = 80 in dollars.
            Assert.Equal(10000m, decimal.Parse(cost.sp));
            Assert.Equal(80m, decimal.Parse(cost.dolar));
        }

        [Fact]
        public void A_sale_in_parts_is_not_multiplied_and_what_the_lots_do_not_cover_costs_nothing()
        {
            Bill(0, DateTime.Today.AddDays(-20), 0, 0, 10, 0, 1000);
            Bill(0, DateTime.Today.AddDays(-10), 0, 1, 50, 0, 120);
            var cost = Cost(Bill(2, DateTime.Today, 0, 1, 180, 0, 200));
            // The 180 parts are not multiplied by 10. The lots cover 100 at 100 and 50 at 120, and
            // the 30 left over get cost 0 and no currency. The first-currency total is 10000 +
            // 6000 = 16000.
            Assert.Equal(new[] { new object[] { 100, 100m, "ل.س" }, new object[] { 50, 120m, "ل.س" }, new object[] { 30, 0m, "" } }, cost.lines);
            Assert.Equal(16000m, decimal.Parse(cost.sp));
            Assert.Equal(0m, decimal.Parse(cost.dolar));
        }

        [Fact]
        public void A_balance_that_is_not_whole_boxes_is_spread_over_the_lots_as_it_is()
        {
            // 2 boxes, then 15 parts, then a sale of 10 parts leave 25 parts: 15 of the newer lot and 10 of the older.
            Bill(0, DateTime.Today.AddDays(-20), 0, 0, 2, 0, 1000);
            Bill(0, DateTime.Today.AddDays(-10), 0, 1, 15, 0, 120);
            Bill(2, DateTime.Today.AddDays(-5), 0, 1, 10, 0, 200);
            var cost = Cost(Bill(2, DateTime.Today, 0, 1, 25, 0, 200));
            // Lines list the older lot first even though the newer one is drawn on in full.
            Assert.Equal(new[] { new object[] { 10, 100m, "ل.س" }, new object[] { 15, 120m, "ل.س" } }, cost.lines);
        }
    }
}
