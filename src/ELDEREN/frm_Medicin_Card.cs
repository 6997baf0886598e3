/*
 * Shows one medicine's fields as caption and edit-box pairs in a two-column table, with each box
 * bound to the single row of dt_med, and stores that row on save. The constructor loads the row,
 * or builds a blank one for a new medicine, then adds a caption and a box for each column in
 * column order. Saving first ends the row's edit, then checks the name and the company before
 * handing the row to DAL_Medicin.
 */
namespace ELDEREN
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The card of a medicine, new when med_id is 0: one box for each of its fields, captioned as
    /// the catalogue's fields are.
    /// </summary>
    public partial class frm_Medicin_Card : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private TableLayoutPanel tbl_fields;
        private KryptonButton btn_save;
        private KryptonButton btn_close;
        private DAL.DAL_Medicin dal_med = new DAL.DAL_Medicin();
        private DataTable dt_med;
        private int med_id;

        public frm_Medicin_Card(int med_id, int com_id)
        {
            this.InitializeComponent();
            this.med_id = med_id;
            this.dt_med = this.dal_med.Medicin_Get(med_id);
            // A new medicine gets empty strings, false and 0, then one part per unit and the
            // caller's company.
            if (med_id == 0)
            {
                DataRow row = this.dt_med.NewRow();
                foreach (DataColumn column in this.dt_med.Columns)
                    row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(bool) ? (object)false : 0;
                row["med_unit2_num"] = 1;
                row["com_id"] = com_id;
                this.dt_med.Rows.Add(row);
            }
            foreach (DataColumn column in this.dt_med.Columns)
            {
                // med_id gets no box; the field of the same name is what Medicin_Save receives.
                if (column.ColumnName == "med_id")
                    continue;
                // A caption's text sits in field_names at the position of the field's entry in
                // DAL_Medicin.fields, and the two id columns use their name entries instead. A
                // column missing from fields gives -1, and the indexing then throws.
                string field = column.ColumnName == "com_id" ? "com_name" : column.ColumnName == "cur_id" ? "cur_name" : column.ColumnName;
                this.tbl_fields.Controls.Add(new Label { Text = frm_Medicin_Customize.field_names[Array.IndexOf(DAL.DAL_Medicin.fields, field)], AutoSize = true, Anchor = AnchorStyles.Right });
                // Each caption is added just before its box, so the two-column table puts them
                // side by side on one row.
                this.tbl_fields.Controls.Add(this.Field_Box(column));
            }
        }

        /// <summary>
        /// A list for the company and the currency, a tick for a yes/no field, else a text box;
        /// each bound to the medicine's row.
        /// </summary>
        private Control Field_Box(DataColumn column)
        {
            Control box;
            if (column.ColumnName == "com_id" || column.ColumnName == "cur_id")
            {
                ComboBox list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                list.DataSource = column.ColumnName == "com_id" ? new DAL.DAL_company().company_all() : DAL.DAL_General.dt_currency.Copy();
                list.DisplayMember = column.ColumnName == "com_id" ? "com_name" : "cur_name";
                // ValueMember equals the bound column's name, so the company list must carry
                // com_id and the currency list cur_id.
                list.ValueMember = column.ColumnName;
                list.DataBindings.Add("SelectedValue", this.dt_med, column.ColumnName);
                box = list;
            }
            else if (column.DataType == typeof(bool))
            {
                box = new CheckBox();
                // OnPropertyChanged writes each tick or keystroke into the row at once, rather
                // than when the box loses focus.
                box.DataBindings.Add("Checked", this.dt_med, column.ColumnName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                box = new TextBox();
                box.DataBindings.Add("Text", this.dt_med, column.ColumnName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            box.Name = column.ColumnName;
            box.Width = 220;
            return box;
        }

        /// <summary>
        /// btn_close is the CancelButton, so Escape or that button ends a dialog with
        /// DialogResult.Cancel and nothing is saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.tbl_fields = new TableLayoutPanel();
            this.btn_save = new KryptonButton();
            this.btn_close = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize) this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            base.SuspendLayout();
            this.kryptonPanel1.Controls.Add(this.tbl_fields);
            this.kryptonPanel1.Controls.Add(this.btn_save);
            this.kryptonPanel1.Controls.Add(this.btn_close);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            this.tbl_fields.AutoScroll = true;
            this.tbl_fields.ColumnCount = 2;
            this.tbl_fields.Location = new Point(8, 8);
            this.tbl_fields.Name = "tbl_fields";
            this.tbl_fields.Size = new Size(384, 480);
            this.tbl_fields.TabIndex = 0;
            this.btn_save.Location = new Point(104, 496);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90, 30);
            this.btn_save.TabIndex = 1;
            this.btn_save.Values.Text = "حفظ";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_close.DialogResult = DialogResult.Cancel;
            this.btn_close.Location = new Point(8, 496);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(90, 30);
            this.btn_close.TabIndex = 2;
            this.btn_close.Values.Text = "اغلاق";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_close;
            base.ClientSize = new Size(400, 534);
            base.Controls.Add(this.kryptonPanel1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_Medicin_Card";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بطاقة المادة";
            ((System.ComponentModel.ISupportInitialize) this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// A card without a name or a group is refused; otherwise the medicine is stored.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            base.BindingContext[this.dt_med].EndCurrentEdit();
            if (this.dt_med.Rows[0]["med_name"].ToString().Trim().Length == 0)
            {
                MessageBox.Show("ادخل اسم المادة", "بطاقة المادة", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new card carries the caller's com_id, which may be 0, so both DBNull and 0 are
            // refused.
            if (Convert.IsDBNull(this.dt_med.Rows[0]["com_id"]) || Convert.ToInt32(this.dt_med.Rows[0]["com_id"]) == 0)
            {
                MessageBox.Show("اختر المجموعة", "بطاقة المادة", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // med_id is 0 for a new card, as set up in the constructor. Setting DialogResult
            // closes the form when it is shown as a dialog.
            this.dal_med.Medicin_Save(this.med_id, this.dt_med.Rows[0]);
            base.DialogResult = DialogResult.OK;
        }
    }
}
