using System;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The log of the operations on the accounts: which operation (log_ty), on which account and
    /// entry, on which date and from which Windows user.
    /// </summary>
    public class DAL_LOGS
    {
        public enum log_ty { box_new, box_edit, box_delete, box_total }

        public int log_fac_id;
        public int log_ope_id;
        public int log_pk;
        public int log_bill_pk;
        public string log_notes;
        public int log_res;
        public DateTime log_date;
        public string log_creator_win;

        /// <summary>Adds the entry the fields describe (the program passes false: it never deletes one).</summary>
        public int LOGS_CD(bool delete)
        {
            return DAL_General.one_op(@"insert into logs (log_fac_id, log_ope_id, log_pk, log_bill_pk, log_notes, log_res, log_date, log_creator_win)
values (@log_fac_id, @log_ope_id, @log_pk, @log_bill_pk, @log_notes, @log_res, @log_date, @log_creator_win)",
                log_fac_id, log_ope_id, log_pk, log_bill_pk, log_notes, log_res, log_date, log_creator_win);
        }
    }
}
