using System;
using System.Data;
using System.Globalization;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The cash box: the entries (payment) of one day in one currency, each a receipt (pay_from)
    /// or a payment (pay_to) of an account. GET_BOX_ALL and GET_BOX_ALL_DOLLER choose the day and
    /// the currency that the other methods then work on. An account's balance is what it owes:
    /// its start plus what the box paid it less what the box received from it.
    /// </summary>
    public class DAL_Box
    {
        const string columns = "pay_id, pay_from, pay_to, pay_fid, pay_note, bil_id_pk, sup_bill_id_pk, repn_bil_id, repn_bil_id_pur, 1 as new_check";

        public DataTable dt_from;
        public int pay_id_pk;
        public int pay_from;
        public int pay_to;
        public int pay_fid;
        public string pay_note;
        public string pay_kind;
        public int pay_kind_pk;
        public int pay_pro_id;
        public int pay_po_id;
        public int pay_bill_id;
        public int pay_rep_id;
        public int pay_pur_id;
        public int pay_cons_id;
        public int pay_creator;
        public DateTime pay_date;
        public DateTime pay_date_time;
        public string bil_name;
        public DateTime log_date;
        public decimal start_value;
        public decimal start_value_doller;
        DateTime day = DateTime.Today;
        int cur_id;

        /// <summary>The day's entries in the first currency; date is year/month/day.</summary>
        public void GET_BOX_ALL(string date)
        {
            get_box(date, 0);
        }

        /// <summary>The day's entries in the second currency; date is year/month/day.</summary>
        public void GET_BOX_ALL_DOLLER(string date)
        {
            get_box(date, 1);
        }

        /// <summary>A row typed into the grid starts unsaved (pay_id 0), with no amounts and no bill.</summary>
        void get_box(string date, int cur)
        {
            day = DateTime.ParseExact(date, "yyyy/M/d", CultureInfo.InvariantCulture);
            cur_id = cur;
            dt_from = DAL_General.select("select " + columns + " from payment where cur_id = @cur_id and pay_date = @day order by pay_id", cur_id, day);
            foreach (string column in new[] { "pay_id", "pay_from", "pay_to", "bil_id_pk" })
                dt_from.Columns[column].DefaultValue = 0;
        }

        /// <summary>The receipts less the payments in the first currency before the day.</summary>
        public void get_start_box()
        {
            start_value = start_box(0);
        }

        public void get_start_box_doller()
        {
            start_value_doller = start_box(1);
        }

        decimal start_box(int cur)
        {
            return Convert.ToDecimal(DAL_General.select("select coalesce(sum(pay_from - pay_to), 0) from payment where cur_id = @cur and pay_date < @day", cur, day).Rows[0][0]);
        }

        /// <summary>Stores the entry pay_id_pk (update) or adds a new one on the day, whose id pay_id_pk then holds.</summary>
        public void CUD_all_payment(bool update)
        {
            if (update)
                DAL_General.one_op("update payment set pay_from = @pay_from, pay_to = @pay_to, pay_fid = @pay_fid where pay_id = @pay_id", pay_from, pay_to, pay_fid, pay_id_pk);
            else
                pay_id_pk = Convert.ToInt32(DAL_General.select(@"insert into payment (cur_id, pay_fid, pay_from, pay_to, pay_date, pay_date_time)
values (@cur_id, @pay_fid, @pay_from, @pay_to, @day, now()); select last_insert_id()", cur_id, pay_fid, pay_from, pay_to, day).Rows[0][0]);
        }

        public void UPD_payment_note()
        {
            DAL_General.one_op("update payment set pay_note = @pay_note where pay_id = @pay_id", pay_note, pay_id_pk);
        }

        /// <summary>Sets pay_id_pk to the newest entry's id.</summary>
        public void get_new_id()
        {
            pay_id_pk = Convert.ToInt32(DAL_General.select("select max(pay_id) from payment").Rows[0][0]);
        }

        /// <summary>Loads the stored entry pay_id into dt_from (the box passes 1, 1, 0 after it, which select nothing more).</summary>
        public void payment_getbyid(int pay_id, int flag1, int flag2, int flag3)
        {
            dt_from = DAL_General.select("select " + columns + " from payment where pay_id = @pay_id", pay_id);
        }

        /// <summary>Brings pay_fid's first-currency balance up to its entries, new (false) or edited (true).</summary>
        public void change_account_balance(bool edit)
        {
            update_balance(0, pay_fid);
        }

        /// <summary>As change_account_balance, in the second currency.</summary>
        public void change_account_balance_doller(bool edit)
        {
            update_balance(1, pay_fid);
        }

        void update_balance(int cur, int fid)
        {
            string suffix = cur == 0 ? "" : "_dolar";
            DAL_General.one_op("update factory set balance" + suffix + " = start_account" + suffix + @"
    + (select coalesce(sum(pay_to - pay_from), 0) from payment where pay_fid = @fid and cur_id = @cur) where fid = @fid", fid, cur);
        }

        /// <summary>
        /// Deletes the entry pay_id, brings its account's balance up to the rest, and takes it out of
        /// dt_from (the box passes 2 before it and 1 after it, which select nothing more).
        /// </summary>
        public void delete_payment(int flag1, int pay_id, int flag2)
        {
            DataTable entry = DAL_General.select("select pay_fid, cur_id from payment where pay_id = @pay_id", pay_id);
            DAL_General.one_op("delete from payment where pay_id = @pay_id", pay_id);
            foreach (DataRow row in entry.Rows)
                update_balance(Convert.ToInt32(row["cur_id"]), Convert.ToInt32(row["pay_fid"]));
            foreach (DataRow row in dt_from.Select("pay_id = " + pay_id))
                dt_from.Rows.Remove(row);
        }

        /// <summary>
        /// The account's entries between the two days with its balance after each, in each
        /// currency.
        /// </summary>
        public DataTable Account_Statement(int fid, DateTime date_from, DateTime date_to)
        {
            return DAL_General.select(@"select * from (select p.pay_date, c.cur_name, p.pay_from, p.pay_to, p.pay_note,
        if(p.cur_id = 0, f.start_account, f.start_account_dolar) + sum(p.pay_to - p.pay_from) over (partition by p.cur_id order by p.pay_date, p.pay_id) as balance,
        p.cur_id, p.pay_id
    from payment p
        inner join factory f on f.fid = p.pay_fid
        inner join currency c on c.cur_id = p.cur_id
    where p.pay_fid = @fid and p.pay_date <= @date_to) s
where pay_date >= @date_from
order by cur_id, pay_date, pay_id", fid, date_to.Date, date_from.Date);
        }
    }
}
