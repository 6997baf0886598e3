using System.Data;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Model;

namespace ELDEREN.DAL
{
    public class DAL_General
    {
        public static User Entered_user;
        public static DataTable dt_currency;
        public static bool SELL_WITHOUT_BALANCE;
        public static int DET_ENDATE_DEFAULT;
        public static string dgv_print_option;
        /// <summary>The kinds of a user's flag for an action, by its value; only 5 grants the action.</summary>
        public static string[] Kinds =
        {
            "لا تملك صلاحية هذه العملية",
            "صلاحيتك العرض فقط",
            "صلاحيتك العرض والطباعة فقط",
            "صلاحيتك الإضافة فقط",
            "صلاحيتك الإضافة والتعديل فقط",
            "صلاحية كاملة"
        };
        /// <summary>The privileges get_user_privileage loaded, with the user's role (USER_PERM).</summary>
        public static DataTable dt_user_priv = new DataTable();

        /// <summary>Loads the currencies and the program's settings once, at the first use of the data layer.</summary>
        static DAL_General()
        {
            load_currency();
            DataTable setting = select("select * from setting");
            SELL_WITHOUT_BALANCE = System.Convert.ToBoolean(setting.Rows[0]["SELL_WITHOUT_BALANCE"]);
            DET_ENDATE_DEFAULT = System.Convert.ToInt32(setting.Rows[0]["DET_ENDATE_DEFAULT"]);
            dgv_print_option = setting.Rows[0]["dgv_print_option"].ToString();
        }

        /// <summary>Reads the currencies into dt_currency, the first (cur_id order) being the main one.</summary>
        public static void load_currency()
        {
            dt_currency = select("select * from currency order by cur_id");
        }

        public static MySqlConnection connection()
        {
            return new MySqlConnection(Properties.Settings.Default.ConnectionString);
        }

        /// <summary>
        /// Makes a command whose @names take the values in the order they first appear in the text.
        /// The Access forms in the given SQL become MariaDB's: Int( FLOOR(, IIf( IF( and [name] name.
        /// </summary>
        static MySqlCommand command(MySqlConnection con, string sql, object[] values)
        {
            sql = Regex.Replace(sql, @"\bInt\(", "FLOOR(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bIIf\(", "IF(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\[(\w+)\]", "$1");
            MySqlCommand cmd = new MySqlCommand(sql, con);
            foreach (Match name in Regex.Matches(sql, @"@\w+"))
                if (!cmd.Parameters.Contains(name.Value) && cmd.Parameters.Count < values.Length)
                    cmd.Parameters.AddWithValue(name.Value, values[cmd.Parameters.Count]);
            return cmd;
        }

        public static DataTable select(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = connection())
                new MySqlDataAdapter(command(con, sql, values)).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Loads the user's privileges of every screen into dt_user_priv (the screens' keys are
        /// not kept apart, so form_key selects nothing more).
        /// </summary>
        public static void get_user_privileage(int usr_id, string form_key)
        {
            dt_user_priv = select(@"select p.*, u.USER_PERM from privileage p inner join users u on u.usr_id = p.privileage_UserId
where p.privileage_UserId = @usr_id", usr_id);
        }

        /// <summary>Reads a privilege value written as نعم, true or 1 as true, anything else as false.</summary>
        public static bool Convert2BoolAny(string value, out bool result)
        {
            result = value == "نعم" || value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);
            return result;
        }

        /// <summary>
        /// The account the grids show for a stored account number. Every kind of account is kept in
        /// the one table factory, so both are its fid.
        /// </summary>
        public static int OutAccount(int kind, int fid)
        {
            return fid;
        }

        /// <summary>The stored account number (fid) of an account the grids show; see OutAccount.</summary>
        public static int ConvertAccount(int kind, int account)
        {
            return account;
        }

        /// <summary>As ConvertAccount(kind, account), for an entry of the given amount.</summary>
        public static int ConvertAccount(int kind, int amount, int account)
        {
            return account;
        }

        public static int one_op(string sql, params object[] values)
        {
            using (MySqlConnection con = connection())
            {
                con.Open();
                return command(con, sql, values).ExecuteNonQuery();
            }
        }
    }
}
