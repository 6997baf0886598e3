namespace ELDEREN
{
    partial class frm_Bill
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbl_account = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbo_account = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lbl_date = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_currency = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbo_currency = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.dgv_details = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.med_name = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.det_unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.det_quntity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.det_show = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.det_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.det_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.det_enddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_cost = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmd_close = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.cmd_min = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lbl_account);
            this.kryptonPanel1.Controls.Add(this.cbo_account);
            this.kryptonPanel1.Controls.Add(this.lbl_date);
            this.kryptonPanel1.Controls.Add(this.dtp_date);
            this.kryptonPanel1.Controls.Add(this.lbl_currency);
            this.kryptonPanel1.Controls.Add(this.cbo_currency);
            this.kryptonPanel1.Controls.Add(this.dgv_details);
            this.kryptonPanel1.Controls.Add(this.btn_save);
            this.kryptonPanel1.Controls.Add(this.btn_cost);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(760, 420);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lbl_account
            // 
            this.lbl_account.Location = new System.Drawing.Point(690, 12);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Size = new System.Drawing.Size(60, 20);
            this.lbl_account.TabIndex = 0;
            this.lbl_account.Values.Text = "الحساب";
            // 
            // cbo_account
            // 
            this.cbo_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_account.Location = new System.Drawing.Point(480, 10);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_account.Size = new System.Drawing.Size(200, 21);
            this.cbo_account.TabIndex = 1;
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(410, 12);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(60, 20);
            this.lbl_date.TabIndex = 2;
            this.lbl_date.Values.Text = "التاريخ";
            // 
            // dtp_date
            // 
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(280, 10);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(120, 20);
            this.dtp_date.TabIndex = 3;
            // 
            // lbl_currency
            // 
            this.lbl_currency.Location = new System.Drawing.Point(210, 12);
            this.lbl_currency.Name = "lbl_currency";
            this.lbl_currency.Size = new System.Drawing.Size(60, 20);
            this.lbl_currency.TabIndex = 4;
            this.lbl_currency.Values.Text = "العملة";
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.Location = new System.Drawing.Point(60, 10);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_currency.Size = new System.Drawing.Size(140, 21);
            this.cbo_currency.TabIndex = 5;
            // 
            // dgv_details
            // 
            this.dgv_details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_details.AutoGenerateColumns = false;
            this.dgv_details.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_details.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.med_name,
            this.det_unit,
            this.det_quntity,
            this.det_show,
            this.det_price,
            this.det_cost,
            this.det_enddate});
            this.dgv_details.Location = new System.Drawing.Point(3, 42);
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_details.Size = new System.Drawing.Size(754, 330);
            this.dgv_details.TabIndex = 6;
            // 
            // med_name
            // 
            this.med_name.DataPropertyName = "med_name";
            this.med_name.FillWeight = 200F;
            this.med_name.HeaderText = "المادة";
            this.med_name.Name = "med_name";
            // 
            // det_unit
            // 
            this.det_unit.DataPropertyName = "det_unit";
            this.det_unit.HeaderText = "الوحدة";
            this.det_unit.Items.AddRange(new object[] {
            "علبة",
            "فرط"});
            this.det_unit.Name = "det_unit";
            // 
            // det_quntity
            // 
            this.det_quntity.DataPropertyName = "det_quntity";
            this.det_quntity.HeaderText = "الكمية";
            this.det_quntity.Name = "det_quntity";
            // 
            // det_show
            // 
            this.det_show.DataPropertyName = "det_show";
            this.det_show.HeaderText = "الهدايا";
            this.det_show.Name = "det_show";
            // 
            // det_price
            // 
            this.det_price.DataPropertyName = "det_price";
            this.det_price.HeaderText = "السعر";
            this.det_price.Name = "det_price";
            // 
            // det_cost
            // 
            this.det_cost.DataPropertyName = "det_cost";
            this.det_cost.HeaderText = "الكلفة";
            this.det_cost.Name = "det_cost";
            this.det_cost.ReadOnly = true;
            // 
            // det_enddate
            // 
            this.det_enddate.DataPropertyName = "det_enddate";
            this.det_enddate.HeaderText = "الصلاحية";
            this.det_enddate.Name = "det_enddate";
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Location = new System.Drawing.Point(660, 380);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 30);
            this.btn_save.TabIndex = 7;
            this.btn_save.Values.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cost
            // 
            this.btn_cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cost.Enabled = false;
            this.btn_cost.Location = new System.Drawing.Point(560, 380);
            this.btn_cost.Name = "btn_cost";
            this.btn_cost.Size = new System.Drawing.Size(90, 30);
            this.btn_cost.TabIndex = 8;
            this.btn_cost.Values.Text = "الكلفة";
            this.btn_cost.Click += new System.EventHandler(this.btn_cost_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.Execute += new System.EventHandler(this.cmd_close_Execute);
            // 
            // cmd_min
            // 
            this.cmd_min.Execute += new System.EventHandler(this.cmd_min_Execute);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny1.KryptonCommand = this.cmd_min;
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.buttonSpecAny1.UniqueName = "5E0C2B7A1F2D4C0A9B4E6D3F8A1C2B3D";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.buttonSpecAny2.KryptonCommand = this.cmd_close;
            this.buttonSpecAny2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.buttonSpecAny2.UniqueName = "9A7D3E2C6B1F4E8DA5C0B2D4F6E8A0C1";
            // 
            // frm_Bill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny2});
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "frm_Bill";
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_account;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbo_account;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_date;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbl_currency;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbo_currency;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_details;
        private System.Windows.Forms.DataGridViewComboBoxColumn med_name;
        private System.Windows.Forms.DataGridViewComboBoxColumn det_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn det_quntity;
        private System.Windows.Forms.DataGridViewTextBoxColumn det_show;
        private System.Windows.Forms.DataGridViewTextBoxColumn det_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn det_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn det_enddate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_cost;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_close;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand cmd_min;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
    }
}
