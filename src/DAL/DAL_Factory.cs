using System.Data;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The accounts (factory) as the accounts screen lists them. The lists take the callers' other
    /// filters (type, from, to, order), which the program leaves open, and select by kind and search
    /// text; the kinds (ty) are listed in db/schema.sql.
    /// </summary>
    public class DAL_Factory
    {
        /// <summary>
        /// The accounts of the given kinds (comma-separated; null for every kind) whose name or code
        /// holds search: inner_id, name, custm_code, balance, balance_type (1 debit, 2 credit, 0
        /// settled) and balance_dolar.
        /// </summary>
        static DataTable accounts(string kinds, string search)
        {
            return DAL_General.select(@"select fid as inner_id, name, custm_code, balance,
    if(balance > 0, 1, if(balance < 0, 2, 0)) as balance_type, balance_dolar
from factory
where (@kinds is null or find_in_set(ty, @kinds)) and (name like @search or custm_code like @search)
order by name", kinds, "%" + search + "%");
        }

        public DataTable select_economy_accounts_all(int type, int from, int to, string search, int flow, int order) { return accounts("1", search); }
        public DataTable SELECT_accounts_capital(int type, int from, int to, string search, int flow, int order) { return accounts("3", search); }
        public DataTable SELECT_ACCOUNTS_INNER_CSV(int type, int from, int to, string search) { return accounts("4", search); }
        public DataTable SELECT_ACCOUNTS(int type, int from, int to, string search, int flow, int order) { return accounts("5", search); }
        public DataTable SELECT_accounts_cash(int type, int from, int to, string search, int flow, int order) { return accounts("6", search); }
        public DataTable SELECT_accounts_besiders(int type, int from, int to, string search, int flow, int order) { return accounts("7", search); }
        /// <summary>The accounts of the kind flow.</summary>
        public DataTable SELECT_accounts_general_profit(int type, int from, int to, string search, int flow, int order) { return accounts(flow.ToString(), search); }
        /// <summary>Every account.</summary>
        public DataTable SELECT_ACCOUNTS_FLOAT(int type, int from, int to, string search, int flow, int order) { return accounts(null, search); }
        /// <summary>flow 0: cash, 1: expenses, 2: capital.</summary>
        public DataTable Finance_Select(int type, int from, int to, string search, int flow, int order) { return accounts(new[] { "6", "8", "3" }[flow], search); }
        /// <summary>flow 1: revenues, 2: the المحلتين accounts.</summary>
        public DataTable SELECT_General_Profits(int type, int from, int to, string search, int flow) { return accounts(flow == 1 ? "9" : "7", search); }

        /// <summary>The operations (bills) of the account: invice_num, type and bil_date.</summary>
        public DataTable SELECT_CUSTOMER_ACC_NEW(int fid, int type, int from, int to, string search, int flow, int order, int cur, int kind)
        {
            return DAL_General.select(@"select bil_id_pk as invice_num,
    elt(bil_kind + 1, 'فاتورة شراء', 'بضاعة أول المدة', 'فاتورة مبيع', 'مرتجع مبيع') as type, bil_date
from bill where fid = @fid order by bil_date, bil_id_pk", fid);
        }

        /// <summary>Deletes the account with its bills.</summary>
        public int Delete_Account(int fid)
        {
            return DAL_General.one_op(@"delete d from bill_details d inner join bill b on b.bil_id_pk = d.bil_id_pk where b.fid = @fid;
delete from bill where fid = @fid;
delete from factory where fid = @fid", fid);
        }

        /// <summary>The signed-in user's flag for the action (column of factory_privilege); 0 without a row.</summary>
        static int flag(string column)
        {
            DataTable dt = DAL_General.select("select " + column + " from factory_privilege where usr_id = @usr_id", DAL_General.Entered_user.usr_id);
            return dt.Rows.Count == 0 ? 0 : System.Convert.ToInt32(dt.Rows[0][0]);
        }

        public int Select_New_Flg() { return flag("new_flg"); }
        public int Select_Edit_Flg() { return flag("edit_flg"); }
        public int Select_Delete_Flg() { return flag("delete_flg"); }

        /// <summary>The accounts of kind ty (all of them for -1), by name.</summary>
        public DataTable Factory_All_Get(int ty)
        {
            return DAL_General.select(@"select fid, name, ty, phone1, mobile, address, start_account, balance, balance_dolar, start_account_dolar
from factory where @ty = -1 or ty = @ty order by name", ty);
        }
    }
}
