/*
 * Lets the signed-in user replace their password. The constructor copies the user's id, name and
 * password from DAL_General.Entered_user, and Load masks the three boxes. The save handler checks
 * the entries against that copy, then passes the new password to DAL_User.change_password. After a
 * successful save the shared Entered_user is updated too, so the in-memory session matches what
 * was stored.
 */
namespace ELDEREN
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frm_ChangePassword : KryptonForm
    {
        private KryptonLabel label35;
        private KryptonPanel pnl_image;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel label2;
        private KryptonButton btn_close;
        private KryptonLabel label1;
        private KryptonButton btn_save;
        private KryptonTextBox txtNewPassword;
        private KryptonTextBox txtOldPassword;
        private KryptonTextBox txtConfirmPassword;
        private KryptonLabel label3;
        private ErrorProvider ep;
        private IContainer components = null;
        private Model.User usr = new Model.User();
        private string image_name = "";
        private string image_path = "";
        private DAL.DAL_User dal_usr = new DAL.DAL_User();

        public frm_ChangePassword()
        {
            this.InitializeComponent();
            // Fields are copied rather than keeping the shared object, so the old-password check
            // compares against the password as it was when this form opened.
            this.usr.usr_id = DAL.DAL_General.Entered_user.usr_id;
            this.usr.usr_name = DAL.DAL_General.Entered_user.usr_name;
            this.usr.usr_password = DAL.DAL_General.Entered_user.usr_password;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_ChangePassword));
            this.pnl_image = new KryptonPanel();
            this.label35 = new KryptonLabel();
            this.kryptonPanel1 = new KryptonPanel();
            this.label2 = new KryptonLabel();
            this.btn_close = new KryptonButton();
            this.label1 = new KryptonLabel();
            this.btn_save = new KryptonButton();
            this.txtNewPassword = new KryptonTextBox();
            this.txtOldPassword = new KryptonTextBox();
            this.txtConfirmPassword = new KryptonTextBox();
            this.label3 = new KryptonLabel();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((ISupportInitialize) this.pnl_image).BeginInit();
            ((ISupportInitialize) this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize) this.ep).BeginInit();
            base.SuspendLayout();
            this.pnl_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_image.Location = new System.Drawing.Point(4, 3);
            this.pnl_image.Name = "pnl_image";
            this.pnl_image.Size = new System.Drawing.Size(74, 66);
            this.pnl_image.TabIndex = 11;
            this.label35.Font = new System.Drawing.Font("Traditional Arabic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(108, 13);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(206, 38);
            this.label35.TabIndex = 1;
            this.label35.Values.Text = "تغير كلمة المرور والصورة";
            this.kryptonPanel1.Controls.Add(this.label2);
            this.kryptonPanel1.Controls.Add(this.btn_close);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.btn_save);
            this.kryptonPanel1.Controls.Add(this.txtNewPassword);
            this.kryptonPanel1.Controls.Add(this.txtOldPassword);
            this.kryptonPanel1.Controls.Add(this.txtConfirmPassword);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(343, 147);
            this.kryptonPanel1.TabIndex = 0;
            this.label2.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label2.Location = new System.Drawing.Point(231, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 1155;
            this.label2.Values.Text = "كلمة المرور القديمة";
            this.btn_close.Location = new System.Drawing.Point(49, 93);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(71, 36);
            this.btn_close.TabIndex = 1158;
            this.btn_close.Values.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.label1.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label1.Location = new System.Drawing.Point(231, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 1153;
            this.label1.Values.Text = "كلمة المرور الجديدة";
            this.btn_save.Location = new System.Drawing.Point(126, 93);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(71, 36);
            this.btn_save.TabIndex = 1157;
            this.btn_save.Values.Text = "موافق";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.txtNewPassword.Font = new System.Drawing.Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNewPassword.Location = new System.Drawing.Point(49, 38);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new System.Drawing.Size(176, 20);
            this.txtNewPassword.TabIndex = 1152;
            this.txtOldPassword.Font = new System.Drawing.Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtOldPassword.Location = new System.Drawing.Point(49, 12);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new System.Drawing.Size(176, 20);
            this.txtOldPassword.TabIndex = 1151;
            this.txtConfirmPassword.Font = new System.Drawing.Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtConfirmPassword.Location = new System.Drawing.Point(49, 64);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(176, 20);
            this.txtConfirmPassword.TabIndex = 1154;
            this.label3.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label3.Location = new System.Drawing.Point(231, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 1156;
            this.label3.Values.Text = " تأكيد كلمة المرور";
            this.ep.ContainerControl = this;
            this.ep.Icon = (Icon) manager.GetObject("ep.Icon");
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(343, 147);
            base.Controls.Add(this.kryptonPanel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_ChangePassword";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.StateCommon.Header.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.Text = "تغير كلمة المرور";
            base.Load += new System.EventHandler(this.frmChangePassword_Load);
            ((ISupportInitialize) this.pnl_image).EndInit();
            ((ISupportInitialize) this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize) this.ep).EndInit();
            base.ResumeLayout(false);
        }

        private void frmChangePassword_Load(object sender, EventArgs e)
        {
            // Set here for all three boxes, so every typed character shows as '*'.
            this.txtOldPassword.PasswordChar = this.txtNewPassword.PasswordChar = this.txtConfirmPassword.PasswordChar = '*';
        }

        /// <summary>
        /// The old password must be the signed-in user's, and the new one must be given and
        /// confirmed; then it is stored, so the next log-in needs it.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Clears icons left by an earlier failed attempt; the checks then stop at the first
            // failure, so only one box is marked at a time.
            this.ep.Clear();
            if (this.txtOldPassword.Text != this.usr.usr_password)
            {
                this.ep.SetError(this.txtOldPassword, "كلمة المرور القديمة غير صحيحة");
                return;
            }
            if (this.txtNewPassword.Text.Length == 0)
            {
                this.ep.SetError(this.txtNewPassword, "أدخل كلمة المرور الجديدة");
                return;
            }
            if (this.txtNewPassword.Text != this.txtConfirmPassword.Text)
            {
                this.ep.SetError(this.txtConfirmPassword, "كلمة المرور غير مطابقة");
                return;
            }
            this.usr.usr_password = this.txtNewPassword.Text;
            this.dal_usr.change_password(this.usr);
            // Without this, reopening the form later in the session would copy the stale password
            // and reject the new one as the old.
            DAL.DAL_General.Entered_user.usr_password = this.usr.usr_password;
            MessageBox.Show("تم تغيير كلمة المرور بنجاح", "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            base.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
