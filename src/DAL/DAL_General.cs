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

        /// <summary>Loads the currencies and the program's settings once, at the first use of the data layer.</summary>
        static DAL_General()
        {
            dt_currency = select("select * from currency order by cur_id");
            DataTable setting = select("select * from setting");
            SELL_WITHOUT_BALANCE = System.Convert.ToBoolean(setting.Rows[0]["SELL_WITHOUT_BALANCE"]);
            DET_ENDATE_DEFAULT = System.Convert.ToInt32(setting.Rows[0]["DET_ENDATE_DEFAULT"]);
            dgv_print_option = setting.Rows[0]["dgv_print_option"].ToString();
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
