/*
 * Builds the log-in window and fills its scrolling, top-to-bottom list with one usrctl_log tile
 * for each row from DAL_User.get_all_users.
 */
namespace ELDEREN
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The log-in window: one usrctl_log tile for each user of the database.
    /// </summary>
    public partial class frm_user_LogIn : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private Label lbl_login_header;
        private FlowLayoutPanel pnl_users;
        private DAL.DAL_User dal_usr = new DAL.DAL_User();

        public frm_user_LogIn()
        {
            this.InitializeComponent();
            foreach (DataRow row in dal_usr.get_all_users().Rows)
            {
                usrctl_log tile = new usrctl_log();
                // Each tile carries its user's usr_id in Tag and shows usr_name; nothing else from
                // the row is copied.
                tile.Tag = row["usr_id"];
                tile.lbl_username.Values.Text = row["usr_name"].ToString();
                this.pnl_users.Controls.Add(tile);
            }
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.lbl_login_header = new Label();
            this.pnl_users = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize) this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            base.SuspendLayout();
            this.kryptonPanel1.Controls.Add(this.pnl_users);
            this.kryptonPanel1.Controls.Add(this.lbl_login_header);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            this.lbl_login_header.BackColor = Color.Transparent;
            this.lbl_login_header.Dock = DockStyle.Top;
            this.lbl_login_header.Font = new Font("Traditional Arabic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbl_login_header.ForeColor = Color.LightSlateGray;
            this.lbl_login_header.Name = "lbl_login_header";
            this.lbl_login_header.Size = new Size(300, 36);
            this.lbl_login_header.Text = "اختر المستخدم وأدخل كلمة المرور";
            this.lbl_login_header.TextAlign = ContentAlignment.MiddleCenter;
            this.pnl_users.AutoScroll = true;
            this.pnl_users.Dock = DockStyle.Fill;
            this.pnl_users.FlowDirection = FlowDirection.TopDown;
            this.pnl_users.Name = "pnl_users";
            this.pnl_users.WrapContents = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(290, 330);
            base.ControlBox = false;
            base.Controls.Add(this.kryptonPanel1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "frm_user_LogIn";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تسجيل الدخول";
            ((System.ComponentModel.ISupportInitialize) this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
