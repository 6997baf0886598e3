using Model;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The class name differs from the file name and stays as it stands; the class is empty.
    /// </summary>
    public class DAL_Factory_Note
    {
        public DAL_Factory_Note()
        {

        }


    }
}
