/*
 * Starts the Windows Forms application by showing MainForm and running its message loop until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace ELDEREN
{
     public delegate void EventDelegate(object sender, EventArgs e);
    public delegate void EventDelegate1(object sender, EventArgs e);
    public delegate void EventDelegate2(object sender, EventArgs e);
    static class Program
    {
        public static MainForm main_form_refence;
        public  static  ToolTip toolTip1;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
