namespace ELDEREN
{
    partial class frm_Finanical_surplus_info
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Finanical_surplus_info));
            this.dgv_materials = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.cmd_max = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmd_close = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmd_min = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgv_sumry = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.bin_down = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sumry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).BeginInit();
            this.bin_down.SuspendLayout();
            this.SuspendLayout();
            this.dgv_materials.AllowUserToAddRows = false;
            this.dgv_materials.AllowUserToDeleteRows = false;
            this.dgv_materials.AllowUserToResizeRows = false;
            this.dgv_materials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_materials.ColumnHeadersHeight = 45;
            this.dgv_materials.Location = new System.Drawing.Point(-3, 3);
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.ReadOnly = true;
            this.dgv_materials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_materials.Size = new System.Drawing.Size(1209, 357);
            this.dgv_materials.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgv_materials.StateCommon.DataCell.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_materials.StateCommon.HeaderColumn.Content.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dgv_materials.StateCommon.HeaderColumn.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_materials.StateCommon.HeaderColumn.Content.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_materials.TabIndex = 209;
            this.dgv_materials.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_materials_CellMouseDoubleClick);
            // 
            // cmd_max
            // 
            this.cmd_max.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_max.ImageSmall")));
            this.cmd_max.Execute += new System.EventHandler(this.cmd_max_Execute);
            // 
            // cmd_close
            // 
            this.cmd_close.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_close.ImageSmall")));
            this.cmd_close.Execute += new System.EventHandler(this.cmd_close_Execute);
            // 
            // cmd_min
            // 
            this.cmd_min.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cmd_min.ImageSmall")));
            this.cmd_min.Execute += new System.EventHandler(this.cmd_min_Execute);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny1.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny1.KryptonCommand = this.cmd_min;
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.buttonSpecAny1.UniqueName = "1BDC84B04B284DA1A9B748BA1A0293E0";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny2.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny2.KryptonCommand = this.cmd_max;
            this.buttonSpecAny2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMax;
            this.buttonSpecAny2.UniqueName = "BC5A6A6A09654026AFA3D58073370D18";
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny3.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny3.KryptonCommand = this.cmd_close;
            this.buttonSpecAny3.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.buttonSpecAny3.UniqueName = "C46CEBE0F2DF49EB88A359E9AF7898C8";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.dgv_sumry);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Controls.Add(this.txt_search);
            this.kryptonPanel1.Controls.Add(this.bin_down);
            this.kryptonPanel1.Controls.Add(this.dgv_materials);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1209, 439);
            this.kryptonPanel1.TabIndex = 210;
            // 
            // dgv_sumry
            // 
            this.dgv_sumry.AllowUserToAddRows = false;
            this.dgv_sumry.AllowUserToDeleteRows = false;
            this.dgv_sumry.AllowUserToResizeRows = false;
            this.dgv_sumry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_sumry.ColumnHeadersHeight = 45;
            this.dgv_sumry.ColumnHeadersVisible = false;
            this.dgv_sumry.Location = new System.Drawing.Point(-1, 366);
            this.dgv_sumry.Name = "dgv_sumry";
            this.dgv_sumry.ReadOnly = true;
            this.dgv_sumry.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgv_sumry.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_sumry.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv_sumry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sumry.Size = new System.Drawing.Size(1209, 28);
            this.dgv_sumry.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgv_sumry.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.DimGray;
            this.dgv_sumry.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.Black;
            this.dgv_sumry.StateCommon.DataCell.Border.ColorAngle = 10F;
            this.dgv_sumry.StateCommon.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.dgv_sumry.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dgv_sumry.StateCommon.DataCell.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_sumry.StateCommon.HeaderColumn.Content.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dgv_sumry.StateCommon.HeaderColumn.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_sumry.StateCommon.HeaderColumn.Content.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dgv_sumry.TabIndex = 2098;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Image = global::ELDEREN.Properties.Resources.search;
            this.label3.Location = new System.Drawing.Point(595, 410);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 2097;
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(592, 406);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(200, 21);
            this.txt_search.TabIndex = 2096;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // bin_down
            // 
            this.bin_down.AddNewItem = null;
            this.bin_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bin_down.AutoSize = false;
            this.bin_down.BackColor = System.Drawing.Color.Transparent;
            this.bin_down.CountItem = null;
            this.bin_down.DeleteItem = null;
            this.bin_down.Dock = System.Windows.Forms.DockStyle.None;
            this.bin_down.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bin_down.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bin_down.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bin_down.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_print});
            this.bin_down.Location = new System.Drawing.Point(-1, 394);
            this.bin_down.MoveFirstItem = null;
            this.bin_down.MoveLastItem = null;
            this.bin_down.MoveNextItem = null;
            this.bin_down.MovePreviousItem = null;
            this.bin_down.Name = "bin_down";
            this.bin_down.PositionItem = null;
            this.bin_down.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bin_down.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bin_down.Size = new System.Drawing.Size(188, 49);
            this.bin_down.TabIndex = 2095;
            this.bin_down.Text = "bindingNavigator2";
            // 
            // btn_print
            // 
            this.btn_print.AutoSize = false;
            this.btn_print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.Name = "btn_print";
            this.btn_print.RightToLeftAutoMirrorImage = true;
            this.btn_print.Size = new System.Drawing.Size(35, 33);
            this.btn_print.Text = "Move first";
            this.btn_print.ToolTipText = "طباعة";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // frm_Finanical_surplus_info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny2,
            this.buttonSpecAny3});
            this.ClientSize = new System.Drawing.Size(1209, 439);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "frm_Finanical_surplus_info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.Text = "تفاصيل حركة المواد";
            this.Load += new System.EventHandler(this.frm_Finanical_surplus_info_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sumry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).EndInit();
            this.bin_down.ResumeLayout(false);
            this.bin_down.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_materials;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_max;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_close;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_min;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.BindingNavigator bin_down;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_search;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_sumry;
    }
}
