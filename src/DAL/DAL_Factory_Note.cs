using Model;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The class is empty; nothing in the program uses it.
    /// </summary>
    public class DAL_Factory_Note
    {
        public DAL_Factory_Note()
        {

        }


    }
}
