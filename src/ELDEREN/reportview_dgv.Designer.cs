using ComponentFactory.Krypton.Toolkit;

namespace ELDEREN
{
    partial class reportview_dgv
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportview_dgv));
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.grp_setting = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_header = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kry_tailcolor = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
            this.kry_topcolor = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.num_heigh = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_font = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.num_margin_top = new System.Windows.Forms.NumericUpDown();
            this.num_margin_left = new System.Windows.Forms.NumericUpDown();
            this.lbl_margin_top = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnl_vert = new System.Windows.Forms.Panel();
            this.pnl_horiz = new System.Windows.Forms.Panel();
            this.rdo_horizonal = new System.Windows.Forms.RadioButton();
            this.rdo_vertical = new System.Windows.Forms.RadioButton();
            this.report1 = new FastReport.Report();
            this.report2 = new FastReport.Report();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_tail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.c_close = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_max = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_min = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_restore = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.flow_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_refresh = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.grp_setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_heigh)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_margin_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_margin_left)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.previewControl1.Size = new System.Drawing.Size(858, 472);
            this.previewControl1.TabIndex = 1;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            // 
            // grp_setting
            // 
            this.grp_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_setting.Controls.Add(this.groupBox3);
            this.grp_setting.Controls.Add(this.panel1);
            this.grp_setting.Controls.Add(this.panel6);
            this.grp_setting.Controls.Add(this.groupBox2);
            this.grp_setting.Controls.Add(this.kryptonButton1);
            this.grp_setting.Controls.Add(this.btn_ok);
            this.grp_setting.Controls.Add(this.groupBox1);
            this.grp_setting.Location = new System.Drawing.Point(352, 28);
            this.grp_setting.Name = "grp_setting";
            this.grp_setting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_setting.Size = new System.Drawing.Size(429, 355);
            this.grp_setting.TabIndex = 1196;
            this.grp_setting.TabStop = false;
            this.grp_setting.Text = "اعداد الصفحة:";
            this.grp_setting.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.txt_header);
            this.groupBox3.Location = new System.Drawing.Point(43, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(374, 72);
            this.groupBox3.TabIndex = 2258;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ترويسة التقرير";
            // 
            // txt_header
            // 
            this.txt_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_header.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_header.Location = new System.Drawing.Point(3, 16);
            this.txt_header.Multiline = true;
            this.txt_header.Name = "txt_header";
            this.txt_header.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_header.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_header.Size = new System.Drawing.Size(368, 53);
            this.txt_header.TabIndex = 2257;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.kry_tailcolor);
            this.panel1.Controls.Add(this.kry_topcolor);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(257, 139);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 73);
            this.panel1.TabIndex = 2256;
            // 
            // kry_tailcolor
            // 
            this.kry_tailcolor.Location = new System.Drawing.Point(24, 38);
            this.kry_tailcolor.Name = "kry_tailcolor";
            this.kry_tailcolor.Size = new System.Drawing.Size(99, 25);
            this.kry_tailcolor.TabIndex = 2240;
            this.kry_tailcolor.Values.Text = "الذيـــــل";
            // 
            // kry_topcolor
            // 
            this.kry_topcolor.Location = new System.Drawing.Point(24, 7);
            this.kry_topcolor.Name = "kry_topcolor";
            this.kry_topcolor.Size = new System.Drawing.Size(99, 25);
            this.kry_topcolor.TabIndex = 2238;
            this.kry_topcolor.Values.Text = "الترويسة";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2239;
            this.label2.Text = "الوان";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.num_heigh);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.kryptonLabel27);
            this.panel6.Controls.Add(this.txt_font);
            this.panel6.Location = new System.Drawing.Point(43, 138);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(208, 73);
            this.panel6.TabIndex = 2255;
            // 
            // num_heigh
            // 
            this.num_heigh.Location = new System.Drawing.Point(66, 40);
            this.num_heigh.Name = "num_heigh";
            this.num_heigh.Size = new System.Drawing.Size(66, 20);
            this.num_heigh.TabIndex = 1206;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1207;
            this.label1.Text = "ارتفاع الاسطر";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Font = new System.Drawing.Font("Traditional Arabic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel27.Location = new System.Drawing.Point(138, 15);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(32, 17);
            this.kryptonLabel27.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel27.TabIndex = 2237;
            this.kryptonLabel27.Values.Text = "الخط";
            // 
            // txt_font
            // 
            this.txt_font.Location = new System.Drawing.Point(6, 13);
            this.txt_font.Name = "txt_font";
            this.txt_font.Size = new System.Drawing.Size(126, 20);
            this.txt_font.TabIndex = 2229;
            this.txt_font.Text = "نص تجريبي";
            this.txt_font.Click += new System.EventHandler(this.txt_font_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.num_margin_top);
            this.groupBox2.Controls.Add(this.num_margin_left);
            this.groupBox2.Controls.Add(this.lbl_margin_top);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(257, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 92);
            this.groupBox2.TabIndex = 1214;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الهوامش:";
            // 
            // num_margin_top
            // 
            this.num_margin_top.Location = new System.Drawing.Point(15, 19);
            this.num_margin_top.Name = "num_margin_top";
            this.num_margin_top.Size = new System.Drawing.Size(66, 20);
            this.num_margin_top.TabIndex = 1201;
            // 
            // num_margin_left
            // 
            this.num_margin_left.Location = new System.Drawing.Point(15, 47);
            this.num_margin_left.Name = "num_margin_left";
            this.num_margin_left.Size = new System.Drawing.Size(66, 20);
            this.num_margin_left.TabIndex = 1202;
            // 
            // lbl_margin_top
            // 
            this.lbl_margin_top.AutoSize = true;
            this.lbl_margin_top.Location = new System.Drawing.Point(87, 19);
            this.lbl_margin_top.Name = "lbl_margin_top";
            this.lbl_margin_top.Size = new System.Drawing.Size(32, 13);
            this.lbl_margin_top.TabIndex = 1204;
            this.lbl_margin_top.Text = "اعلى";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(90, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 1205;
            this.label5.Text = "يسار";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom2;
            this.kryptonButton1.Location = new System.Drawing.Point(43, 305);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(93, 30);
            this.kryptonButton1.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kryptonButton1.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopLeft;
            this.kryptonButton1.TabIndex = 1209;
            this.kryptonButton1.Values.Text = "اغلاق";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom2;
            this.btn_ok.Location = new System.Drawing.Point(142, 305);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(93, 30);
            this.btn_ok.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btn_ok.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopLeft;
            this.btn_ok.TabIndex = 1208;
            this.btn_ok.Values.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.pnl_vert);
            this.groupBox1.Controls.Add(this.pnl_horiz);
            this.groupBox1.Controls.Add(this.rdo_horizonal);
            this.groupBox1.Controls.Add(this.rdo_vertical);
            this.groupBox1.Location = new System.Drawing.Point(43, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 97);
            this.groupBox1.TabIndex = 1207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اتجاه الصفحة:";
            // 
            // pnl_vert
            // 
            this.pnl_vert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_vert.BackgroundImage")));
            this.pnl_vert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_vert.Location = new System.Drawing.Point(30, 19);
            this.pnl_vert.Name = "pnl_vert";
            this.pnl_vert.Size = new System.Drawing.Size(51, 61);
            this.pnl_vert.TabIndex = 46;
            // 
            // pnl_horiz
            // 
            this.pnl_horiz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_horiz.BackgroundImage")));
            this.pnl_horiz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_horiz.Location = new System.Drawing.Point(21, 27);
            this.pnl_horiz.Name = "pnl_horiz";
            this.pnl_horiz.Size = new System.Drawing.Size(69, 56);
            this.pnl_horiz.TabIndex = 45;
            this.pnl_horiz.Visible = false;
            // 
            // rdo_horizonal
            // 
            this.rdo_horizonal.AutoSize = true;
            this.rdo_horizonal.Location = new System.Drawing.Point(96, 53);
            this.rdo_horizonal.Name = "rdo_horizonal";
            this.rdo_horizonal.Size = new System.Drawing.Size(49, 17);
            this.rdo_horizonal.TabIndex = 44;
            this.rdo_horizonal.Text = "افقية";
            this.rdo_horizonal.UseVisualStyleBackColor = true;
            this.rdo_horizonal.CheckedChanged += new System.EventHandler(this.rdo_horizonal_CheckedChanged);
            // 
            // rdo_vertical
            // 
            this.rdo_vertical.AutoSize = true;
            this.rdo_vertical.Checked = true;
            this.rdo_vertical.Location = new System.Drawing.Point(87, 27);
            this.rdo_vertical.Name = "rdo_vertical";
            this.rdo_vertical.Size = new System.Drawing.Size(58, 17);
            this.rdo_vertical.TabIndex = 43;
            this.rdo_vertical.TabStop = true;
            this.rdo_vertical.Text = "عمودية";
            this.rdo_vertical.UseVisualStyleBackColor = true;
            this.rdo_vertical.CheckedChanged += new System.EventHandler(this.rdo_vertical_CheckedChanged);
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            // 
            // report2
            // 
            this.report2.ReportResourceString = resources.GetString("report2.ReportResourceString");
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bindingNavigator1.AutoSize = false;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.tsb_tail,
            this.toolStripSeparator2,
            this.toolStripButton3});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, -2);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator1.Size = new System.Drawing.Size(392, 25);
            this.bindingNavigator1.TabIndex = 1197;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton1.Text = "تصدير لاكسل";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton2.Text = "تصديرPDF";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_tail
            // 
            this.tsb_tail.Image = ((System.Drawing.Image)(resources.GetObject("tsb_tail.Image")));
            this.tsb_tail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_tail.Name = "tsb_tail";
            this.tsb_tail.Size = new System.Drawing.Size(66, 22);
            this.tsb_tail.Text = "اعدادات";
            this.tsb_tail.Click += new System.EventHandler(this.tsb_tail_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(53, 22);
            this.toolStripButton3.Text = "اغلاق";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // c_close
            // 
            this.c_close.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_close.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.c_close.UniqueName = "0BEB46CB5A4E478A48B8F2CE566194A2";
            // 
            // c_max
            // 
            this.c_max.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_max.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMax;
            this.c_max.UniqueName = "6DAEADB8C2D64F0427ADAC291AC1A2B0";
            // 
            // c_min
            // 
            this.c_min.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_min.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.c_min.UniqueName = "2EFFB2A16EFA455330AB04793836AA9D";
            // 
            // c_restore
            // 
            this.c_restore.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_restore.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormRestore;
            this.c_restore.UniqueName = "1B6C635E5C174496F4B9ED82978EC094";
            this.c_restore.Visible = false;
            // 
            // flow_panel
            // 
            this.flow_panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.flow_panel.Location = new System.Drawing.Point(858, 0);
            this.flow_panel.Name = "flow_panel";
            this.flow_panel.Size = new System.Drawing.Size(200, 472);
            this.flow_panel.TabIndex = 1198;
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.kryptonButton2);
            this.pnl_buttons.Controls.Add(this.btn_refresh);
            this.pnl_buttons.Location = new System.Drawing.Point(291, 369);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(200, 49);
            this.pnl_buttons.TabIndex = 1199;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom2;
            this.kryptonButton2.Location = new System.Drawing.Point(3, 8);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(93, 30);
            this.kryptonButton2.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kryptonButton2.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopLeft;
            this.kryptonButton2.TabIndex = 2258;
            this.kryptonButton2.Values.Text = "اغلاق";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom2;
            this.btn_refresh.Location = new System.Drawing.Point(102, 8);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(93, 30);
            this.btn_refresh.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.btn_refresh.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TopLeft;
            this.btn_refresh.TabIndex = 2257;
            this.btn_refresh.Values.Text = "تطبيق";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // reportview_dgv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.c_min,
            this.c_max,
            this.c_restore,
            this.c_close});
            this.ClientSize = new System.Drawing.Size(1058, 472);
            this.ControlBox = false;
            this.Controls.Add(this.grp_setting);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.previewControl1);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.flow_panel);
            this.Name = "reportview_dgv";
            this.RightToLeftLayout = true;
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.Text = "معاينة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportview_dgv_FormClosed);
            this.Load += new System.EventHandler(this.reportview_dgv_Load);
            this.grp_setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_heigh)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_margin_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_margin_left)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private FastReport.Preview.PreviewControl previewControl1;
        private System.Windows.Forms.GroupBox grp_setting;
        private FastReport.Report report1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnl_vert;
        private System.Windows.Forms.Panel pnl_horiz;
        private System.Windows.Forms.RadioButton rdo_horizonal;
        private System.Windows.Forms.RadioButton rdo_vertical;
        private FastReport.Report report2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton tsb_tail;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_close;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_max;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_min;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_restore;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown num_margin_top;
        private System.Windows.Forms.NumericUpDown num_margin_left;
        private System.Windows.Forms.Label lbl_margin_top;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonColorButton kry_tailcolor;
        private ComponentFactory.Krypton.Toolkit.KryptonColorButton kry_topcolor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown num_heigh;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private System.Windows.Forms.TextBox txt_font;
        private System.Windows.Forms.FlowLayoutPanel flow_panel;
        private System.Windows.Forms.Panel pnl_buttons;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_refresh;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_header;
    }
}
