namespace ELDEREN
{
    partial class frm_Box
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle detailsRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle payFromStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle payToStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Box));
            System.Windows.Forms.DataGridViewCellStyle materialsRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_details = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.pay_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_fid = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pay_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bil_id_pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sup_bill_id_pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repn_bil_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repn_bil_id_pur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.new_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.كشفحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sum = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txt_account_search = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgv_materials = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_refresh = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dtp_doc_date = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbo_currency = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_header2 = new System.Windows.Forms.Label();
            this.txt_balance = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbl_header1 = new System.Windows.Forms.Label();
            this.txt_prev = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_loaner = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_madiun = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.cmd_min = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmd_close = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmd_max = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MEN_SEARCH = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_details
            // 
            this.dgv_details.AllowUserToAddRows = false;
            this.dgv_details.AllowUserToDeleteRows = false;
            this.dgv_details.AllowUserToResizeColumns = false;
            this.dgv_details.AllowUserToResizeRows = false;
            this.dgv_details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_details.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_details.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_details.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pay_id,
            this.pay_from,
            this.pay_to,
            this.pay_fid,
            this.pay_note,
            this.bil_id_pk,
            this.sup_bill_id_pk,
            this.repn_bil_id,
            this.repn_bil_id_pur,
            this.new_check});
            this.dgv_details.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_details.Location = new System.Drawing.Point(3, 40);
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.RowHeadersWidth = 60;
            detailsRowsStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_details.RowsDefaultCellStyle = detailsRowsStyle;
            this.dgv_details.RowTemplate.Height = 32;
            this.dgv_details.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_details.Size = new System.Drawing.Size(761, 427);
            this.dgv_details.TabIndex = 214;
            this.dgv_details.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_details_CellBeginEdit);
            this.dgv_details.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
            this.dgv_details.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_details_CellEnter);
            this.dgv_details.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_details_DataError);
            this.dgv_details.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_details_EditingControlShowing);
            this.dgv_details.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_details_Scroll);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_details_KeyDown);
            // 
            // pay_id
            // 
            this.pay_id.DataPropertyName = "pay_id";
            this.pay_id.HeaderText = "pay_id";
            this.pay_id.Name = "pay_id";
            this.pay_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pay_id.Visible = false;
            // 
            // pay_from
            // 
            payFromStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            payFromStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            payFromStyle.ForeColor = System.Drawing.Color.Red;
            payFromStyle.SelectionForeColor = System.Drawing.Color.Red;
            this.pay_from.DefaultCellStyle = payFromStyle;
            this.pay_from.FillWeight = 9.350199F;
            this.pay_from.DataPropertyName = "pay_from";
            this.pay_from.HeaderText = "المقبوضات";
            this.pay_from.Name = "pay_from";
            this.pay_from.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pay_to
            // 
            payToStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            payToStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pay_to.DefaultCellStyle = payToStyle;
            this.pay_to.FillWeight = 9.350199F;
            this.pay_to.DataPropertyName = "pay_to";
            this.pay_to.HeaderText = "المدفوعات";
            this.pay_to.Name = "pay_to";
            this.pay_to.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pay_fid
            // 
            this.pay_fid.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.pay_fid.FillWeight = 14.0253F;
            this.pay_fid.DataPropertyName = "pay_fid";
            this.pay_fid.HeaderText = "الحساب";
            this.pay_fid.Name = "pay_fid";
            this.pay_fid.ReadOnly = true;
            this.pay_fid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pay_fid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pay_note
            // 
            this.pay_note.FillWeight = 18.7004F;
            this.pay_note.DataPropertyName = "pay_note";
            this.pay_note.HeaderText = "البيان";
            this.pay_note.Name = "pay_note";
            this.pay_note.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // bil_id_pk
            // 
            this.bil_id_pk.DataPropertyName = "bil_id_pk";
            this.bil_id_pk.HeaderText = "sell_id";
            this.bil_id_pk.Name = "bil_id_pk";
            this.bil_id_pk.Visible = false;
            // 
            // sup_bill_id_pk
            // 
            this.sup_bill_id_pk.DataPropertyName = "sup_bill_id_pk";
            this.sup_bill_id_pk.HeaderText = "sup_bill_id_pk";
            this.sup_bill_id_pk.Name = "sup_bill_id_pk";
            this.sup_bill_id_pk.Visible = false;
            // 
            // repn_bil_id
            // 
            this.repn_bil_id.DataPropertyName = "repn_bil_id";
            this.repn_bil_id.HeaderText = "repn_bil_id";
            this.repn_bil_id.Name = "repn_bil_id";
            this.repn_bil_id.Visible = false;
            // 
            // repn_bil_id_pur
            // 
            this.repn_bil_id_pur.DataPropertyName = "repn_bil_id_pur";
            this.repn_bil_id_pur.HeaderText = "repn_bil_id_pur";
            this.repn_bil_id_pur.Name = "repn_bil_id_pur";
            this.repn_bil_id_pur.Visible = false;
            // 
            // new_check
            // 
            this.new_check.DataPropertyName = "new_check";
            this.new_check.HeaderText = "new_check";
            this.new_check.Name = "new_check";
            this.new_check.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_delete,
            this.كشفحسابToolStripMenuItem,
            this.men_sum});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_delete
            // 
            this.men_delete.Image = global::ELDEREN.Properties.Resources._154;
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(136, 22);
            this.men_delete.Text = "حذف بند";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // كشفحسابToolStripMenuItem
            // 
            this.كشفحسابToolStripMenuItem.Name = "كشفحسابToolStripMenuItem";
            this.كشفحسابToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.كشفحسابToolStripMenuItem.Text = "كشف حساب";
            this.كشفحسابToolStripMenuItem.Click += new System.EventHandler(this.كشفحسابToolStripMenuItem_Click);
            // 
            // men_sum
            // 
            this.men_sum.Image = ((System.Drawing.Image)(resources.GetObject("men_sum.Image")));
            this.men_sum.Name = "men_sum";
            this.men_sum.Size = new System.Drawing.Size(136, 22);
            this.men_sum.Text = "مجموع";
            this.men_sum.Click += new System.EventHandler(this.men_sum_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_account_search);
            this.panel1.Controls.Add(this.pnl_material);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.dgv_details);
            this.panel1.Controls.Add(this.lbl_date);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(767, 538);
            this.panel1.TabIndex = 213;
            // 
            // txt_account_search
            // 
            this.txt_account_search.BackColor = System.Drawing.Color.White;
            this.txt_account_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_account_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_account_search.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_account_search.Location = new System.Drawing.Point(475, 325);
            this.txt_account_search.Name = "txt_account_search";
            this.txt_account_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_account_search.ShortcutsEnabled = false;
            this.txt_account_search.Size = new System.Drawing.Size(100, 20);
            this.txt_account_search.TabIndex = 2158;
            this.txt_account_search.Visible = false;
            this.txt_account_search.WordWrap = false;
            this.txt_account_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_account_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_account_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_search_KeyPress);
            // 
            // pnl_material
            // 
            this.pnl_material.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_material.Controls.Add(this.label8);
            this.pnl_material.Controls.Add(this.label6);
            this.pnl_material.Controls.Add(this.label5);
            this.pnl_material.Controls.Add(this.dgv_materials);
            this.pnl_material.Controls.Add(this.label2);
            this.pnl_material.Location = new System.Drawing.Point(191, 199);
            this.pnl_material.MaximumSize = new System.Drawing.Size(1000, 300);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(351, 106);
            this.pnl_material.TabIndex = 2159;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DimGray;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(347, 2);
            this.label8.TabIndex = 2118;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(2, 104);
            this.label6.TabIndex = 2117;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Location = new System.Drawing.Point(0, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(349, 2);
            this.label5.TabIndex = 2116;
            // 
            // dgv_materials
            // 
            this.dgv_materials.AllowUserToAddRows = false;
            this.dgv_materials.AllowUserToDeleteRows = false;
            this.dgv_materials.AllowUserToResizeRows = false;
            this.dgv_materials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_materials.ColumnHeadersHeight = 20;
            this.dgv_materials.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgv_materials.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dgv_materials.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgv_materials.Location = new System.Drawing.Point(2, 2);
            this.dgv_materials.MultiSelect = false;
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.ReadOnly = true;
            this.dgv_materials.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_materials.RowHeadersVisible = false;
            this.dgv_materials.RowHeadersWidth = 55;
            this.dgv_materials.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            materialsRowsStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_materials.RowsDefaultCellStyle = materialsRowsStyle;
            this.dgv_materials.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_materials.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_materials.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_materials.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_materials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_materials.ShowCellErrors = false;
            this.dgv_materials.ShowCellToolTips = false;
            this.dgv_materials.ShowEditingIcon = false;
            this.dgv_materials.ShowRowErrors = false;
            this.dgv_materials.Size = new System.Drawing.Size(347, 102);
            this.dgv_materials.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dgv_materials.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.dgv_materials.TabIndex = 2114;
            this.dgv_materials.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_materials_CellClick);
            this.dgv_materials.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_materials_CellFormatting);
            this.dgv_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_med_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(349, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 106);
            this.label2.TabIndex = 2115;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bindingNavigator2);
            this.panel2.Controls.Add(this.dtp_doc_date);
            this.panel2.Controls.Add(this.kryptonLabel1);
            this.panel2.Controls.Add(this.kryptonLabel2);
            this.panel2.Controls.Add(this.cbo_currency);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(767, 41);
            this.panel2.TabIndex = 2191;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.AutoSize = false;
            this.bindingNavigator2.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator2.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_refresh,
            this.btn_print,
            this.toolStripButton1});
            this.bindingNavigator2.Location = new System.Drawing.Point(2, 0);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator2.Size = new System.Drawing.Size(293, 36);
            this.bindingNavigator2.TabIndex = 2185;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // btn_refresh
            // 
            this.btn_refresh.AutoToolTip = false;
            this.btn_refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_refresh.Image")));
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.RightToLeftAutoMirrorImage = true;
            this.btn_refresh.Size = new System.Drawing.Size(68, 33);
            this.btn_refresh.Text = "تحديث";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_print
            // 
            this.btn_print.AutoToolTip = false;
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.Name = "btn_print";
            this.btn_print.RightToLeftAutoMirrorImage = true;
            this.btn_print.Size = new System.Drawing.Size(66, 33);
            this.btn_print.Text = "طباعة";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(62, 33);
            this.toolStripButton1.Text = "اغلاق";
            this.toolStripButton1.Click += new System.EventHandler(this.cmd_close_Execute);
            // 
            // dtp_doc_date
            // 
            this.dtp_doc_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_doc_date.CalendarTodayDate = new System.DateTime(2016, 2, 2, 0, 0, 0, 0);
            this.dtp_doc_date.CustomFormat = "yyyy/MM/dd";
            this.dtp_doc_date.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtp_doc_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_doc_date.Location = new System.Drawing.Point(559, 12);
            this.dtp_doc_date.Name = "dtp_doc_date";
            this.dtp_doc_date.RightToLeftLayout = true;
            this.dtp_doc_date.Size = new System.Drawing.Size(138, 21);
            this.dtp_doc_date.TabIndex = 5;
            this.dtp_doc_date.ValueChanged += new System.EventHandler(this.dtp_doc_date_ValueChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Location = new System.Drawing.Point(703, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel1.TabIndex = 215;
            this.kryptonLabel1.Values.Text = "التاريخ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel2.Location = new System.Drawing.Point(518, 12);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel2.TabIndex = 2184;
            this.kryptonLabel2.Values.Text = "العملة";
            // 
            // cbo_currency
            // 
            this.cbo_currency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Location = new System.Drawing.Point(374, 11);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(138, 21);
            this.cbo_currency.TabIndex = 2183;
            this.cbo_currency.SelectedIndexChanged += new System.EventHandler(this.cbo_currency_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 298F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_header2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_balance, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_header1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_prev, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_loaner, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_madiun, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 472);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(767, 66);
            this.tableLayoutPanel1.TabIndex = 2190;
            // 
            // lbl_header2
            // 
            this.lbl_header2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_header2.AutoSize = true;
            this.lbl_header2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header2.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header2.Location = new System.Drawing.Point(679, 42);
            this.lbl_header2.Name = "lbl_header2";
            this.lbl_header2.Size = new System.Drawing.Size(84, 24);
            this.lbl_header2.TabIndex = 2164;
            this.lbl_header2.Text = "مجموع المدفوعات";
            this.lbl_header2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_balance
            // 
            this.txt_balance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_balance.Location = new System.Drawing.Point(301, 37);
            this.txt_balance.Name = "txt_balance";
            this.txt_balance.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_balance.ReadOnly = true;
            this.txt_balance.Size = new System.Drawing.Size(150, 26);
            this.txt_balance.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_balance.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_balance.StateCommon.Border.ColorAngle = 5F;
            this.txt_balance.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_balance.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_balance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txt_balance.StateCommon.Border.Rounding = 2;
            this.txt_balance.StateCommon.Border.Width = 1;
            this.txt_balance.StateCommon.Content.Color1 = System.Drawing.Color.Red;
            this.txt_balance.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_balance.TabIndex = 2188;
            this.txt_balance.Text = "0";
            this.txt_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_balance.WordWrap = false;
            // 
            // lbl_header1
            // 
            this.lbl_header1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_header1.AutoSize = true;
            this.lbl_header1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header1.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header1.Location = new System.Drawing.Point(679, 8);
            this.lbl_header1.Name = "lbl_header1";
            this.lbl_header1.Size = new System.Drawing.Size(85, 24);
            this.lbl_header1.TabIndex = 2161;
            this.lbl_header1.Text = "مجموع المقبوضات";
            this.lbl_header1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_prev
            // 
            this.txt_prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_prev.Location = new System.Drawing.Point(301, 3);
            this.txt_prev.Name = "txt_prev";
            this.txt_prev.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_prev.ReadOnly = true;
            this.txt_prev.Size = new System.Drawing.Size(150, 26);
            this.txt_prev.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_prev.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_prev.StateCommon.Border.ColorAngle = 5F;
            this.txt_prev.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_prev.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_prev.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txt_prev.StateCommon.Border.Rounding = 2;
            this.txt_prev.StateCommon.Border.Width = 1;
            this.txt_prev.StateCommon.Content.Color1 = System.Drawing.Color.Red;
            this.txt_prev.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prev.TabIndex = 2186;
            this.txt_prev.Text = "0";
            this.txt_prev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_prev.WordWrap = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(457, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 24);
            this.label3.TabIndex = 2187;
            this.label3.Text = "الرصيد";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_loaner
            // 
            this.txt_loaner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_loaner.Location = new System.Drawing.Point(523, 3);
            this.txt_loaner.Name = "txt_loaner";
            this.txt_loaner.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_loaner.ReadOnly = true;
            this.txt_loaner.Size = new System.Drawing.Size(150, 26);
            this.txt_loaner.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_loaner.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_loaner.StateCommon.Border.ColorAngle = 5F;
            this.txt_loaner.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_loaner.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_loaner.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txt_loaner.StateCommon.Border.Rounding = 2;
            this.txt_loaner.StateCommon.Border.Width = 1;
            this.txt_loaner.StateCommon.Content.Color1 = System.Drawing.Color.Red;
            this.txt_loaner.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner.TabIndex = 2163;
            this.txt_loaner.Text = "0";
            this.txt_loaner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_loaner.WordWrap = false;
            // 
            // txt_madiun
            // 
            this.txt_madiun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_madiun.Location = new System.Drawing.Point(523, 37);
            this.txt_madiun.Name = "txt_madiun";
            this.txt_madiun.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_madiun.ReadOnly = true;
            this.txt_madiun.Size = new System.Drawing.Size(150, 26);
            this.txt_madiun.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_madiun.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_madiun.StateCommon.Border.ColorAngle = 2F;
            this.txt_madiun.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_madiun.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_madiun.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txt_madiun.StateCommon.Border.Rounding = 2;
            this.txt_madiun.StateCommon.Border.Width = 1;
            this.txt_madiun.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txt_madiun.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_madiun.TabIndex = 2162;
            this.txt_madiun.Text = "0";
            this.txt_madiun.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_madiun.WordWrap = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(457, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 24);
            this.label1.TabIndex = 2185;
            this.label1.Text = "رصيد مدور";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_date.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.ForeColor = System.Drawing.Color.Black;
            this.lbl_date.Location = new System.Drawing.Point(1152, 10);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(51, 19);
            this.lbl_date.TabIndex = 211;
            this.lbl_date.Text = "التاريخ:";
            // 
            // cmd_min
            // 
            this.cmd_min.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_min.ImageSmall")));
            this.cmd_min.Execute += new System.EventHandler(this.cmd_min_Execute);
            // 
            // cmd_close
            // 
            this.cmd_close.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_close.ImageSmall")));
            this.cmd_close.Execute += new System.EventHandler(this.cmd_close_Execute);
            // 
            // cmd_max
            // 
            this.cmd_max.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_max.ImageSmall")));
            this.cmd_max.Execute += new System.EventHandler(this.cmd_max_Execute);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny1.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny1.KryptonCommand = this.cmd_min;
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.buttonSpecAny1.UniqueName = "813A842DA8764570E4A73113C9D3138B";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny2.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny2.KryptonCommand = this.cmd_max;
            this.buttonSpecAny2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMax;
            this.buttonSpecAny2.UniqueName = "31B53A97B5AF42B717AC855B0DA8003E";
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny3.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny3.KryptonCommand = this.cmd_close;
            this.buttonSpecAny3.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.buttonSpecAny3.UniqueName = "A782BF153051432FE09F4E83389201E9";
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بحثToolStripMenuItem,
            this.MEN_SEARCH});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 459);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(767, 79);
            this.men_shorcuts.TabIndex = 214;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(12, 75);
            // 
            // MEN_SEARCH
            // 
            this.MEN_SEARCH.Name = "MEN_SEARCH";
            this.MEN_SEARCH.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.MEN_SEARCH.Size = new System.Drawing.Size(41, 75);
            this.MEN_SEARCH.Text = "بحث";
            this.MEN_SEARCH.Click += new System.EventHandler(this.MEN_SEARCH_Click);
            // 
            // frm_Box
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny2,
            this.buttonSpecAny3});
            this.ClientSize = new System.Drawing.Size(767, 538);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.men_shorcuts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Box";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "الصندوق";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Box_FormClosed);
            this.Load += new System.EventHandler(this.frm_Document_from_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_date;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_details;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem كشفحسابToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_min;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_close;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_max;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
        private System.Windows.Forms.Panel pnl_material;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_materials;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_account_search;
        private System.Windows.Forms.ToolStripMenuItem men_sum;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MEN_SEARCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_to;
        private System.Windows.Forms.DataGridViewComboBoxColumn pay_fid;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn bil_id_pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn sup_bill_id_pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn repn_bil_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn repn_bil_id_pur;
        private System.Windows.Forms.DataGridViewTextBoxColumn new_check;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripButton btn_refresh;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtp_doc_date;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbo_currency;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_header2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_balance;
        private System.Windows.Forms.Label lbl_header1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_prev;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_loaner;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_madiun;
        private System.Windows.Forms.Label label1;
    }
}
