using Model;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace DAL
{
    /// <summary>
    /// This class declares no members, so an instance holds no state and runs no queries.
    /// </summary>
    public class DAL_User
    {
        public DAL_User()
        {
        }
    }
}
