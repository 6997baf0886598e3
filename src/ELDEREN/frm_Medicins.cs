/*
 * Lists the medicines in a grid, filtered in memory, beside a tree of companies. The full medicine
 * table loads on a background worker while a timer animates a progress bar. The grid is then
 * narrowed by a DataView RowFilter built from the name search, the view choice and the chosen
 * company node. Companies can be added, renamed in place or deleted through DAL_company, and each
 * change rebuilds the tree and reloads the list. Column order and visible fields live in the
 * user's medicin_settings string, "order/flags"; it is read after each load and rewritten when a
 * column moves. On close it is saved along with the window's size, place and view.
 */
namespace ELDEREN
{
    using ELDEREN.DAL;
    using ComponentFactory.Krypton.Toolkit;
    using System.ComponentModel;
    using System.Data;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frm_Medicins : KryptonForm
    {
        private KryptonTextBox txt_search_name;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_new;
        private ToolStripMenuItem men_edit;
        private ToolStripMenuItem men_delete;
        private KryptonComboBox cbo_view_type;
        private ButtonSpecAny c_min;
        private ButtonSpecAny c_max;
        private KryptonCommand cmd_max;
        private KryptonCommand cmd_min;
        private KryptonCommand cmd_close;
        private ButtonSpecAny c_close;
        private ButtonSpecAny c_info;
        private KryptonDataGridView dgv_medicin;
        private KryptonPanel kryptonPanel1;
        /// <summary>
        /// Starts with no columns until the first load ends; tsb_customize_Click checks its column
        /// count to tell whether the grid has columns yet.
        /// </summary>
        private System.Data.DataTable dt_med = new System.Data.DataTable();
        private DAL.DAL_Medicin dal_med = new DAL.DAL_Medicin();
        /// <summary>
        /// Stays false until the grid is bound and the column order is restored. This keeps Filter
        /// and the column-move handler from acting on an empty or half-set grid.
        /// </summary>
        private bool is_load_finish = false;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Timer timer1;
        private ToolStripMenuItem men_material_movment;
        private ToolStripMenuItem انشاءفاتورةToolStripMenuItem;
        private ToolStripMenuItem men_buy_new;
        private ToolStripMenuItem men_sell_new;
        private BindingNavigator bin_down;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel3;
        private DAL.DAL_company dal_com = new DAL.DAL_company();
        private ToolStripButton btn_refresh;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton tsb_customize;
        private ToolStripButton toolStripButton1;
        private CheckBox chk_all;
        private SplitContainer splitContainer1;
        private Panel panel2;
        private TreeEx.TreeLE trv_catagory;
        private Label label7;
        private TextBox txt_catagory_search;
        private ContextMenuStrip contx_category;
        private ToolStripMenuItem men_category_level1_new;
        private ToolStripMenuItem men_category_edit;
        private ToolStripMenuItem men_category_delete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem men_parent_refresh;
        private ImageList imageList1;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Index of cbo_view_type: 0 shows all rows, 1 shows rows with med_hidden false, 2 shows
        /// rows with a positive balance.
        /// </summary>
        private int current_view = 0;
        private TreeNode current_search_node = null;
        /// <summary>
        /// The company node last double-clicked. Its Tag (com_id) narrows the list and becomes the
        /// default company of a new medicine. It is reset to null whenever the tree is rebuilt.
        /// </summary>
        private TreeNode current_select_node = null;
        private int p1 = -1;
        private int p2 = -1;

        public frm_Medicins()
        {
            this.InitializeComponent();
            // InitializeComponent sets ControlBox to false; only style 0 mirrors the layout and
            // brings the control box back.
            if (Properties.Settings.Default.STYLE2 == 0)
            {
                this.RightToLeftLayout = true;
                base.ControlBox = true;
            }
            base.Size = Properties.Settings.Default.frm_medicin_size;
            base.Location = Properties.Settings.Default.frm_medicin_location;
            this.Fill_Tree();
            this.current_view = Properties.Settings.Default.Medicin_view_type;
            // Setting the index fires cbo_view_type_SelectedIndexChanged, which stores the view
            // and calls Filter. Filter returns at once here because is_load_finish is still false.
            this.cbo_view_type.SelectedIndex = this.current_view;
            if (!this.backgroundWorker1.IsBusy)
            {
                // The timer shows and steps the progress bar until RunWorkerCompleted stops it.
                this.timer1.Start();
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Medicins));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movment = new System.Windows.Forms.ToolStripMenuItem();
            this.انشاءفاتورةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_buy_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sell_new = new System.Windows.Forms.ToolStripMenuItem();
            this.cbo_view_type = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txt_search_name = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.c_close = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.cmd_close = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.c_min = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.cmd_min = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.c_max = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.cmd_max = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.c_info = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.dgv_medicin = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.trv_catagory = new TreeEx.TreeLE();
            this.contx_category = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_category_level1_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.men_parent_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txt_catagory_search = new System.Windows.Forms.TextBox();
            this.chk_all = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bin_down = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsb_customize = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btn_refresh = new System.Windows.Forms.ToolStripButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_view_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_medicin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contx_category.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).BeginInit();
            this.bin_down.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_edit,
            this.men_delete,
            this.men_material_movment,
            this.انشاءفاتورةToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 114);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(135, 22);
            this.men_new.Text = "مادة جديدة";
            this.men_new.Click += new System.EventHandler(men_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(135, 22);
            this.men_edit.Text = "بطاقة المادة";
            this.men_edit.Click += new System.EventHandler(men_edit_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(135, 22);
            this.men_delete.Text = "حذف المادة";
            this.men_delete.Click += new System.EventHandler(men_delete_Click);
            // 
            // men_material_movment
            // 
            this.men_material_movment.Name = "men_material_movment";
            this.men_material_movment.Size = new System.Drawing.Size(135, 22);
            this.men_material_movment.Text = "حركة المادة";
            this.men_material_movment.Click += new System.EventHandler(men_material_movment_Click);
            // 
            // انشاءفاتورةToolStripMenuItem
            // 
            this.انشاءفاتورةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_buy_new,
            this.men_sell_new});
            this.انشاءفاتورةToolStripMenuItem.Name = "انشاءفاتورةToolStripMenuItem";
            this.انشاءفاتورةToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.انشاءفاتورةToolStripMenuItem.Text = "انشاء فاتورة";
            // 
            // men_buy_new
            // 
            this.men_buy_new.Name = "men_buy_new";
            this.men_buy_new.Size = new System.Drawing.Size(119, 22);
            this.men_buy_new.Text = "مشتريات";
            this.men_buy_new.Click += new System.EventHandler(men_buy_new_Click);
            // 
            // men_sell_new
            // 
            this.men_sell_new.Name = "men_sell_new";
            this.men_sell_new.Size = new System.Drawing.Size(119, 22);
            this.men_sell_new.Text = "مبيعات";
            this.men_sell_new.Click += new System.EventHandler(men_sell_new_Click);
            // 
            // cbo_view_type
            // 
            this.cbo_view_type.AlwaysActive = false;
            this.cbo_view_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_view_type.DropDownWidth = 121;
            this.cbo_view_type.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.cbo_view_type.Items.AddRange(new object[] {
            "المواد كافة",
            "مواد المستودع",
            "مواد لها رصيد"});
            this.cbo_view_type.Location = new System.Drawing.Point(803, 8);
            this.cbo_view_type.Name = "cbo_view_type";
            this.cbo_view_type.Size = new System.Drawing.Size(118, 21);
            this.cbo_view_type.TabIndex = 1;
            this.cbo_view_type.SelectedIndexChanged += new System.EventHandler(cbo_view_type_SelectedIndexChanged);
            // 
            // txt_search_name
            // 
            this.txt_search_name.AlwaysActive = false;
            this.txt_search_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search_name.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.txt_search_name.Location = new System.Drawing.Point(417, 9);
            this.txt_search_name.Name = "txt_search_name";
            this.txt_search_name.Size = new System.Drawing.Size(353, 20);
            this.txt_search_name.TabIndex = 3;
            this.txt_search_name.TextChanged += new System.EventHandler(txt_search_name_TextChanged);
            // 
            // c_close
            // 
            this.c_close.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_close.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_close.KryptonCommand = this.cmd_close;
            this.c_close.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.c_close.UniqueName = "616FC54C2EA2402C35A1CF6DDD7D5085";
            // 
            // cmd_close
            // 
            this.cmd_close.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_close.ImageSmall")));
            this.cmd_close.Execute += new System.EventHandler(cmd_close_Execute);
            // 
            // c_min
            // 
            this.c_min.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_min.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_min.KryptonCommand = this.cmd_min;
            this.c_min.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowMin;
            this.c_min.UniqueName = "A37D0224AF654FEFEA98359B6F2C7E62";
            // 
            // cmd_min
            // 
            this.cmd_min.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_min.ImageSmall")));
            this.cmd_min.Execute += new System.EventHandler(cmd_min_Execute);
            // 
            // c_max
            // 
            this.c_max.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_max.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_max.KryptonCommand = this.cmd_max;
            this.c_max.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Max;
            this.c_max.UniqueName = "6407D0158E4245809C91A15029EB8336";
            // 
            // cmd_max
            // 
            this.cmd_max.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_max.ImageSmall")));
            this.cmd_max.Execute += new System.EventHandler(cmd_max_Execute);
            // 
            // c_info
            // 
            this.c_info.UniqueName = "A21BD730F053411DF18FDEAF3E6C346E";
            // 
            // dgv_medicin
            // 
            this.dgv_medicin.AllowUserToAddRows = false;
            this.dgv_medicin.AllowUserToDeleteRows = false;
            this.dgv_medicin.AllowUserToOrderColumns = true;
            this.dgv_medicin.AllowUserToResizeRows = false;
            this.dgv_medicin.ColumnHeadersHeight = 28;
            this.dgv_medicin.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_medicin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_medicin.Location = new System.Drawing.Point(0, 35);
            this.dgv_medicin.Name = "dgv_medicin";
            this.dgv_medicin.RowHeadersWidth = 50;
            this.dgv_medicin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_medicin.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_medicin.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgv_medicin.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_medicin.RowTemplate.Height = 30;
            this.dgv_medicin.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_medicin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_medicin.ShowCellErrors = false;
            this.dgv_medicin.ShowCellToolTips = false;
            this.dgv_medicin.ShowEditingIcon = false;
            this.dgv_medicin.ShowRowErrors = false;
            this.dgv_medicin.Size = new System.Drawing.Size(924, 343);
            this.dgv_medicin.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlLowProfile;
            this.dgv_medicin.StateCommon.HeaderColumn.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_medicin.StateCommon.HeaderColumn.Content.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_medicin.StateNormal.HeaderColumn.Content.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_medicin.TabIndex = 0;
            this.dgv_medicin.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dgv_medicin_ColumnDisplayIndexChanged);
            this.dgv_medicin.DoubleClick += new System.EventHandler(dgv_medicin_DoubleClick);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.splitContainer1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1172, 378);
            this.kryptonPanel1.TabIndex = 206;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cbo_view_type);
            this.splitContainer1.Panel2.Controls.Add(this.txt_search_name);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_medicin);
            this.splitContainer1.Panel2.Controls.Add(this.chk_all);
            this.splitContainer1.Panel2.Controls.Add(this.progressBar1);
            this.splitContainer1.Panel2.Controls.Add(this.bin_down);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1172, 378);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 2156;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.trv_catagory);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txt_catagory_search);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 378);
            this.panel2.TabIndex = 2096;
            // 
            // trv_catagory
            // 
            this.trv_catagory.AllowDrop = true;
            this.trv_catagory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trv_catagory.BackColor = System.Drawing.Color.White;
            this.trv_catagory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trv_catagory.ContextMenuStrip = this.contx_category;
            this.trv_catagory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trv_catagory.HideSelection = false;
            this.trv_catagory.ImageIndex = 0;
            this.trv_catagory.ImageList = this.imageList1;
            this.trv_catagory.Location = new System.Drawing.Point(1, 38);
            this.trv_catagory.Name = "trv_catagory";
            this.trv_catagory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trv_catagory.RightToLeftLayout = true;
            this.trv_catagory.SelectedImageIndex = 0;
            this.trv_catagory.Size = new System.Drawing.Size(242, 334);
            this.trv_catagory.TabIndex = 2051;
            this.trv_catagory.TabStop = false;
            this.trv_catagory.ValidateLabelEdit += new TreeEx.TreeLE.ValidateLabelEditEventHandler(trv_catagory_ValidateLabelEdit);
            this.trv_catagory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(trv_catagory_AfterLabelEdit);
            this.trv_catagory.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(trv_catagory_NodeMouseDoubleClick);
            this.trv_catagory.KeyDown += new System.Windows.Forms.KeyEventHandler(trv_catagory_KeyDown);
            // 
            // contx_category
            // 
            this.contx_category.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contx_category.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_category_level1_new,
            this.men_category_edit,
            this.men_category_delete,
            this.toolStripSeparator3,
            this.men_parent_refresh});
            this.contx_category.Name = "contextMenuStrip1";
            this.contx_category.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contx_category.Size = new System.Drawing.Size(156, 98);
            this.contx_category.Opening += new System.ComponentModel.CancelEventHandler(contx_category_Opening);
            // 
            // men_category_level1_new
            // 
            this.men_category_level1_new.Image = ((System.Drawing.Image)(resources.GetObject("men_category_level1_new.Image")));
            this.men_category_level1_new.Name = "men_category_level1_new";
            this.men_category_level1_new.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_category_level1_new.Size = new System.Drawing.Size(155, 22);
            this.men_category_level1_new.Text = "شركة جديدة";
            this.men_category_level1_new.Click += new System.EventHandler(men_catgory_level1_new_Click);
            // 
            // men_category_edit
            // 
            this.men_category_edit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_category_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_category_edit.Image")));
            this.men_category_edit.Name = "men_category_edit";
            this.men_category_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_category_edit.Size = new System.Drawing.Size(155, 22);
            this.men_category_edit.Text = "اعادة تسمية ";
            this.men_category_edit.Click += new System.EventHandler(men_category_edit_Click);
            // 
            // men_category_delete
            // 
            this.men_category_delete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_category_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_category_delete.Image")));
            this.men_category_delete.Name = "men_category_delete";
            this.men_category_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.men_category_delete.Size = new System.Drawing.Size(155, 22);
            this.men_category_delete.Text = "حذف";
            this.men_category_delete.Click += new System.EventHandler(men_category_delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(152, 6);
            // 
            // men_parent_refresh
            // 
            this.men_parent_refresh.Name = "men_parent_refresh";
            this.men_parent_refresh.Size = new System.Drawing.Size(155, 22);
            this.men_parent_refresh.Text = "تحديث";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(1, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(2, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(3, "BarButtonItem4.Glyph.png");
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.label7.Location = new System.Drawing.Point(7, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 17);
            this.label7.TabIndex = 2050;
            // 
            // txt_catagory_search
            // 
            this.txt_catagory_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_catagory_search.BackColor = System.Drawing.Color.White;
            this.txt_catagory_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_catagory_search.ForeColor = System.Drawing.Color.Silver;
            this.txt_catagory_search.Location = new System.Drawing.Point(3, 6);
            this.txt_catagory_search.Name = "txt_catagory_search";
            this.txt_catagory_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_catagory_search.Size = new System.Drawing.Size(232, 22);
            this.txt_catagory_search.TabIndex = 2046;
            this.txt_catagory_search.Text = "ادخل اسم المجموعة";
            this.txt_catagory_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_catagory_search.TextChanged += new System.EventHandler(txt_catagory_search_TextChanged);
            this.txt_catagory_search.Enter += new System.EventHandler(txt_catagory_search_Enter);
            this.txt_catagory_search.Leave += new System.EventHandler(txt_catagory_search_Leave);
            // 
            // chk_all
            // 
            this.chk_all.AutoSize = true;
            this.chk_all.BackColor = System.Drawing.Color.Transparent;
            this.chk_all.Location = new System.Drawing.Point(10, 9);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(46, 17);
            this.chk_all.TabIndex = 2155;
            this.chk_all.Text = "الكل";
            this.chk_all.UseVisualStyleBackColor = false;
            this.chk_all.CheckedChanged += new System.EventHandler(chk_all_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(-9, 205);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(166, 23);
            this.progressBar1.TabIndex = 2094;
            this.progressBar1.Visible = false;
            // 
            // bin_down
            // 
            this.bin_down.AddNewItem = null;
            this.bin_down.AutoSize = false;
            this.bin_down.BackColor = System.Drawing.Color.Transparent;
            this.bin_down.CountItem = null;
            this.bin_down.DeleteItem = null;
            this.bin_down.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bin_down.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bin_down.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bin_down.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel3,
            this.toolStripLabel2,
            this.toolStripButton1,
            this.tsb_customize,
            this.toolStripButton3,
            this.toolStripButton2,
            this.btn_refresh});
            this.bin_down.Location = new System.Drawing.Point(0, 0);
            this.bin_down.MoveFirstItem = null;
            this.bin_down.MoveLastItem = null;
            this.bin_down.MoveNextItem = null;
            this.bin_down.MovePreviousItem = null;
            this.bin_down.Name = "bin_down";
            this.bin_down.PositionItem = null;
            this.bin_down.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bin_down.Size = new System.Drawing.Size(924, 35);
            this.bin_down.TabIndex = 2095;
            this.bin_down.Text = "bindingNavigator2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(118, 32);
            this.toolStripLabel1.Text = "                                     ";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(235, 32);
            this.toolStripLabel3.Text = "الاسم                                                                   ";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(76, 32);
            this.toolStripLabel2.Text = "                       ";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(62, 32);
            this.toolStripButton1.Text = "اغلاق";
            this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // tsb_customize
            // 
            this.tsb_customize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb_customize.AutoToolTip = false;
            this.tsb_customize.Image = ((System.Drawing.Image)(resources.GetObject("tsb_customize.Image")));
            this.tsb_customize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_customize.Name = "tsb_customize";
            this.tsb_customize.RightToLeftAutoMirrorImage = true;
            this.tsb_customize.Size = new System.Drawing.Size(68, 32);
            this.tsb_customize.Text = "الحقول";
            this.tsb_customize.ToolTipText = "تنسيق الفاتورة";
            this.tsb_customize.Click += new System.EventHandler(tsb_customize_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(66, 32);
            this.toolStripButton3.Text = "طباعة";
            this.toolStripButton3.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(67, 32);
            this.toolStripButton2.Text = "تصدير";
            this.toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_refresh.AutoToolTip = false;
            this.btn_refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_refresh.Image")));
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.RightToLeftAutoMirrorImage = true;
            this.btn_refresh.Size = new System.Drawing.Size(68, 32);
            this.btn_refresh.Text = "تحديث";
            this.btn_refresh.ToolTipText = "تحديث";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // frm_Medicins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.c_min,
            this.c_max,
            this.c_close,
            this.c_info});
            this.ClientSize = new System.Drawing.Size(1172, 378);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(5, 20);
            this.Name = "frm_Medicins";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "دليل المواد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frm_Medicin_FormClosed);
            this.Load += new System.EventHandler(frm_Medicin_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_view_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_medicin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contx_category.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).EndInit();
            this.bin_down.ResumeLayout(false);
            this.bin_down.PerformLayout();
            this.ResumeLayout(false);
}
        private IContainer components = null;

        /// <summary>
        /// The categories (companies) of the medicines, each node's Tag holding its com_id.
        /// </summary>
        private void Fill_Tree()
        {
            // The tree is cleared first, so a refresh does not duplicate companies. Later code
            // casts each Tag to int, so com_id must come back as an int.
            this.trv_catagory.Nodes.Clear();
            foreach (DataRow row in this.dal_com.company_all().Rows)
                this.trv_catagory.Nodes.Add(new TreeNode(row["com_name"].ToString()) { Tag = row["com_id"] });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches no control; the table reaches
            // RunWorkerCompleted, on the UI thread, through e.Result.
            e.Result = this.dal_med.Medicin_All();
        }

        /// <summary>
        /// Shows the loaded list with the user's ticked fields in the kept column order.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.timer1.Stop();
            this.progressBar1.Visible = false;
            // Lowered while the grid is rebound, so the DisplayIndex changes made below do not
            // rewrite medicin_settings through dgv_medicin_ColumnDisplayIndexChanged.
            this.is_load_finish = false;
            this.dt_med = (System.Data.DataTable)e.Result;
            // Binding creates one column per table column, named after it, so the id columns must
            // be hidden after this line.
            this.dgv_medicin.DataSource = this.dt_med;
            this.dgv_medicin.Columns["med_id"].Visible = false;
            this.dgv_medicin.Columns["com_id"].Visible = false;
            this.Show_Fields();
            // The part before '/' lists column names in display order. For
            // "med_name,med_english/..." med_name gets index 0 and med_english index 1. Names with
            // no matching column are skipped, and empty entries are dropped.
            string[] order = DAL_General.Entered_user.medicin_settings.Split('/')[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < order.Length; i++)
                if (this.dgv_medicin.Columns.Contains(order[i]))
                    this.dgv_medicin.Columns[order[i]].DisplayIndex = i;
            // Raised again before filtering, so the current search, view and company apply to the
            // newly loaded rows.
            this.is_load_finish = true;
            this.Filter();
        }

        /// <summary>
        /// Each field's column is shown when its tick in medicin_settings is True.
        /// </summary>
        private void Show_Fields()
        {
            // The flag at position i + 1 belongs to field i; position 0 is not read. With flags
            // "x,True,False", field 0 is shown, field 1 is hidden, and every later field is hidden
            // because it has no flag.
            string[] flags = DAL_General.Entered_user.medicin_settings.Split('/')[1].Split(',');
            for (int i = 0; i < DAL_Medicin.fields.Length; i++)
            {
                // DAL_Medicin.fields and frm_Medicin_Customize.field_names are read with the same
                // index, so the two arrays must list the fields in the same order.
                DataGridViewColumn column = this.dgv_medicin.Columns[DAL_Medicin.fields[i]];
                column.HeaderText = frm_Medicin_Customize.field_names[i];
                // The length test stops the read past the last flag. bool.Parse accepts only
                // "True" or "False", in any letter case.
                column.Visible = i + 1 < flags.Length && bool.Parse(flags[i + 1]);
            }
        }

        /// <summary>
        /// Narrows the list by the name search, the view choice and the chosen category (unless
        /// "الكل" is ticked).
        /// </summary>
        private void Filter()
        {
            // Before the first load the table has none of the named columns, so a RowFilter on it
            // would fail.
            if (!this.is_load_finish)
                return;
            // The LIKE wildcards and brackets are wrapped in brackets so they match literally, and
            // quotes are doubled. For example "50%" becomes "50[%]" and "O'Neil" becomes
            // "O''Neil".
            string search = System.Text.RegularExpressions.Regex.Replace(this.txt_search_name.Text, @"[\[\]\*%]", "[$0]").Replace("'", "''");
            string filter = "(med_name like '%" + search + "%' or med_english like '%" + search + "%')";
            if (this.current_view == 1)
                filter += " and med_hidden = false";
            else if (this.current_view == 2)
                filter += " and (med_balance > 0 or med_balance_part > 0)";
            // Ticking "all" or having no company chosen leaves out the company condition.
            if (!this.chk_all.Checked && this.current_select_node != null)
                filter += " and com_id = " + this.current_select_node.Tag;
            // The grid is bound to the table, so it shows this DefaultView and picks up the new
            // filter at once.
            this.dt_med.DefaultView.RowFilter = filter;
        }

        private void Load_List()
        {
            // A request made while a load is running is dropped, not queued.
            if (!this.backgroundWorker1.IsBusy)
            {
                this.timer1.Start();
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private int Current_Medicin()
        {
            // Returns 0 when no row is current; every caller treats 0 as "nothing selected".
            return this.dgv_medicin.CurrentRow == null ? 0 : (int)this.dgv_medicin.CurrentRow.Cells["med_id"].Value;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.progressBar1.Visible = true;
            // Each 300 ms tick adds 10 and wraps at 100, so the bar loops 10, 20 … 90, 0.
            this.progressBar1.Value = (this.progressBar1.Value + 10) % 100;
        }

        private void frm_Medicin_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the size, place, view and column order for the next opening.
        /// </summary>
        private void frm_Medicin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.frm_medicin_size = base.Size;
            Properties.Settings.Default.frm_medicin_location = base.Location;
            Properties.Settings.Default.Medicin_view_type = this.current_view;
            Properties.Settings.Default.Save();
            // Writes the user's medicin_settings, including column moves made in memory since the
            // last save, through DAL_User.
            new DAL_User().save_medicin_settings(DAL_General.Entered_user);
        }

        private void dgv_medicin_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!this.is_load_finish)
                return;
            // Every column is included, hidden ones too, ordered by DisplayIndex. The flags part
            // after '/' is kept unchanged.
            string order = string.Join(",", this.dgv_medicin.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            DAL_General.Entered_user.medicin_settings = order + "/" + DAL_General.Entered_user.medicin_settings.Split('/')[1];
        }

        private void cbo_view_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.current_view = this.cbo_view_type.SelectedIndex;
            this.Filter();
        }

        private void txt_search_name_TextChanged(object sender, EventArgs e)
        {
            this.Filter();
        }

        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            this.Filter();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // The rebuilt tree holds new nodes, so the old selection is cleared, and with it the
            // company filter.
            this.Fill_Tree();
            this.current_select_node = null;
            this.Load_List();
        }

        private void trv_catagory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.current_select_node = e.Node;
            // Unticking fires chk_all_CheckedChanged, which already filters. The explicit call
            // covers the case where the box was already unticked.
            this.chk_all.Checked = false;
            this.Filter();
        }

        private void trv_catagory_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter gives the keyboard the same effect as a double-click on the selected node.
            if (e.KeyCode == Keys.Enter && this.trv_catagory.SelectedNode != null)
                this.trv_catagory_NodeMouseDoubleClick(sender, new TreeNodeMouseClickEventArgs(this.trv_catagory.SelectedNode, MouseButtons.Left, 2, 0, 0));
        }

        private void txt_catagory_search_Enter(object sender, EventArgs e)
        {
            // The grey prompt text acts as a placeholder and is removed when the box gets focus.
            if (this.txt_catagory_search.Text == "ادخل اسم المجموعة")
            {
                this.txt_catagory_search.Text = "";
                this.txt_catagory_search.ForeColor = Color.Black;
            }
        }

        private void txt_catagory_search_Leave(object sender, EventArgs e)
        {
            if (this.txt_catagory_search.Text.Length == 0)
            {
                this.txt_catagory_search.ForeColor = Color.Silver;
                this.txt_catagory_search.Text = "ادخل اسم المجموعة";
            }
        }

        /// <summary>
        /// Selects the first category whose name holds the search text.
        /// </summary>
        private void txt_catagory_search_TextChanged(object sender, EventArgs e)
        {
            // An empty box or the placeholder text must not move the selection.
            if (this.txt_catagory_search.Text.Length == 0 || this.txt_catagory_search.Text == "ادخل اسم المجموعة")
                return;
            // Only top-level nodes are searched. The match is case-sensitive, and the first node
            // that contains the text wins.
            foreach (TreeNode node in this.trv_catagory.Nodes)
                if (node.Text.Contains(this.txt_catagory_search.Text))
                {
                    this.current_search_node = node;
                    this.trv_catagory.SelectedNode = node;
                    node.EnsureVisible();
                    return;
                }
        }

        private void contx_category_Opening(object sender, CancelEventArgs e)
        {
            this.men_category_edit.Enabled = this.men_category_delete.Enabled = this.trv_catagory.SelectedNode != null;
        }

        /// <summary>
        /// A new category is named in place; it is stored when its name is accepted.
        /// </summary>
        private void men_catgory_level1_new_Click(object sender, EventArgs e)
        {
            // A null Tag marks the node as not yet stored. The label-edit handlers use it to
            // choose insert or rename, and to remove a discarded node.
            TreeNode node = this.trv_catagory.Nodes.Add("");
            this.trv_catagory.SelectedNode = node;
            // Label editing is switched on only for this edit; trv_catagory_AfterLabelEdit
            // switches it off again.
            this.trv_catagory.LabelEdit = true;
            node.BeginEdit();
        }

        private void men_category_edit_Click(object sender, EventArgs e)
        {
            if (this.trv_catagory.SelectedNode == null)
                return;
            this.trv_catagory.LabelEdit = true;
            this.trv_catagory.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// An empty name or the name of another category is refused.
        /// </summary>
        private void trv_catagory_ValidateLabelEdit(object sender, TreeEx.TreeLE.ValidateLabelEditEventArgs e)
        {
            // The trimmed label is compared exactly against every other top-level node.
            foreach (TreeNode node in this.trv_catagory.Nodes)
                if (node != e.Node && node.Text == e.Label.Trim())
                    e.Cancel = true;
            if (e.Label.Trim().Length == 0)
                e.Cancel = true;
            if (e.Cancel)
            {
                MessageBox.Show("اسم المجموعة فارغ او موجود مسبقا", "المجموعات", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A refused new node is removed; a refused rename keeps its node.
                if (e.Node.Tag == null)
                    e.Node.Remove();
            }
        }

        private void trv_catagory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            this.trv_catagory.LabelEdit = false;
            // The label is null when the edit was cancelled or the text was left unchanged. A new
            // node dropped this way is removed, since it was never stored.
            if (e.Label == null)
            {
                if (e.Node.Tag == null)
                    e.Node.Remove();
                return;
            }
            if (e.Node.Tag == null)
                this.dal_com.company_new(e.Label.Trim());
            else
                this.dal_com.company_rename((int)e.Node.Tag, e.Label.Trim());
            // The edit is cancelled on the node because the tree is rebuilt from the database on
            // the next line anyway.
            e.CancelEdit = true;
            this.btn_refresh_Click(sender, e);
        }

        private void men_category_delete_Click(object sender, EventArgs e)
        {
            // A node without a Tag has no stored company to delete.
            if (this.trv_catagory.SelectedNode == null || this.trv_catagory.SelectedNode.Tag == null)
                return;
            if (MessageBox.Show("هل تريد حذف المجموعة " + this.trv_catagory.SelectedNode.Text, "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.dal_com.company_delete((int)this.trv_catagory.SelectedNode.Tag);
            this.btn_refresh_Click(sender, e);
        }

        private void men_new_Click(object sender, EventArgs e)
        {
            // The card gets the chosen company as its default, or 0 when none is chosen. The 0
            // passed as the first argument asks for a new medicine.
            int com_id = this.current_select_node == null ? 0 : (int)this.current_select_node.Tag;
            // The list is reloaded only when the card closes with OK.
            if (new frm_Medicin_Card(0, com_id).ShowDialog(this) == DialogResult.OK)
                this.Load_List();
        }

        private void men_edit_Click(object sender, EventArgs e)
        {
            // The second argument is 0 because an existing medicine keeps its own company.
            if (this.Current_Medicin() != 0 && new frm_Medicin_Card(this.Current_Medicin(), 0).ShowDialog(this) == DialogResult.OK)
                this.Load_List();
        }

        private void dgv_medicin_DoubleClick(object sender, EventArgs e)
        {
            this.men_edit_Click(sender, e);
        }

        private void men_delete_Click(object sender, EventArgs e)
        {
            if (this.Current_Medicin() == 0)
                return;
            if (MessageBox.Show("هل تريد حذف المادة " + this.dgv_medicin.CurrentRow.Cells["med_name"].Value, "حذف المادة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.dal_med.Medicin_Delete(this.Current_Medicin());
            this.Load_List();
        }

        private void men_material_movment_Click(object sender, EventArgs e)
        {
            if (this.Current_Medicin() == 0)
                return;
            // The movement covers 1 January of the current year through today.
            frm_Finanical_surplus_info frm = new frm_Finanical_surplus_info(this.dal_med.Material_Movement(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today, this.Current_Medicin()), 1);
            frm.MdiParent = base.MdiParent;
            frm.Show();
        }

        private void men_buy_new_Click(object sender, EventArgs e)
        {
            this.Open_Bill(0);
        }

        private void men_sell_new_Click(object sender, EventArgs e)
        {
            this.Open_Bill(2);
        }

        /// <summary>
        /// A new bill of the kind (0 purchase, 2 sale) starting with the selected medicine.
        /// </summary>
        private void Open_Bill(int bil_kind)
        {
            if (this.Current_Medicin() == 0)
                return;
            frm_Bill frm = new frm_Bill(bil_kind, this.Current_Medicin());
            frm.MdiParent = base.MdiParent;
            frm.Show();
        }

        private void tsb_customize_Click(object sender, EventArgs e)
        {
            new frm_Medicin_Customize().ShowDialog(this);
            // Before the first load the grid has no columns to look up, so the new choices only
            // take effect after a load.
            if (this.dt_med.Columns.Count > 0)
                this.Show_Fields();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // DefaultView.ToTable gives only the rows that pass the current filter.
            reportview_dgv_medicin frm = new reportview_dgv_medicin(this.dt_med.DefaultView.ToTable(), this.dgv_medicin, this.dgv_medicin);
            frm.MdiParent = base.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Writes the shown columns of the list, in their order, to an Excel file the user picks.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The table is registered in a DataSet named "DS" under the name "D", and that source
            // must be enabled before the report is prepared.
            System.Data.DataTable list = new System.Data.DataTable("D");
            var columns = this.dgv_medicin.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            foreach (DataGridViewColumn column in columns)
                list.Columns.Add(column.Name, this.dt_med.Columns[column.Name].DataType).Caption = column.HeaderText;
            // Rows come from the DefaultView, so only the filtered rows are exported, in view
            // order.
            foreach (DataRowView row in this.dt_med.DefaultView)
                list.Rows.Add(columns.Select(c => row[c.Name]).ToArray());
            DataSet data = new DataSet();
            data.Tables.Add(list);
            FastReport.Report report = new FastReport.Report();
            report.RegisterData(data, "DS");
            report.GetDataSource("D").Enabled = true;
            // The report's "header" parameter takes the window title.
            report.SetParameterValue("header", base.Text);
            report.Prepare();
            reportview_dgv.Export_Report(report, new FastReport.Export.OoXML.Excel2007Export(), "Excel|*.xlsx");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmd_close_Execute(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmd_min_Execute(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void cmd_max_Execute(object sender, EventArgs e)
        {
            // Toggles between maximized and normal.
            base.WindowState = base.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
