/*
 * The main window of a WinForms desktop application, built on the Krypton toolkit, that hosts the
 * other screens as MDI children. The constructor builds the controls and registers the form in
 * Program.main_form_refence. It also defines an empty DT_ENDDATE schema and switches the menus
 * off. It then fills the date labels with Arabic day and month names, starts a one-second clock
 * timer and configures the shared Program.toolTip1. On Load the login form opens as an MDI child,
 * and the menus stay off until Enabl_Controls(true) runs. The menu handlers open screens either as
 * MDI children or as modal dialogs owned by this form, and the lock item hides the window behind a
 * password loop.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MySql.Data.MySqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.Globalization;
using System.Data.OleDb;
using FastReport;
using System.Drawing;
using System.Drawing.Drawing2D;
using Owf.Controls;
using FastReport.Utils;


namespace ELDEREN
{
    public partial class MainForm : KryptonForm
    {
        #region variables
    /// <summary>
    /// Created in MainForm_Load, not in the constructor, so it is null until the form has loaded;
    /// it is public so other code can reach the open login window.
    /// </summary>
    public frm_user_LogIn frm_login;
    /// <summary>
    /// Its thirteen typed columns are added in the constructor, so any rows later added must match
    /// that schema, for example an int remain_days and a DateTime det_enddate.
    /// </summary>
    DataTable DT_ENDDATE;

    #endregion

    FolderBrowserDialog folderBrowserDialog1;
    KryptonCommand cmd_close;
    KryptonCommand cmd_min;
    KryptonCommand cmd_max;

    ButtonSpecAny c_min;
    ButtonSpecAny c_max;
    ButtonSpecAny c_close;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private Timer tim_clock;
    private ButtonSpecAny buttonSpecAny1;
    private System.ComponentModel.BackgroundWorker backgroundWorker2;
    private System.ComponentModel.BackgroundWorker background_backup;
    private NotifyIcon notifyIcon1;
    private Timer tim_backup;
    private BindingNavigator bindingNavigator1;
    private ToolStripLabel toolStripLabel3;
    private ToolStripLabel lbl_database;
    private ToolStripLabel toolStripLabel5;
    private ToolStripLabel lbl_user;
    private KryptonPanel pnl_main;
    private LinkLabel lbl_box;
    private KryptonLabel label8;
    private LinkLabel linkLabel1;
    private KryptonLabel label10;
    private KryptonLabel lbl_sell_count;
    private KryptonLabel lbl_document_to_count;
    private KryptonLabel label9;
    private KryptonLabel lbl_buy_undo_count;
    private KryptonLabel lbl_buy_count;
    private KryptonLabel lbl_sell_undo_count;
    private KryptonLabel lbl_document_from_count;
    private BindingNavigator bin_shortcut;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem men_file;
    private ToolStripMenuItem men_file_open;
    private ToolStripMenuItem men_file_backup;
    private ToolStripMenuItem men_file_logs;
    private ToolStripMenuItem men_exit;
    private ToolStripMenuItem men_material;
    private ToolStripMenuItem men_material_tree;
    private ToolStripMenuItem men_material_card;
    private ToolStripMenuItem men_account;
    private ToolStripMenuItem men_account_box;
    private ToolStripMenuItem men_account_customer;
    private ToolStripMenuItem men_account_factory;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem men_account_card;
    private ToolStripMenuItem men_account_tree;
    private ToolStripMenuItem men_account_Delegation;
    private ToolStripMenuItem men_bill;
    private ToolStripMenuItem men_bill_sell;
    private ToolStripMenuItem men_bill_buy;
    private ToolStripMenuItem men_bill0;
    private ToolStripMenuItem men_balnce;
    private ToolStripMenuItem men_account_teacher;
    private ToolStripMenuItem men_report_balance;
    private ToolStripMenuItem men_report_box;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem men_bill_inventory;
    private ToolStripMenuItem men_sell_report;
    private ToolStripMenuItem men_sell_region;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem men_balance_final;
    private ToolStripMenuItem men_balance_winer;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem men_store_jard;
    private ToolStripMenuItem men_material_movment;
    private ToolStripMenuItem men_report_low;
    private ToolStripMenuItem men_store;
    private ToolStripMenuItem men_setting;
    private ToolStripMenuItem men_file_users;
    private ToolStripMenuItem men_file_changepassword;
    private Panel pnl_top;
    private TableLayoutPanel tableLayoutPanel5;
    private Label lbl_year;
    private Label lbl_day_name;
    private Label lbl_month;
    private Panel panel4;
    private Panel pnl_second;
    private Label label2;
    private Label label3;
    private Panel panel3;
    private DigitalDisplayControl digitalDisplayControl1;
    public PictureBox pictureBox3;
    private Timer timer_date;
    private Timer timer_itec;
    private ImageList imageList1;
    private ToolStripMenuItem men_mange_printDesginer;
    private ToolStripMenuItem men_new_year;
    private System.ComponentModel.BackgroundWorker bw_logs;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel_Main;
    private TableLayoutPanel tableLayoutPanel3;
    private KryptonHeaderGroup header_daily;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
    private ButtonSpecHeaderGroup btn_expand_daily;
    private ButtonSpecHeaderGroup btn_colspan_daily;
    private TableLayoutPanel tableLayoutPanel8;
    private Label lbl_note;
    private LinkLabel lnk_open;
    private Panel panel6;
    private KryptonButton btn_next_daily;
    private KryptonButton btn_prev_daily;
    private PictureBox pictureBox7;
    private KryptonHeaderGroup header_site_support;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup7;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup9;
    private ButtonSpecHeaderGroup btn_expand_support;
    private ButtonSpecHeaderGroup btn_colspan_support;
    private LinkLabel lbl_box_dolar;
    private PictureBox pictureBox1;
    private TableLayoutPanel tableLayoutPanel_section1;
    private KryptonHeaderGroup header_info;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup6;
    private ButtonSpecHeaderGroup btn_expand_info;
    private ButtonSpecHeaderGroup btn_colspan_info;
    private KryptonDataGridView dgv_info;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private PictureBox pictureBox14;
    private KryptonHeaderGroup header_reminder;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
    private ButtonSpecHeaderGroup btn_expand_reminder;
    private ButtonSpecHeaderGroup btn_colspan_reminder;
    private TableLayoutPanel tableLayoutPanel_reminder;
    private FlowLayoutPanel pnl_reminder;
    private Panel pnl_empty_reminder;
    private LinkLabel lnk_reminder;
    public Label label1;
    private PictureBox pictureBox29;
    private KryptonHeaderGroup header_attention;
    private ButtonSpecHeaderGroup btn_expand_attention;
    private ButtonSpecHeaderGroup btn_colspan_attention;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup5;
    private TableLayoutPanel tableLayoutPanel_Attention;
    private KryptonHeaderGroup pnl_MinQuntity;
    private LinkLabel lnk_MinQuntity;
    private TableLayoutPanel tableLayoutPanel13;
    private PictureBox pictureBox13;
    public Label label5;
    public Label lbl_minquntity_count;
    private PictureBox pictureBox8;
    private KryptonHeaderGroup pnl_Backup;
    private LinkLabel lbl_backup_now;
    private TableLayoutPanel tableLayoutPanel9;
    public Label lbl_reminder_backup;
    public Label lbl_backup_days;
    private PictureBox pictureBox19;
    private PictureBox pictureBox5;
    private PictureBox pictureBox11;
    private TableLayoutPanel tableLayout_Secion2;
    private KryptonHeaderGroup header_recycle;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup8;
    private ButtonSpecHeaderGroup btn_expand_recycle;
    private ButtonSpecHeaderGroup btn_colspan_recycle;
    private Panel pnl_Recycle;
    private LinkLabel linkLabel8;
    private LinkLabel lbl_empty_recycle;
    private PictureBox pictureBox22;
    private KryptonHeaderGroup header_visit;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup10;
    private ButtonSpecHeaderGroup btn_expand_visit;
    private ButtonSpecHeaderGroup btn_colspan_visit;
    private TableLayoutPanel tableLayoutPanel_visit;
    private Panel pnl_empty_visit;
    private LinkLabel linkLabel7;
    public Label label17;
    private KryptonDataGridView dgv_Visits;
    private PictureBox pictureBox9;
    private KryptonHeaderGroup header_favourite;
    private ButtonSpecHeaderGroup buttonSpecHeaderGroup11;
    private ButtonSpecHeaderGroup btn_expand_account;
    private ButtonSpecHeaderGroup btn_colspan_account;
    private PictureBox pictureBox16;
    private LinkLabel linkLabel2;
    private DataGridViewTextBoxColumn fid;
    private DataGridViewLinkColumn name;
    private DataGridViewTextBoxColumn balance;
    private DataGridViewTextBoxColumn balance_type;
    public System.ComponentModel.BackgroundWorker bw_Attention;

    public ToolStripButton Move_ToolStrip = null;
    public ToolStripMenuItem Move_MenuItem = null;
    public usc_reminder Move_UscPost = null;
    bool DraggingButton = false;
    Point DraggingStartButton = default(Point);
    bool DraggingMenu = false;
    Point DraggingStartMenu = default(Point);

    /// <summary>
    /// One data-access instance of each kind per main window; dal_med feeds the material movement
    /// screen opened from the menu.
    /// </summary>
    DAL.DAL_Box dal_box = new ELDEREN.DAL.DAL_Box();
    DAL.DAL_Medicin dal_med = new ELDEREN.DAL.DAL_Medicin();
    DAL.DAL_Factory dal_fact = new ELDEREN.DAL.DAL_Factory();

    #region functions
    int qountity_count = 0;

    #region events
    public frm_Message_notification frm_message = new frm_Message_notification();
    #endregion

    bool handleFirstClickOnActivated = false;

    #region structure

    int help_daily_index = -1;
    //------------------------------------------------ load ---------------------------------------------------
    public MainForm()
	{
	    // Must run before every later line, because they all read or write controls that
	    // InitializeComponent creates.
	    InitializeComponent();
        // Publishes this instance through a static field on Program, so other forms can reach the
        // main window without being handed a reference.
        Program.main_form_refence = this;
        this.DT_ENDDATE = new DataTable();
        // Schema only: the table starts with zero rows.
        DT_ENDDATE.Columns.Add("det_id_pk", typeof(int));
        DT_ENDDATE.Columns.Add("med_id", typeof(int));
        DT_ENDDATE.Columns.Add("com_name", typeof(string));
        DT_ENDDATE.Columns.Add("med_name", typeof(string));
        DT_ENDDATE.Columns.Add("med_english", typeof(string));
        DT_ENDDATE.Columns.Add("det_enddate", typeof(DateTime));
        DT_ENDDATE.Columns.Add("med_balance", typeof(int));
        DT_ENDDATE.Columns.Add("det_single_price", typeof(int));
        DT_ENDDATE.Columns.Add("remain_days", typeof(int));
        DT_ENDDATE.Columns.Add("bil_date", typeof(DateTime));
        DT_ENDDATE.Columns.Add("name", typeof(string));
        DT_ENDDATE.Columns.Add("med_time", typeof(int));
        DT_ENDDATE.Columns.Add("med_unit2_num", typeof(int));

        // Called with false before any login, so only File and Exit are usable, and lbl_user is
        // blanked without touching DAL_General.Entered_user.
        Enabl_Controls(false);
        
        #region load day name
        // Converts today's weekday into an Arabic label by comparing lower-cased invariant English
        // names.
        string day_name = DateTimeFormatInfo.InvariantInfo.GetDayName(
                   DateTime.Now.DayOfWeek);
        // GetDayName of the invariant culture gives the English day names compared below.
        if (day_name.ToLower().Equals("saturday"))
            lbl_day_name.Text = "السبت";
        else if (day_name.ToLower().Equals("sunday"))
            lbl_day_name.Text = "الأحــد";
        else if (day_name.ToLower().Equals("monday"))
            lbl_day_name.Text = "الإثنيـــن";
        else if (day_name.ToLower().Equals("tuesday"))
            lbl_day_name.Text = "الثلاثــاء";
        else if (day_name.ToLower().Equals("wednesday"))
            lbl_day_name.Text = "الأربعــاء";
        else if (day_name.ToLower().Equals("thursday"))
            lbl_day_name.Text = "الخميس";
        else if (day_name.ToLower().Equals("friday"))
            lbl_day_name.Text = "الجمعة";
        else
            lbl_day_name.Text ="،"+ day_name;

        // Maps month numbers 1 to 11 explicitly; the final else takes 12, so every valid DateTime
        // month yields a name.
        int month = DateTime.Now.Month;
        string month_name = "";
        if (month == 1)
            month_name = "كانون الثاني";
        else if (month == 2)
            month_name = "شبـاط";
        else if (month == 3)
            month_name = "آذار";
        else if (month == 4)
            month_name = "نيسان";
        else if (month == 5)
            month_name = "أيار";
        else if (month == 6)
            month_name = "حزيران";
        else if (month == 7)
            month_name = "تموز";
        else if (month == 8)
            month_name = "آب";
        else if (month == 9)
            month_name = "أيلول";
        else if (month == 10)
            month_name = "تشرين الأول";
        else if (month == 11)
            month_name = "تشرين الثاني";
        else month_name = "كانون الأول";

        // The label reads the month name, a space, then the day of the month; on the 5th of the
        // eighth month it is that month's Arabic name followed by " 5".
        lbl_month.Text = month_name + " " + DateTime.Now.Day.ToString();
        // For months 10, 11 and 12 the font is replaced with size 13 bold in the same family;
        // other months keep the designer font.
        if (month == 10 || month == 11 || month == 12)
            lbl_month.Font = new Font(lbl_month.Font.Name, 13, FontStyle.Bold);
        #endregion

        // Sets the clock once here so it is not blank during the first second before tim_clock
        // ticks; the invariant culture keeps the AM/PM marker in English, for example 03:07:09 PM.
        digitalDisplayControl1.DigitText =
            DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture);
 
        // The notification form is shown and then made fully transparent, so it exists as an open
        // window without being seen.
        frm_message.Show();
        frm_message.Opacity = 0;
        
        // Replaces the static shared tooltip, so every later use of Program.toolTip1 gets the
        // settings below.
        Program.toolTip1 = new ToolTip();

          // Set up the delays for the ToolTip.
          Program.toolTip1.AutoPopDelay = 1000;
          Program.toolTip1.InitialDelay = 500;
          // Configured as an error balloon with an Arabic title, so a tip shown through this
          // shared object appears as an error message.
          Program.toolTip1.IsBalloon = true;
          Program.toolTip1.ReshowDelay = 100;
          Program.toolTip1.ToolTipIcon = ToolTipIcon.Error;
          Program.toolTip1.ToolTipTitle = "قيمة غير مقبولة";


        // With a 1000 ms interval, tim_clock_Tick rewrites the clock text once per second.
        tim_clock.Interval = 1000; // specify interval time as you want
        tim_clock.Start();
	}
   
       #endregion
       #endregion

    /// <summary>
    /// Until a user logs in, only the file menu's exit stays on.
    /// </summary>
    public void Enabl_Controls(bool enable)
    {
        // Sets every top-level menu item, then every File submenu item, to the requested state
        // before the two overrides below.
        foreach (ToolStripItem item in menuStrip1.Items)
            item.Enabled = enable;
        foreach (ToolStripItem item in men_file.DropDownItems)
            item.Enabled = enable;
        // Forced on after the loops, so even with enable false the File menu and its Exit item
        // remain clickable.
        men_file.Enabled = true;
        men_exit.Enabled = true;
        // When enable is true this dereferences DAL_General.Entered_user, so it must already be
        // set; with false the user label is cleared instead.
        lbl_user.Text = enable ? DAL.DAL_General.Entered_user.usr_name : "";
        // The database name is parsed from the configured connection string on every call, whether
        // enabling or disabling.
        lbl_database.Text = new MySqlConnectionStringBuilder(Properties.Settings.Default.ConnectionString).Database;
    }

    /// <summary>
    /// Runs after the constructor, so the login window opens inside an already disabled main form.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        // Making it an MDI child keeps it inside this window rather than as a separate top-level
        // form.
        frm_login = new frm_user_LogIn();
        frm_login.MdiParent = this;
        frm_login.Show();
    }

    /// <summary>
    /// Uses the same format as the constructor, so the display does not change shape between the
    /// first paint and later ticks.
    /// </summary>
    private void tim_clock_Tick(object sender, EventArgs e)
    {
        digitalDisplayControl1.DigitText =
            DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture);
    }

    private void men_file_changepassword_Click(object sender, EventArgs e)
    {
        // ShowDialog with this as owner blocks the main window until the dialog closes; the form
        // is created fresh on every click.
        new frm_ChangePassword().ShowDialog(this);
    }

    private void men_setting_Click(object sender, EventArgs e)
    {
        // Modal and owned by this form, like the change-password dialog.
        new frm_user_setting().ShowDialog(this);
    }

    /// <summary>
    /// Hides the window and its screens until the signed-in user's password is given.
    /// </summary>
    private void men_lock_Click(object sender, EventArgs e)
    {
        // The lock dialog is given the signed-in user's stored password, so it checks against that
        // value rather than asking the data layer.
        frm_lockscreen_password frm_lock = new frm_lockscreen_password();
        frm_lock.password = DAL.DAL_General.Entered_user.usr_password;
        // The whole main window, with its MDI children, is hidden before the loop and shown again
        // only after it ends.
        Hide();
        // Any close that leaves ok_close false just reopens the dialog, so the only way out of the
        // loop is the dialog setting ok_close.
        while (!frm_lock.ok_close)
            frm_lock.ShowDialog();
        Show();
    }

    private void men_material_tree_Click(object sender, EventArgs e)
    {
        // A new instance is made on each click, so repeated clicks open several medicine windows
        // side by side.
        frm_Medicins frm = new frm_Medicins();
        frm.MdiParent = this;
        frm.Show();
    }

    /// <summary>
    /// The movement of every medicine from the start of the year to today.
    /// </summary>
    private void men_material_movment_Click(object sender, EventArgs e)
    {
        // Both dates come from DateTime.Today, so a click in March covers 1 January of the same
        // year through today; both zero arguments are passed through unchanged.
        frm_Finanical_surplus_info frm = new frm_Finanical_surplus_info(dal_med.Material_Movement(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today, 0), 0);
        frm.MdiParent = this;
        frm.Show();
    }

    private void men_account_tree_Click(object sender, EventArgs e)
    {
        // Opened as a separate MDI child on every click, like the other tree screens.
        frm_Accounts frm = new frm_Accounts();
        frm.MdiParent = this;
        frm.Show();
    }

    /// <summary>
    /// The day's cash box.
    /// </summary>
    private void men_account_box_Click(object sender, EventArgs e)
    {
        // A fresh cash box window each time; an existing one is not reused.
        frm_Box frm = new frm_Box();
        frm.MdiParent = this;
        frm.Show();
    }

    private void men_exit_Click(object sender, EventArgs e)
    {
        // Closes every form, including MDI children and the transparent notification form, and
        // ends the message loop.
        Application.Exit();
    }

    int x = 0;
    System.Data.DataTable DT_MINQUNTITY = new DataTable();
    /// <summary>
    /// The designer component container, which the designer-generated code uses.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


   
    }
}
