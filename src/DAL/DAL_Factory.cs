using System.Data;

namespace ELDEREN.DAL
{
    public class DAL_Factory
    {
        /// <summary>The accounts of kind ty (all of them for -1), by name.</summary>
        public DataTable Factory_All_Get(int ty)
        {
            return DAL_General.select(@"select fid, name, ty, phone1, mobile, address, start_account, balance, balance_dolar, start_account_dolar
from factory where @ty = -1 or ty = @ty order by name", ty);
        }
    }
}
