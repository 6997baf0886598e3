/*
 * A log-in tile for one user, made of a name, a picture panel framed by four thin labels, and a
 * hidden password box with an OK mark. Clicking the picture or the name shows the password box,
 * and that change of visibility also shows the mark, empties the box and focuses it. Clicking the
 * mark checks the password for the user id held in Tag. On success it records the user, enables
 * the main window's controls and closes the form that holds the tile. Hovering over the picture or
 * the name turns the frame orange, and leaving turns it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELDEREN
{
    public partial class usrctl_log : UserControl
    {
        public ComponentFactory.Krypton.Toolkit.KryptonPanel pnl_pic;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_username;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_password;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_ok;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_right;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_left;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_top;
        private System.ComponentModel.IContainer components = null;

        public usrctl_log()
        {
            InitializeComponent();



        }

        private void InitializeComponent()
        {
            this.pnl_pic = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbl_right = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbl_left = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbl_button = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbl_top = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbl_username = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_password = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbl_ok = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // pnl_pic
            // 
            this.pnl_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_pic.Location = new System.Drawing.Point(161, 6);
            this.pnl_pic.Name = "pnl_pic";
            this.pnl_pic.Size = new System.Drawing.Size(94, 73);
            this.pnl_pic.TabIndex = 0;
            this.pnl_pic.MouseLeave += new System.EventHandler(this.pnl_pic_MouseLeave);
            this.pnl_pic.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_pic_Paint);
            this.pnl_pic.Click += new System.EventHandler(this.pnl_pic_Click);
            this.pnl_pic.MouseHover += new System.EventHandler(this.pnl_pic_MouseHover);
            // 
            // lbl_right
            // 
            this.lbl_right.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_right.Location = new System.Drawing.Point(257, 0);
            this.lbl_right.Name = "lbl_right";
            this.lbl_right.Size = new System.Drawing.Size(10, 84);
            this.lbl_right.TabIndex = 3;
            // 
            // lbl_left
            // 
            this.lbl_left.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_left.Location = new System.Drawing.Point(158, 0);
            this.lbl_left.Name = "lbl_left";
            this.lbl_left.Size = new System.Drawing.Size(3, 84);
            this.lbl_left.TabIndex = 2;
            // 
            // lbl_button
            // 
            this.lbl_button.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_button.Location = new System.Drawing.Point(159, 81);
            this.lbl_button.Name = "lbl_button";
            this.lbl_button.Size = new System.Drawing.Size(96, 3);
            this.lbl_button.TabIndex = 1;
            // 
            // lbl_top
            // 
            this.lbl_top.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_top.Location = new System.Drawing.Point(161, -8);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(95, 11);
            this.lbl_top.TabIndex = 0;
            // 
            // lbl_username
            // 
            this.lbl_username.Font = new System.Drawing.Font("Traditional Arabic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_username.ForeColor = System.Drawing.Color.Black;
            this.lbl_username.Location = new System.Drawing.Point(17, 6);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new System.Drawing.Size(137, 36);
            this.lbl_username.TabIndex = 1;
            this.lbl_username.Text = "مدير";
            this.lbl_username.MouseLeave += new System.EventHandler(this.pnl_pic_MouseLeave);
            this.lbl_username.Click += new System.EventHandler(this.label1_Click);
            this.lbl_username.MouseHover += new System.EventHandler(this.pnl_pic_MouseHover);
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(38, 47);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_password.Size = new System.Drawing.Size(112, 20);
            this.txt_password.TabIndex = 2;
            this.txt_password.Visible = false;
            this.txt_password.VisibleChanged += new System.EventHandler(this.txt_password_VisibleChanged);
            // 
            // lbl_ok
            // 
            this.lbl_ok.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ok.Location = new System.Drawing.Point(10, 48);
            this.lbl_ok.Name = "lbl_ok";
            this.lbl_ok.Size = new System.Drawing.Size(26, 19);
            this.lbl_ok.TabIndex = 3;
            this.lbl_ok.Values.Text = "✔";
            this.lbl_ok.Visible = false;
            this.lbl_ok.Click += new System.EventHandler(this.lbl_ok_Click);
            // 
            // usr_log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_left);
            this.Controls.Add(this.lbl_right);
            this.Controls.Add(this.lbl_ok);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lbl_button);
            this.Controls.Add(this.lbl_username);
            this.Controls.Add(this.lbl_top);
            this.Controls.Add(this.pnl_pic);
            this.Name = "usr_log";
            this.Size = new System.Drawing.Size(260, 88);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A click on the picture or the name opens the password box and its OK mark.
        /// </summary>
        private void pnl_pic_Click(object sender, EventArgs e)
        {
            txt_password.Visible = true;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            pnl_pic_Click(sender, e);
        }

        private void txt_password_VisibleChanged(object sender, EventArgs e)
        {
            lbl_ok.Visible = txt_password.Visible;
            // This runs when the box is hidden as well as when it is shown, so each opening starts
            // with an empty box.
            txt_password.Clear();
            txt_password.Focus();
        }

        /// <summary>
        /// The user of this tile (its Tag holds usr_id) logs in when the password is right, and the
        /// main window is turned on; otherwise the log-in window stays.
        /// </summary>
        private void lbl_ok_Click(object sender, EventArgs e)
        {
            // Tag must hold a boxed int; any other value, or no value, makes this cast throw.
            Model.User usr = new DAL.DAL_User().log_in((int)Tag, txt_password.Text);
            if (usr == null)
            {
                MessageBox.Show("كلمة المرور غير صحيحة", "تسجيل الدخول", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_password.Focus();
                return;
            }
            DAL.DAL_General.Entered_user = usr;
            Program.main_form_refence.Enabl_Controls(true);
            // FindForm returns the form that hosts this tile, so closing it ends the log-in
            // window.
            FindForm().Close();
        }

        private void pnl_pic_MouseHover(object sender, EventArgs e)
        {
            // The four labels sit just outside the picture's edges (left strip at x 158, right at
            // 257, plus top and bottom strips), so recolouring them draws a frame around it.
            lbl_top.BackColor = lbl_button.BackColor = lbl_left.BackColor = lbl_right.BackColor = Color.Orange;
        }

        private void pnl_pic_MouseLeave(object sender, EventArgs e)
        {
            lbl_top.BackColor = lbl_button.BackColor = lbl_left.BackColor = lbl_right.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// With no picture of the user, the tile shows the first letter of the name.
        /// </summary>
        private void pnl_pic_Paint(object sender, PaintEventArgs e)
        {
            // The length check keeps Substring(0, 1) from throwing when the name is empty.
            if (pnl_pic.BackgroundImage != null || lbl_username.Text.Length == 0)
                return;
            using (Font font = new Font(Font.FontFamily, 30, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, lbl_username.Text.Substring(0, 1), font, pnl_pic.ClientRectangle, Color.SteelBlue,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }


    }
}
