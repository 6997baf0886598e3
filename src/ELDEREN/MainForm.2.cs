using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms;


using System.Data.Sql;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Security.Cryptography;





namespace ELDEREN
{
    public partial class MainForm : KryptonForm
    {
        /// <summary>
        /// Static, so one flag is shared by every MainForm instance; starts true.
        /// </summary>
        public static bool is_exit = true;
        public static int sell_num=0, buy_num=0;
        /// <summary>
        /// Fixed pool of 1000 slots, all null until filled; indexes from 1000 up throw.
        /// </summary>
        private static ToolStripButton[] btn = new ToolStripButton[1000];

    }
}
