using System.Drawing.Drawing2D;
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

        // The main window's state that its screens read (frm_Accounts names the window MDI).
        /// <summary>The signed-in user's privileges: ",name," lists a screen, ",value:function," rates a function.</summary>
        public static string user_priv = "";
        public static bool Privilege_Mdi_Flag = false;
        /// <summary>The kind of the cash accounts (factory.ty).</summary>
        public static int FLG_CASH = 6;
        /// <summary>The screen that opened the last statement.</summary>
        public static Form opened_form;
        /// <summary>A line for the next report's header (the search text of the screen that prints).</summary>
        public static string general_lbl = "";
        /// <summary>
        /// The functions: call is an accounts tree node's name, cover the image list its statement
        /// takes its icon from (by the node's image index), the accounts screen's own.
        /// </summary>
        public static System.Data.DataTable fun_dt_1 = functions();

        static System.Data.DataTable functions()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("call");
            dt.Columns.Add("cover", typeof(ImageList));
            ImageList cover = new ImageList();
            cover.ImageStream = (ImageListStreamer)new System.ComponentModel.ComponentResourceManager(typeof(frm_Accounts)).GetObject("imageList1.ImageStream");
            Properties.Settings settings = Properties.Settings.Default;
            foreach (string call in new[] { settings.everyCata, settings.everyCataFlg, settings.everyCashFLG, settings.everySCashFLG, settings.allCapitalFLG,
                settings.allincomeFLG, settings.allincomeincomeFLG, settings.everyNoteFlg, settings.everyRecieptFlg })
                dt.Rows.Add(call, cover);
            return dt;
        }

    }
}
