/*
 * A top-most dialog that unlocks only when the typed text equals the public password field, which
 * the caller sets before showing it. Afterwards the caller reads ok_close, which only btn_ok_Click
 * sets to true.
 */
namespace ELDEREN
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frm_lockscreen_password : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private PictureBox pictureBox2;
        private KryptonButton btn_close;
        private Label lbl_login_header;
        private KryptonButton btn_ok;
        private KryptonTextBox txt_password;
        private KryptonCommand cmd_close;
        private ButtonSpecAny c_close;
        private ErrorProvider ep;
        private IContainer components = null;
        public string password = "";
        /// <summary>
        /// Stays false when the dialog is closed by the close button, Esc or the header close
        /// button, since all of them run btn_close_Click.
        /// </summary>
        public bool ok_close = false;

        public frm_lockscreen_password()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_lockscreen_password));
            this.kryptonPanel1 = new KryptonPanel();
            this.pictureBox2 = new PictureBox();
            this.btn_close = new KryptonButton();
            this.lbl_login_header = new Label();
            this.btn_ok = new KryptonButton();
            this.txt_password = new KryptonTextBox();
            this.cmd_close = new KryptonCommand();
            this.c_close = new ButtonSpecAny();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((ISupportInitialize) this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.ep).BeginInit();
            base.SuspendLayout();
            this.kryptonPanel1.Controls.Add(this.pictureBox2);
            this.kryptonPanel1.Controls.Add(this.btn_close);
            this.kryptonPanel1.Controls.Add(this.lbl_login_header);
            this.kryptonPanel1.Controls.Add(this.btn_ok);
            this.kryptonPanel1.Controls.Add(this.txt_password);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(343, 121);
            this.kryptonPanel1.TabIndex = 35;
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = (System.Drawing.Image) resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new System.Drawing.Point(252, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(33, 29);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            this.btn_close.DialogResult = DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(24, 75);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(68, 31);
            this.btn_close.StateCommon.Back.ImageStyle = PaletteImageStyle.TopLeft;
            this.btn_close.TabIndex = 40;
            this.btn_close.Values.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.lbl_login_header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_login_header.Font = new System.Drawing.Font("Traditional Arabic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbl_login_header.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lbl_login_header.Location = new System.Drawing.Point(12, 7);
            this.lbl_login_header.Name = "lbl_login_header";
            this.lbl_login_header.Size = new System.Drawing.Size(300, 30);
            this.lbl_login_header.TabIndex = 33;
            this.lbl_login_header.Text = "نظام النخيل لادارة الصدليات";
            this.lbl_login_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.ButtonStyle = ButtonStyle.Form;
            this.btn_ok.Location = new System.Drawing.Point(98, 75);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(68, 31);
            this.btn_ok.StateCommon.Back.ImageAlign = PaletteRectangleAlign.Local;
            this.btn_ok.StateCommon.Back.ImageStyle = PaletteImageStyle.TopLeft;
            this.btn_ok.TabIndex = 39;
            this.btn_ok.Values.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.txt_password.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txt_password.ForeColor = System.Drawing.Color.DimGray;
            this.txt_password.Location = new System.Drawing.Point(29, 41);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '●';
            this.txt_password.Size = new System.Drawing.Size(222, 24);
            this.txt_password.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.txt_password.StateCommon.Border.Rounding = 5;
            this.txt_password.TabIndex = 0;
            this.txt_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_password.UseSystemPasswordChar = true;
            this.cmd_close.ImageSmall = (Image) resources.GetObject("cmd_close.ImageSmall");
            this.cmd_close.Execute += new System.EventHandler(this.btn_close_Click);
            this.c_close.Edge = PaletteRelativeEdgeAlign.Near;
            this.c_close.Enabled = ButtonEnabled.True;
            this.c_close.KryptonCommand = this.cmd_close;
            this.c_close.Type = PaletteButtonSpecStyle.FormClose;
            this.c_close.UniqueName = "EB8F1026E35248397B8F5743E395C556";
            this.ep.ContainerControl = this;
            this.ep.Icon = (Icon) resources.GetObject("ep.Icon");
            this.ep.RightToLeft = true;
            base.AcceptButton = this.btn_ok;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.c_close });
            base.CancelButton = this.btn_close;
            base.ClientSize = new System.Drawing.Size(343, 121);
            base.ControlBox = false;
            base.Controls.Add(this.kryptonPanel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_lockscreen_password";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            base.TopMost = true;
            ((ISupportInitialize) this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.ep).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The caller's password unlocks; any other is marked wrong and the window stays.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.txt_password.Text != this.password)
            {
                this.ep.SetError(this.txt_password, "كلمة المرور خاطئة");
                // Returning keeps the form open for another try, and Enter runs this handler again
                // through AcceptButton.
                return;
            }
            this.ok_close = true;
            base.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
