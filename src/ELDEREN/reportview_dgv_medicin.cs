/*
 * Shows a data table as a FastReport preview, with the columns and page settings chosen by the
 * user. The constructor reads the saved 'medicin' settings row and a '#'-separated print-option
 * string into the setting controls. It turns boolean columns into text, copies the table into a
 * dataset and adds one checkbox per visible grid column to flow_panel, then calls Fill_Report.
 * Fill_Report passes the table, the checkboxes and the setting controls to
 * reportview_dgv.Show_Report and keeps the returned report, which the export buttons and
 * FormClosed use. btn_ok saves the settings and then rebuilds the report, while btn_refresh only
 * rebuilds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Export.Pdf;
using FastReport.Export.OoXML;



namespace ELDEREN
{
    public partial class reportview_dgv_medicin : ComponentFactory.Krypton.Toolkit.KryptonForm
    {

        /// <summary>
        /// dt supplies the report rows, dgv supplies the column names, headers and visibility for
        /// the checkboxes, and export_dgv is only stored in dgv_for_export.
        /// </summary>
        public reportview_dgv_medicin(DataTable dt, ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv, ComponentFactory.Krypton.Toolkit.KryptonDataGridView export_dgv)
        {
            this.InitializeComponent();
            // ControlBox is false in the designer, so these Krypton caption buttons act as the
            // form's window controls.
            c_min.Click += new System.EventHandler(this.Min_Click);
            c_max.Click += new System.EventHandler(this.Max_Click);
            c_close.Click += new System.EventHandler(this.Close_Click);

            dgv_native = dgv;
            dt_native = dt;
            dgv_for_export = export_dgv;

            // Any failure here, such as a missing settings row, fewer than nine option fields or a
            // non-numeric value, is shown in a message, and the form keeps its designer defaults
            // with no report filled.
            try
            {
                // Only the first row is read: its comma-separated fields value names the columns
                // to pre-check, and its header value fills the header box.
                DataTable setting_form = DAL.DAL_General.select("select * from setting_forms where form_name='medicin'");
                // Indexes used below: 0 orientation, 1 left margin, 2 top margin, 3 font name, 4
                // font size, 5 font style code, 6 row height, 7 and 8 header and footer colours.
                options = DAL.DAL_General.dgv_print_option.Split('#');
                string strfields = setting_form.Rows[0]["fields"].ToString();
                string[] arrfields = strfields.Split(',');
                this.txt_header.Text =setting_form.Rows[0]["header"].ToString();

              
                // The value 210 selects vertical, and any other number selects horizontal.
                if (int.Parse(this.options[0]) == 210)
                    this.rdo_vertical.Checked = true;
                else
                    this.rdo_horizonal.Checked = true;

                // The designer sets no range, so NumericUpDown keeps its 0–100 default; a stored
                // value outside it throws and ends up in the catch below.
                this.num_margin_left.Value = int.Parse(this.options[1]);
                this.num_margin_top.Value = int.Parse(this.options[2]);

                // Style code 1 gives bold and 2 gives italic. Any other code leaves txt_font with
                // its designer font, so options[3] and options[4] are ignored.
                if (int.Parse(this.options[5]) == 1)
                    this.txt_font.Font = new Font(this.options[3], float.Parse(this.options[4]), FontStyle.Bold);
                else if (int.Parse(this.options[5]) == 2)
                    this.txt_font.Font = new Font(this.options[3], float.Parse(this.options[4]), FontStyle.Italic);

                this.num_heigh.Value = int.Parse(this.options[6]);
                // FromArgb(int) unpacks one 32-bit ARGB value; for example -1 is opaque white.
                this.kry_topcolor.SelectedColor = System.Drawing.Color.FromArgb(int.Parse(this.options[7]));
                this.kry_tailcolor.SelectedColor = System.Drawing.Color.FromArgb(int.Parse(this.options[8]));


                // Collects the names of retyped columns joined by commas, for example "a,b".
                string boolstrfields = "";
                // Changing DataType is only allowed while the column holds no data, so the columns
                // are retyped on an empty clone and the rows are loaded into it below.
                DataTable dt_rows = dt;
                dt = dt.Clone();
                foreach (System.Data.DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(System.Boolean))
                    {

                        dt.Columns[dc.ColumnName].DataType = typeof(System.String);
                        if (boolstrfields.Length > 0)
                            boolstrfields += ",";
                        boolstrfields += dc.ColumnName;
                    }
                }
                // Rows are loaded through a reader so the existing values are stored under the new
                // string type, for example "True".
                dt.Load(dt_rows.CreateDataReader(), LoadOption.OverwriteChanges);
                if (boolstrfields.Length > 0)
                {
                    string[] boolfileds = boolstrfields.Split(',');
                    for (int i = 0; i < boolfileds.Length; i++)
                    {
                        // A value whose text is "true" in any case becomes "نعم"; False, DBNull
                        // and anything else become an empty string.
                        foreach (DataRow dtr in dt.Rows)
                            if (dtr[boolfileds[i]].ToString().ToLower() == "true")
                                dtr[boolfileds[i]] = "نعم";
                            else
                                dtr[boolfileds[i]] = "";
                    }

                }
                // The dataset gets its own copy of the table, named "Products" in namespace "DS".
                dataset.Tables.Clear();
                dataset = new DataSet();
                dataset.Namespace = "DS";
                dt.TableName = "Products";
                dataset.Tables.Add(dt.Copy());


              
                flow_panel.Controls.Clear();
                // The serial-number box, tagged "sn", is always added first and always checked;
                // the loop after it can only set it checked again.
                CheckBox c = new CheckBox();
                c.Width = 150;
                c.Height = 20;
                c.Width = 150;
                c.Height = 20;
                c.RightToLeft = RightToLeft.Yes;
                c.Checked = true;
                c.Text = "م";
                c.Tag = "sn";
                flow_panel.Controls.Add(c);
                for (int i = 0; i < arrfields.Length; i++)
                    if (arrfields[i] == "sn")
                        c.Checked = true;

                // Each visible grid column gets one box in column order: Text holds the header and
                // Tag holds the column name, which the saved fields list is matched against. For
                // example, fields "sn,med_name" checks the serial box and the med_name box.
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    if (dgv.Columns[j].Visible)
                    {
                        CheckBox cbTmp = new CheckBox();
                        cbTmp.Width = 150;
                        cbTmp.Height = 20;
                        cbTmp.RightToLeft = RightToLeft.Yes;
                        cbTmp.Text = dgv.Columns[j].HeaderText;
                        cbTmp.Tag = dgv.Columns[j].Name;
                        for (int i = 0; i < arrfields.Length; i++)
                            if (arrfields[i] == dgv.Columns[j].Name)
                                cbTmp.Checked = true;
                        flow_panel.Controls.Add(cbTmp);
                        // med_color is always checked and hidden, so the saved fields list cannot
                        // remove it.
                        if (dgv.Columns[j].Name == "med_color")
                        {
                            cbTmp.Checked = true;
                            cbTmp.Visible = false;
                        }
                    }

                }
                // Moving pnl_buttons into the flow panel puts the apply and close buttons after
                // the last checkbox.
                flow_panel.Controls.Add(pnl_buttons);

                Fill_Report();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Fill_Report()
        {
            // Every call replaces report with the new one, which the export buttons and FormClosed
            // then use.
            report = reportview_dgv.Show_Report(previewControl1, dataset.Tables[0], null, flow_panel, txt_header.Text, rdo_vertical.Checked,
                num_margin_left.Value, num_margin_top.Value, txt_font.Font, num_heigh.Value, kry_topcolor.SelectedColor, kry_tailcolor.SelectedColor);
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Fill_Report();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Saves under "medicin", the same form_name the constructor reads, then rebuilds the
            // preview with the new values and hides the panel.
            reportview_dgv.Save_Settings("medicin", flow_panel, txt_header.Text, reportview_dgv.Print_Options(rdo_vertical.Checked, num_margin_left.Value,
                num_margin_top.Value, txt_font.Font, num_heigh.Value, kry_topcolor.SelectedColor, kry_tailcolor.SelectedColor));
            Fill_Report();
            grp_setting.Visible = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Exports whatever report the last Fill_Report produced; this stays null if the
            // constructor failed before reaching it.
            reportview_dgv.Export_Report(report, new Excel2007Export(), "Excel|*.xlsx");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            reportview_dgv.Export_Report(report, new PDFExport(), "PDF|*.pdf");
        }

        private void tsb_tail_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the settings panel above the preview, which fills the form.
            grp_setting.Visible = !grp_setting.Visible;
            grp_setting.BringToFront();
        }

        private void txt_font_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font, and cancelling leaves it unchanged;
            // Fill_Report and Print_Options read txt_font.Font.
            using (FontDialog dialog = new FontDialog { Font = txt_font.Font })
                if (dialog.ShowDialog() == DialogResult.OK)
                    txt_font.Font = dialog.Font;
        }

        private void rdo_vertical_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share a group box, so one check change fires both handlers and exactly
            // one orientation picture stays visible.
            pnl_vert.Visible = rdo_vertical.Checked;
        }

        private void rdo_horizonal_CheckedChanged(object sender, EventArgs e)
        {
            pnl_horiz.Visible = rdo_horizonal.Checked;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            grp_setting.Visible = false;
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void Max_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal; the form opens maximized.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void reportview_dgv_Load(object sender, EventArgs e)
        {
        }

        private void reportview_dgv_FormClosed(object sender, FormClosedEventArgs e)
        {
            // report is null when Fill_Report never ran, for example after a failure in the
            // constructor.
            if (report != null)
                report.Dispose();
        }
    }
}
