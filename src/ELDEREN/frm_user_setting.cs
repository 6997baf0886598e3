/*
 * A settings dialog that copies the signed-in user's drop-down column flags, the names and
 * fraction flags of the first two currency rows, the sell-without-stock flag and the default
 * expiry months from shared values in DAL.DAL_General into its controls, and writes them back when
 * Save is clicked. The constructor reads menu_settings as a comma list, dt_currency rows 0 and 1,
 * SELL_WITHOUT_BALANCE and DET_ENDATE_DEFAULT. Save rebuilds the comma list in the same slot
 * order, runs the updates, reloads currencies and updates the shared values. Picking a theme
 * repaints Krypton controls at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace ELDEREN
{
    public class frm_user_setting : KryptonForm
    {
        private KryptonButton btn_close_panel;
        private KryptonButton btn_save;
        private CheckBox chk_menu_med_english;
        private CheckBox chk_menu_med_name;
        private CheckBox chk_menu_company;
        private CheckBox chk_menu_med_balance;
        private CheckBox chk_menu_fart;
        private CheckBox chk_menu_sell_price;
        private GroupBox groupBox6;
        private KryptonComboBox cbo_style;
        private CheckBox chk_rate;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel kryptonPanel1;
        private ErrorProvider ep;
        private CheckBox chk_buy_price;
        private GroupBox groupBox2;
        private KryptonLabel kryptonLabel2;
        private CheckBox chk_enddate;
        private NumericUpDown num_enddate_default;
        private CheckBox chk_sell_without_balance;
        private GroupBox groupBox1;
        private TextBox txt_cur1;
        private TextBox txt_cur0;
        private CheckBox chk_cur2_part;
        private CheckBox chk_cur1_part;
        private IContainer components = null;
        /* ========================================================================= */
        /* ========================================================================= */
        bool load_finish = false;
        /* ========================================================================= */
        /* ========================================================================= */
        public frm_user_setting()
        {
            InitializeComponent();
            this.Text = "إعدادات المستخدم :  " + DAL.DAL_General.Entered_user.usr_name;
            // Only slots 1 to 8 are read, so menu_settings must split into at least nine parts.
            // Save writes a leading comma, which leaves slot 0 empty. For example,
            // ",True,False,..." gives "", "True", "False". bool.Parse throws on any slot that is
            // not True or False.
            string[] ws = DAL.DAL_General.Entered_user.menu_settings.Split(',');
            chk_menu_company.Checked = bool.Parse(ws[1]);
            chk_menu_med_name.Checked = bool.Parse(ws[2]);
            chk_menu_med_english.Checked = bool.Parse(ws[3]);
            chk_rate.Checked = bool.Parse(ws[4]);
            chk_buy_price.Checked = bool.Parse(ws[5]);
            chk_menu_sell_price.Checked = bool.Parse(ws[6]);
            chk_menu_med_balance.Checked = bool.Parse(ws[7]);
            chk_menu_fart.Checked = bool.Parse(ws[8]);
            // dt_currency needs at least two rows. Row 0 feeds txt_cur0 and chk_cur1_part, and row
            // 1 feeds txt_cur1 and chk_cur2_part, so the checkbox numbers run one ahead of the row
            // numbers.
            txt_cur0.Text = DAL.DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
            txt_cur1.Text = DAL.DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
            // cur_part is parsed as an int, and any nonzero value ticks the box, so 2 reads the
            // same as 1. Save only ever writes 0 or 1.
            if (int.Parse(DAL.DAL_General.dt_currency.Rows[0]["cur_part"].ToString()) == 0)
                chk_cur1_part.Checked = false;
            else
                chk_cur1_part.Checked = true;
            if (int.Parse(DAL.DAL_General.dt_currency.Rows[1]["cur_part"].ToString()) == 0)
                chk_cur2_part.Checked = false;
            else
                chk_cur2_part.Checked = true;

            chk_sell_without_balance.Checked = DAL.DAL_General.SELL_WITHOUT_BALANCE;

            // Zero means no default expiry and leaves the month box untouched. The designer sets
            // no Minimum or Maximum on num_enddate_default, so its range is 0 to 100, and a stored
            // value above 100 makes the assignment throw.
            if (DAL.DAL_General.DET_ENDATE_DEFAULT == 0)
                chk_enddate.Checked = false;
            else
            {
                chk_enddate.Checked = true;
                num_enddate_default.Value = DAL.DAL_General.DET_ENDATE_DEFAULT;
            }

            // Set last, after every control has been filled from the stored values.
            load_finish = true;
        }

        /* ========================================================================= */
        /* ========================================================================= */
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_user_setting));
            this.btn_save = new KryptonButton();
            this.btn_close_panel = new KryptonButton();
            this.chk_menu_med_english = new CheckBox();
            this.chk_menu_med_name = new CheckBox();
            this.chk_menu_company = new CheckBox();
            this.chk_menu_med_balance = new CheckBox();
            this.chk_menu_fart = new CheckBox();
            this.chk_menu_sell_price = new CheckBox();
            this.groupBox6 = new GroupBox();
            this.chk_buy_price = new CheckBox();
            this.chk_rate = new CheckBox();
            this.cbo_style = new KryptonComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonPanel1 = new KryptonPanel();
            this.groupBox1 = new GroupBox();
            this.txt_cur1 = new TextBox();
            this.txt_cur0 = new TextBox();
            this.groupBox2 = new GroupBox();
            this.chk_sell_without_balance = new CheckBox();
            this.num_enddate_default = new NumericUpDown();
            this.kryptonLabel2 = new KryptonLabel();
            this.chk_enddate = new CheckBox();
            this.ep = new ErrorProvider(this.components);
            this.chk_cur1_part = new CheckBox();
            this.chk_cur2_part = new CheckBox();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.cbo_style)).BeginInit();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.num_enddate_default)).BeginInit();
            ((ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Location = new Point(96, 290);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(80, 32);
            this.btn_save.TabIndex = 15;
            this.btn_save.Values.Text = "حفظ";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_close_panel
            // 
            this.btn_close_panel.Location = new Point(10, 290);
            this.btn_close_panel.Name = "btn_close_panel";
            this.btn_close_panel.Size = new Size(80, 32);
            this.btn_close_panel.TabIndex = 13;
            this.btn_close_panel.Values.Text = "اغلاق";
            this.btn_close_panel.Click += new EventHandler(this.btn_close_panel_Click);
            // 
            // chk_menu_med_english
            // 
            this.chk_menu_med_english.AutoSize = true;
            this.chk_menu_med_english.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_med_english.Location = new Point(44, 70);
            this.chk_menu_med_english.Name = "chk_menu_med_english";
            this.chk_menu_med_english.Size = new Size(100, 17);
            this.chk_menu_med_english.TabIndex = 0;
            this.chk_menu_med_english.Text = "الاسم الانكليزي";
            this.chk_menu_med_english.UseVisualStyleBackColor = true;
            // 
            // chk_menu_med_name
            // 
            this.chk_menu_med_name.AutoSize = true;
            this.chk_menu_med_name.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_med_name.Location = new Point(55, 49);
            this.chk_menu_med_name.Name = "chk_menu_med_name";
            this.chk_menu_med_name.Size = new Size(89, 17);
            this.chk_menu_med_name.TabIndex = 1;
            this.chk_menu_med_name.Text = "الاسم العربي";
            this.chk_menu_med_name.UseVisualStyleBackColor = true;
            // 
            // chk_menu_company
            // 
            this.chk_menu_company.AutoSize = true;
            this.chk_menu_company.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_company.Location = new Point(73, 26);
            this.chk_menu_company.Name = "chk_menu_company";
            this.chk_menu_company.Size = new Size(71, 17);
            this.chk_menu_company.TabIndex = 2;
            this.chk_menu_company.Text = "المجموعة";
            this.chk_menu_company.UseVisualStyleBackColor = true;
            // 
            // chk_menu_med_balance
            // 
            this.chk_menu_med_balance.AutoSize = true;
            this.chk_menu_med_balance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_med_balance.Location = new Point(81, 157);
            this.chk_menu_med_balance.Name = "chk_menu_med_balance";
            this.chk_menu_med_balance.Size = new Size(63, 17);
            this.chk_menu_med_balance.TabIndex = 3;
            this.chk_menu_med_balance.Text = "المخزون";
            this.chk_menu_med_balance.UseVisualStyleBackColor = true;
            // 
            // chk_menu_fart
            // 
            this.chk_menu_fart.AutoSize = true;
            this.chk_menu_fart.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_fart.Location = new Point(61, 180);
            this.chk_menu_fart.Name = "chk_menu_fart";
            this.chk_menu_fart.Size = new Size(83, 17);
            this.chk_menu_fart.TabIndex = 4;
            this.chk_menu_fart.Text = "المخزون فرط";
            this.chk_menu_fart.UseVisualStyleBackColor = true;
            // 
            // chk_menu_sell_price
            // 
            this.chk_menu_sell_price.AutoSize = true;
            this.chk_menu_sell_price.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_menu_sell_price.Location = new Point(66, 139);
            this.chk_menu_sell_price.Name = "chk_menu_sell_price";
            this.chk_menu_sell_price.Size = new Size(78, 17);
            this.chk_menu_sell_price.TabIndex = 5;
            this.chk_menu_sell_price.Text = "سعر المبيع";
            this.chk_menu_sell_price.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = Color.Transparent;
            this.groupBox6.Controls.Add(this.chk_buy_price);
            this.groupBox6.Controls.Add(this.chk_rate);
            this.groupBox6.Controls.Add(this.chk_menu_sell_price);
            this.groupBox6.Controls.Add(this.chk_menu_fart);
            this.groupBox6.Controls.Add(this.chk_menu_med_balance);
            this.groupBox6.Controls.Add(this.chk_menu_company);
            this.groupBox6.Controls.Add(this.chk_menu_med_name);
            this.groupBox6.Controls.Add(this.chk_menu_med_english);
            this.groupBox6.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox6.ForeColor = Color.MidnightBlue;
            this.groupBox6.Location = new Point(12, 65);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(164, 219);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "قائمة المواد المنسدلة";
            // 
            // chk_buy_price
            // 
            this.chk_buy_price.AutoSize = true;
            this.chk_buy_price.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_buy_price.Location = new Point(73, 116);
            this.chk_buy_price.Name = "chk_buy_price";
            this.chk_buy_price.Size = new Size(71, 17);
            this.chk_buy_price.TabIndex = 7;
            this.chk_buy_price.Text = "سعر النت";
            this.chk_buy_price.UseVisualStyleBackColor = true;
            // 
            // chk_rate
            // 
            this.chk_rate.AutoSize = true;
            this.chk_rate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_rate.Location = new Point(49, 93);
            this.chk_rate.Name = "chk_rate";
            this.chk_rate.Size = new Size(95, 17);
            this.chk_rate.TabIndex = 6;
            this.chk_rate.Text = "الشكل الدوائي";
            this.chk_rate.UseVisualStyleBackColor = true;
            // 
            // cbo_style
            // 
            this.cbo_style.DropDownWidth = 192;
            this.cbo_style.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbo_style.FormattingEnabled = true;
            this.cbo_style.Items.AddRange(new object[] {
            "نظام ويندز 7 كلاسيكي",
            "نظام أوفيس 2003",
            "نظام اوفيس 2007 أزرق",
            "نظام اوفيس 2007 رمادي",
            "نظام اوفيس 2007 أاسود",
            "نظام اوفيس 2010 أزرق",
            "نظام اوفيس 2010 رمادي",
            "نظام اوفيس 2010 أاسود",
            "نظام براق أزرق",
            "نظام براق اورانج",
            "نظام براقاورجواني"});
            this.cbo_style.Location = new Point(182, 10);
            this.cbo_style.Name = "cbo_style";
            this.cbo_style.Size = new Size(174, 21);
            this.cbo_style.TabIndex = 21;
            this.cbo_style.SelectedIndexChanged += new EventHandler(this.cbo_style_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Font = new Font("Traditional Arabic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel1.Location = new Point(362, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(71, 20);
            this.kryptonLabel1.TabIndex = 45;
            this.kryptonLabel1.Values.Text = "سمة النوافذ";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.btn_save);
            this.kryptonPanel1.Controls.Add(this.btn_close_panel);
            this.kryptonPanel1.Controls.Add(this.cbo_style);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.groupBox6);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(470, 333);
            this.kryptonPanel1.TabIndex = 46;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.chk_cur2_part);
            this.groupBox1.Controls.Add(this.chk_cur1_part);
            this.groupBox1.Controls.Add(this.txt_cur1);
            this.groupBox1.Controls.Add(this.txt_cur0);
            this.groupBox1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = Color.MidnightBlue;
            this.groupBox1.Location = new Point(193, 199);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(274, 85);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "العملات";
            // 
            // txt_cur1
            // 
            this.txt_cur1.Location = new Point(97, 53);
            this.txt_cur1.Name = "txt_cur1";
            this.txt_cur1.Size = new Size(168, 25);
            this.txt_cur1.TabIndex = 48;
            // 
            // txt_cur0
            // 
            this.txt_cur0.Location = new Point(97, 23);
            this.txt_cur0.Name = "txt_cur0";
            this.txt_cur0.Size = new Size(168, 25);
            this.txt_cur0.TabIndex = 47;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.chk_sell_without_balance);
            this.groupBox2.Controls.Add(this.num_enddate_default);
            this.groupBox2.Controls.Add(this.kryptonLabel2);
            this.groupBox2.Controls.Add(this.chk_enddate);
            this.groupBox2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.ForeColor = Color.MidnightBlue;
            this.groupBox2.Location = new Point(193, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(274, 85);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الفواتير";
            // 
            // chk_sell_without_balance
            // 
            this.chk_sell_without_balance.AutoSize = true;
            this.chk_sell_without_balance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_sell_without_balance.Location = new Point(45, 55);
            this.chk_sell_without_balance.Name = "chk_sell_without_balance";
            this.chk_sell_without_balance.Size = new Size(220, 17);
            this.chk_sell_without_balance.TabIndex = 2200;
            this.chk_sell_without_balance.Text = "سماح البيع في حال عدم توفر مخزون كافي";
            this.chk_sell_without_balance.UseVisualStyleBackColor = true;
            // 
            // num_enddate_default
            // 
            this.num_enddate_default.Location = new Point(26, 24);
            this.num_enddate_default.Name = "num_enddate_default";
            this.num_enddate_default.Size = new Size(49, 25);
            this.num_enddate_default.TabIndex = 2199;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ForeColor = Color.Black;
            this.kryptonLabel2.Location = new Point(0, 28);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(32, 20);
            this.kryptonLabel2.TabIndex = 9;
            this.kryptonLabel2.Values.Text = "شهر";
            // 
            // chk_enddate
            // 
            this.chk_enddate.AutoSize = true;
            this.chk_enddate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_enddate.Location = new Point(81, 28);
            this.chk_enddate.Name = "chk_enddate";
            this.chk_enddate.Size = new Size(184, 17);
            this.chk_enddate.TabIndex = 8;
            this.chk_enddate.Text = "تاريخ انتهاء الصلاحية الافتراضي بعد";
            this.chk_enddate.UseVisualStyleBackColor = true;
            this.chk_enddate.CheckedChanged += new EventHandler(this.chk_enddate_CheckedChanged);
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            this.ep.Icon = ((Icon)(resources.GetObject("ep.Icon")));
            // 
            // chk_cur1_part
            // 
            this.chk_cur1_part.AutoSize = true;
            this.chk_cur1_part.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_cur1_part.Location = new Point(6, 28);
            this.chk_cur1_part.Name = "chk_cur1_part";
            this.chk_cur1_part.Size = new Size(85, 17);
            this.chk_cur1_part.TabIndex = 2201;
            this.chk_cur1_part.Text = "تفعيل الاجزاء";
            this.chk_cur1_part.UseVisualStyleBackColor = true;
            // 
            // chk_cur2_part
            // 
            this.chk_cur2_part.AutoSize = true;
            this.chk_cur2_part.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chk_cur2_part.Location = new Point(6, 56);
            this.chk_cur2_part.Name = "chk_cur2_part";
            this.chk_cur2_part.Size = new Size(85, 17);
            this.chk_cur2_part.TabIndex = 2202;
            this.chk_cur2_part.Text = "تفعيل الاجزاء";
            this.chk_cur2_part.UseVisualStyleBackColor = true;
            // 
            // frm_user_setting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(470, 333);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_user_setting";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اعدادات البرنامج";
            this.Load += new EventHandler(this.frm_setting_menu_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.cbo_style)).EndInit();
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.num_enddate_default)).EndInit();
            ((ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }

        /* ========================================================================= */
        /* ========================================================================= */
        private void btn_close_panel_Click(object sender, EventArgs e)
        {
            // Closing discards unsaved edits, but a theme already picked in cbo_style stays
            // applied.
            Close();
        }
        /* ========================================================================= */
        /* ========================================================================= */
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The string starts empty and each flag is prefixed with a comma, matching the slots
            // the constructor reads. Ticking only the company box gives
            // ",True,False,False,False,False,False,False,False".
            string ws = "";

            ws += ",";
            ws += chk_menu_company.Checked.ToString();
            ws += ",";
            ws += chk_menu_med_name.Checked.ToString();
            ws += ",";
            ws += chk_menu_med_english.Checked.ToString();
            ws += ",";
            ws += chk_rate.Checked.ToString();
            ws += ",";
            ws += chk_buy_price.Checked.ToString();
            ws += ",";
            ws += chk_menu_sell_price.Checked.ToString();
            ws += ",";
            ws += chk_menu_med_balance.Checked.ToString();
            ws += ",";
            ws += chk_menu_fart.Checked.ToString();

            // The drop-down flags, currency names, fraction flags, expiry default and stock setting
            // are written to the database and to the values the program holds; the theme is not
            // saved here.
            DAL.DAL_General.Entered_user.menu_settings = ws;
            DAL.DAL_General.one_op("update users set menu_settings=@menu_settings where usr_id=@usr_id", ws, DAL.DAL_General.Entered_user.usr_id);
            // Each currency row is addressed by the cur_id taken from dt_currency before the
            // reload below. Row 0 is paired with chk_cur1_part and row 1 with chk_cur2_part,
            // mirroring the constructor.
            DAL.DAL_General.one_op("update currency set cur_name=@cur_name, cur_part=@cur_part where cur_id=@cur_id", txt_cur0.Text, chk_cur1_part.Checked ? 1 : 0, DAL.DAL_General.dt_currency.Rows[0]["cur_id"]);
            DAL.DAL_General.one_op("update currency set cur_name=@cur_name, cur_part=@cur_part where cur_id=@cur_id", txt_cur1.Text, chk_cur2_part.Checked ? 1 : 0, DAL.DAL_General.dt_currency.Rows[1]["cur_id"]);
            // This must follow both currency updates. Those updates read cur_id from the old
            // table, and after the reload dt_currency shows the new names and fraction flags.
            DAL.DAL_General.load_currency();
            DAL.DAL_General.SELL_WITHOUT_BALANCE = chk_sell_without_balance.Checked;
            // An unticked box stores 0, which the constructor reads back as no default. The
            // decimal value is cast to int, so any fraction is dropped.
            DAL.DAL_General.DET_ENDATE_DEFAULT = chk_enddate.Checked ? (int)num_enddate_default.Value : 0;
            // The shared values are set first, so this statement stores exactly what the program
            // now holds. The statement has no WHERE clause, so it writes these two columns on
            // every row of the setting table.
            DAL.DAL_General.one_op("update setting set SELL_WITHOUT_BALANCE=@SELL_WITHOUT_BALANCE, DET_ENDATE_DEFAULT=@DET_ENDATE_DEFAULT", DAL.DAL_General.SELL_WITHOUT_BALANCE, DAL.DAL_General.DET_ENDATE_DEFAULT);
            /* ======================================================== */
            MessageBox.Show("تم حفظ الإعدادات بنجاح", "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            /* ======================================================== */
        }

        /* ========================================================================= */
        /* ========================================================================= */
        private void frm_setting_menu_Load(object sender, EventArgs e)
        {

        }

        /* ========================================================================= */
        /* ========================================================================= */
        private void cbo_style_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting GlobalPaletteMode on a KryptonManager changes the palette for all Krypton
            // controls in the application. Indexes follow the order of cbo_style's Items list, and
            // an index of -1 (no selection) matches no branch and leaves the theme as it was.
            KryptonManager manager = new KryptonManager();
            if (cbo_style.SelectedIndex == 0)
                manager.GlobalPaletteMode = PaletteModeManager.ProfessionalSystem;
            if (cbo_style.SelectedIndex == 1)
                manager.GlobalPaletteMode = PaletteModeManager.ProfessionalOffice2003;
            if (cbo_style.SelectedIndex == 2)
                manager.GlobalPaletteMode = PaletteModeManager.Office2007Blue;
            if (cbo_style.SelectedIndex == 3)
                manager.GlobalPaletteMode = PaletteModeManager.Office2007Silver;
            if (cbo_style.SelectedIndex == 4)
                manager.GlobalPaletteMode = PaletteModeManager.Office2007Black;
            if (cbo_style.SelectedIndex == 5)
                manager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
            if (cbo_style.SelectedIndex == 6)
                manager.GlobalPaletteMode = PaletteModeManager.Office2010Silver;
            if (cbo_style.SelectedIndex == 7)
                manager.GlobalPaletteMode = PaletteModeManager.Office2010Black;
            if (cbo_style.SelectedIndex == 8)
                manager.GlobalPaletteMode = PaletteModeManager.SparkleBlue;
            if (cbo_style.SelectedIndex == 9)
                manager.GlobalPaletteMode = PaletteModeManager.SparkleOrange;
            if (cbo_style.SelectedIndex == 10)
                manager.GlobalPaletteMode = PaletteModeManager.SparklePurple;
        }

        private void chk_enddate_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
