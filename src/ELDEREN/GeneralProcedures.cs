using System.Data;
using ELDEREN.DAL;

namespace ELDEREN
{
    static class GeneralProcedures
    {
        /// <summary>The signed-in user's value (نعم or لا) of the named privilege; empty when it has none.</summary>
        public static string privLoad(string privileage_name)
        {
            DataTable dt = DAL_General.select("select privileage_value from privileage where privileage_UserId=@usr_id and privileage_name=@name",
                MainModule.USER_ID, privileage_name);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }
    }
}
