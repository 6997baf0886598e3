namespace ELDEREN
{
    partial class MainForm
    {
        private System.Windows.Forms.ToolStripMenuItem men_lock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.men_file = new System.Windows.Forms.ToolStripMenuItem();
            this.men_file_changepassword = new System.Windows.Forms.ToolStripMenuItem();
            this.men_lock = new System.Windows.Forms.ToolStripMenuItem();
            this.men_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movment = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_tree = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_tree = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_box = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_day_name = new System.Windows.Forms.Label();
            this.lbl_month = new System.Windows.Forms.Label();
            this.digitalDisplayControl1 = new Owf.Controls.DigitalDisplayControl();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lbl_database = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.lbl_user = new System.Windows.Forms.ToolStripLabel();
            this.tim_clock = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_file,
            this.men_material,
            this.men_account});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // men_file
            // 
            this.men_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_file_changepassword,
            this.men_lock,
            this.men_setting,
            this.toolStripSeparator1,
            this.men_exit});
            this.men_file.Name = "men_file";
            this.men_file.Size = new System.Drawing.Size(45, 20);
            this.men_file.Text = "ملف";
            // 
            // men_file_changepassword
            // 
            this.men_file_changepassword.Name = "men_file_changepassword";
            this.men_file_changepassword.Size = new System.Drawing.Size(200, 22);
            this.men_file_changepassword.Text = "تغيير كلمة المرور";
            this.men_file_changepassword.Click += new System.EventHandler(this.men_file_changepassword_Click);
            // 
            // men_lock
            // 
            this.men_lock.Name = "men_lock";
            this.men_lock.Size = new System.Drawing.Size(200, 22);
            this.men_lock.Text = "قفل البرنامج";
            this.men_lock.Click += new System.EventHandler(this.men_lock_Click);
            // 
            // men_setting
            // 
            this.men_setting.Name = "men_setting";
            this.men_setting.Size = new System.Drawing.Size(200, 22);
            this.men_setting.Text = "إعدادات المستخدم";
            this.men_setting.Click += new System.EventHandler(this.men_setting_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // men_exit
            // 
            this.men_exit.Name = "men_exit";
            this.men_exit.Size = new System.Drawing.Size(200, 22);
            this.men_exit.Text = "خروج";
            this.men_exit.Click += new System.EventHandler(this.men_exit_Click);
            // 
            // men_material
            // 
            this.men_material.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_material_tree,
            this.men_material_movment});
            this.men_material.Name = "men_material";
            this.men_material.Size = new System.Drawing.Size(55, 20);
            this.men_material.Text = "المواد";
            // 
            // men_material_tree
            // 
            this.men_material_tree.Name = "men_material_tree";
            this.men_material_tree.Size = new System.Drawing.Size(200, 22);
            this.men_material_tree.Text = "دليل المواد";
            this.men_material_tree.Click += new System.EventHandler(this.men_material_tree_Click);
            // 
            // men_material_movment
            // 
            this.men_material_movment.Name = "men_material_movment";
            this.men_material_movment.Size = new System.Drawing.Size(200, 22);
            this.men_material_movment.Text = "حركة المواد";
            this.men_material_movment.Click += new System.EventHandler(this.men_material_movment_Click);
            // 
            // men_account
            // 
            this.men_account.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_account_tree,
            this.men_account_box});
            this.men_account.Name = "men_account";
            this.men_account.Size = new System.Drawing.Size(70, 20);
            this.men_account.Text = "الحسابات";
            // 
            // men_account_tree
            // 
            this.men_account_tree.Name = "men_account_tree";
            this.men_account_tree.Size = new System.Drawing.Size(200, 22);
            this.men_account_tree.Text = "شجرة الحسابات";
            this.men_account_tree.Click += new System.EventHandler(this.men_account_tree_Click);
            // 
            // men_account_box
            // 
            this.men_account_box.Name = "men_account_box";
            this.men_account_box.Size = new System.Drawing.Size(200, 22);
            this.men_account_box.Text = "الصندوق";
            this.men_account_box.Click += new System.EventHandler(this.men_account_box_Click);
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.SteelBlue;
            this.pnl_top.Controls.Add(this.tableLayoutPanel5);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 24);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(1000, 50);
            this.pnl_top.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.lbl_day_name, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbl_month, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.digitalDisplayControl1, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1000, 50);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lbl_day_name
            // 
            this.lbl_day_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_day_name.Font = new System.Drawing.Font("Traditional Arabic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_day_name.ForeColor = System.Drawing.Color.White;
            this.lbl_day_name.Name = "lbl_day_name";
            this.lbl_day_name.TabIndex = 0;
            this.lbl_day_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_month
            // 
            this.lbl_month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_month.Font = new System.Drawing.Font("Traditional Arabic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_month.ForeColor = System.Drawing.Color.White;
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.TabIndex = 1;
            this.lbl_month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // digitalDisplayControl1
            // 
            this.digitalDisplayControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.digitalDisplayControl1.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.digitalDisplayControl1.ForeColor = System.Drawing.Color.Lime;
            this.digitalDisplayControl1.BackColor = System.Drawing.Color.Black;
            this.digitalDisplayControl1.Name = "digitalDisplayControl1";
            this.digitalDisplayControl1.Size = new System.Drawing.Size(180, 44);
            this.digitalDisplayControl1.TabIndex = 2;
            this.digitalDisplayControl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.lbl_database,
            this.toolStripLabel5,
            this.lbl_user});
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator1.Size = new System.Drawing.Size(1000, 25);
            this.bindingNavigator1.TabIndex = 2;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "قاعدة البيانات :";
            // 
            // lbl_database
            // 
            this.lbl_database.Name = "lbl_database";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "المستخدم :";
            // 
            // lbl_user
            // 
            this.lbl_user.Name = "lbl_user";
            // 
            // tim_clock
            // 
            this.tim_clock.Tick += new System.EventHandler(this.tim_clock_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.pnl_top);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ELDEREN";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
