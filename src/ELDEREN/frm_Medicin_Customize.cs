/*
 * Lets the user tick which medicine fields are in use, one grid row per entry of field_names. The
 * constructor sets each tick from the part of Entered_user.medicin_settings after the '/'. Closing
 * the form writes the ticks back and saves them through DAL_User. Row position is the only link
 * between a stored flag and its name, so field_names must keep its order.
 */
namespace ELDEREN
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frm_Medicin_Customize : KryptonForm
    {
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn col_name;
        private KryptonDataGridView dgv_All_field;
        private KryptonCommand cmd_close;
        private ButtonSpecAny c_close;

        internal static readonly string[] field_names = new string[]
        {
            "المجموعة",
            "الاسم",
            "الاسم الاجنبي",
            "الشكل الدوائي",
            "التركيب",
            "الاستطباب",
            "سعر النت(1)",
            "سعر النت(2)",
            "الوحدة",
            "وحدة الفرط",
            "عدد الفرط",
            "سعر الفرط",
            "مكان التخزين",
            "تنبيه الصلاحية",
            "المخزون",
            "المخزون فرط",
            " الحسم(1)",
            " الاضافة(1)",
            "العرض1",
            "حسم(2)",
            " الاضفة(2)",
            "العرض(2)",
            "العملة",
            "مخفي",
            "ملاحظات",
            "طباعة",
            "سعر العموم"
        };

        public frm_Medicin_Customize()
        {
            this.InitializeComponent();
            // With STYLE2 at 0 the layout is mirrored and the standard control box returns;
            // otherwise only the c_close button spec closes the form.
            if (ELDEREN.Properties.Settings.Default.STYLE2 == 0)
            {
                this.RightToLeftLayout = true;
                base.ControlBox = true;
            }
            this.dgv_All_field.RowCount = field_names.Length;
            for (int row = 0; row < field_names.Length; row++)
            {
                this.dgv_All_field[1, row].Value = field_names[row];
            }
            string settings = DAL.DAL_General.Entered_user.medicin_settings;
            // The stored list starts with a comma, so flags[0] is empty and flags[i] belongs to
            // row i-1; e.g. "x/,True,False" ticks row 0 and clears row 1. Rows past the list keep
            // an empty cell, and bool.Parse throws on text other than true or false.
            string[] flags = settings.Split(new char[] { '/' })[1].Split(new char[] { ',' });
            for (int i = 1; i < flags.Length; i++)
            {
                this.dgv_All_field[0, i - 1].Value = bool.Parse(flags[i]);
            }
            this.dgv_All_field.Columns[1].ReadOnly = true;
            // Row 25 is only hidden; its flag is still read and written back.
            this.dgv_All_field.Rows[25].Visible = false;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Medicin_Customize));
            this.dgv_All_field = new KryptonDataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.col_name = new DataGridViewTextBoxColumn();
            this.cmd_close = new KryptonCommand();
            this.c_close = new ButtonSpecAny();
            ((ISupportInitialize) this.dgv_All_field).BeginInit();
            base.SuspendLayout();
            this.dgv_All_field.AllowUserToAddRows = false;
            this.dgv_All_field.AllowUserToDeleteRows = false;
            this.dgv_All_field.AllowUserToResizeColumns = false;
            this.dgv_All_field.AllowUserToResizeRows = false;
            this.dgv_All_field.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_All_field.ColumnHeadersVisible = false;
            this.dgv_All_field.Columns.AddRange(new DataGridViewColumn[] { this.chk, this.col_name });
            this.dgv_All_field.Location = new System.Drawing.Point(1, 0);
            this.dgv_All_field.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.dgv_All_field.Name = "dgv_All_field";
            this.dgv_All_field.RowHeadersVisible = false;
            this.dgv_All_field.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dgv_All_field.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dgv_All_field.RowTemplate.Height = 30;
            this.dgv_All_field.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_All_field.Size = new System.Drawing.Size(283, 393);
            this.dgv_All_field.TabIndex = 42;
            this.chk.HeaderText = "Column1";
            this.chk.Name = "chk";
            this.col_name.HeaderText = "Column1";
            this.col_name.Name = "col_name";
            this.cmd_close.ImageSmall = (Image) resources.GetObject("cmd_close.ImageSmall");
            this.cmd_close.Execute += new System.EventHandler(this.cmd_close_Execute);
            this.c_close.Edge = PaletteRelativeEdgeAlign.Near;
            this.c_close.Enabled = ButtonEnabled.True;
            this.c_close.KryptonCommand = this.cmd_close;
            this.c_close.Type = PaletteButtonSpecStyle.FormClose;
            this.c_close.UniqueName = "5F7DADA6C92B4A04A7A44F3ED472F654";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.c_close });
            base.ClientSize = new System.Drawing.Size(284, 395);
            base.ControlBox = false;
            base.Controls.Add(this.dgv_All_field);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Name = "frm_medicin_fileds";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حقول المواد";
            base.FormClosed += new FormClosedEventHandler(this.frm_medicin_fileds_FormClosed);
            ((ISupportInitialize) this.dgv_All_field).EndInit();
            base.ResumeLayout(false);
        }
        private IContainer components;

        /// <summary>
        /// The ticks go back into medicin_settings in the form the constructor reads, after the
        /// part before the '/', and are kept for the user.
        /// </summary>
        private void frm_medicin_fileds_FormClosed(object sender, FormClosedEventArgs e)
        {
            string flags = "";
            for (int row = 0; row < field_names.Length; row++)
                flags += "," + (this.dgv_All_field[0, row].Value is bool && (bool)this.dgv_All_field[0, row].Value);
            Model.User usr = DAL.DAL_General.Entered_user;
            usr.medicin_settings = usr.medicin_settings.Split('/')[0] + "/" + flags;
            new DAL.DAL_User().save_medicin_settings(usr);
        }

        private void cmd_close_Execute(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
