/*
 * Reads and updates the users table through DAL_General: a list of ids and names, a log-in that
 * matches id and password, and two single-column updates keyed by usr_id. No state is kept between
 * calls.
 */
using Model;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The users of the program: the log-in list, the password check and the password change.
    /// </summary>
    public class DAL_User
    {
        public DAL_User()
        {
        }

        public DataTable get_all_users()
        {
            return DAL_General.select("select usr_id, usr_name from users order by usr_id");
        }

        /// <summary>Returns the user whose id and password match, or null.</summary>
        public User log_in(int usr_id, string usr_password)
        {
            // Both values are passed alongside the @-named placeholders rather than pasted into
            // the SQL text. A wrong password and an unknown id both give zero rows and so the same
            // null.
            DataTable dt = DAL_General.select("select * from users where usr_id=@usr_id and usr_password=@usr_password", usr_id, usr_password);
            if (dt.Rows.Count == 0)
                return null;
            // The id comes from the argument and the other fields from the first matching row.
            return new User
            {
                usr_id = usr_id,
                usr_name = dt.Rows[0]["usr_name"].ToString(),
                usr_password = dt.Rows[0]["usr_password"].ToString(),
                menu_settings = dt.Rows[0]["menu_settings"].ToString(),
                medicin_settings = dt.Rows[0]["medicin_settings"].ToString()
            };
        }

        public int save_medicin_settings(User usr)
        {
            return DAL_General.one_op("update users set medicin_settings=@medicin_settings where usr_id=@usr_id", usr.medicin_settings, usr.usr_id);
        }

        public int change_password(User usr)
        {
            return DAL_General.one_op("update users set usr_password=@usr_password where usr_id=@usr_id", usr.usr_password, usr.usr_id);
        }
    }
}
