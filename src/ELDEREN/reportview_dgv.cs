/*
 * Shows a table as a FastReport preview in which the user picks the printed columns, page
 * orientation, margins, font, row height, colours and a header, then exports it or saves those
 * choices. The constructor reads the stored column list and header from setting_forms and the
 * '#'-separated options from DAL.DAL_General.dgv_print_option. It turns bool columns into text,
 * adds one check box per visible grid column to flow_panel, and calls Fill_Report. Show_Report
 * builds the report from the ticked columns; the report it returns sits in the report field until
 * the exports use it or FormClosed disposes it. Save_Settings stores an options string from
 * Print_Options in the order the constructor parses it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using System.Data;
using System.Linq;
using FastReport.Export.OoXML;
using FastReport.Utils;
using FastReport.Export;
using FastReport.Data;
using ComponentFactory.Krypton.Toolkit;

namespace ELDEREN
{
    public partial class reportview_dgv : KryptonForm
    {
        /// <summary>
        /// Replaced by the grid given to the constructor; only its visible columns get a check box.
        /// </summary>
        public KryptonDataGridView dgv_native = new KryptonDataGridView();
        public KryptonDataGridView dgv_export = new KryptonDataGridView();
        /// <summary>
        /// Holds one copy of the converted table, named "D". Fill_Report always reads its first
        /// table, so a redraw reuses the converted rows without repeating the bool conversion.
        /// </summary>
        DataSet dataset = new DataSet();
        DataTable dt_summury = null;
        DataTable dt_native = null;
        string form_name = "";
        string[] options;
        /// <summary>
        /// The last prepared report. The export buttons read it and FormClosed disposes it; it
        /// stays null if the constructor fails before Fill_Report.
        /// </summary>
        Report report = null;
        public reportview_dgv(DataTable dt, KryptonDataGridView dgv, DataTable dt_summury, string report_name, KryptonDataGridView dgv_export)
        {
            InitializeComponent();

            this.c_min.Click += new System.EventHandler(this.Min_Click);
            this.c_max.Click += new System.EventHandler(this.Max_Click);
            this.c_close.Click += new System.EventHandler(this.Close_Click);

            dgv_native = dgv;
            dt_native = dt;
            this.dgv_export = dgv_export;
            this.dt_summury = dt_summury;
            form_name = report_name;
            // Any failure lands in the catch and shows only its message, leaving the form with
            // whatever was set so far. For example, a form_name with no setting_forms row makes
            // Rows[0] throw, so no boxes and no report appear.
            try
            {
                DataTable dt_temp = DAL.DAL_General.select("select * from setting_forms where form_name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(form_name ?? "") + "'");
                // Fields in order: page width, left margin, top margin, font name, font size,
                // style code, row height, header colour, tail colour. An example is
                // "210#10#15#Tahoma#9#1#20#…".
                options = DAL.DAL_General.dgv_print_option.Split(new char[] { '#' });
                string[] field = dt_temp.Rows[0]["fields"].ToString().Split(',');
                txt_header.Text = dt_temp.Rows[0]["header"].ToString();

                // 210 is the width Print_Options writes for portrait; any other value, such as
                // 297, selects landscape.
                if (int.Parse(options[0]) == 210)
                    rdo_vertical.Checked = true;
                else
                    rdo_horizonal.Checked = true;
                // The designer sets no Minimum or Maximum, so the NumericUpDown defaults of 0 to
                // 100 apply. A stored value of 120 throws and ends the setup in the catch.
                num_margin_left.Value = int.Parse(options[1]);
                num_margin_top.Value = int.Parse(options[2]);
                // Style code 1 gives bold and 2 gives italic. Any other code leaves the designer's
                // font, so the stored name and size are not applied.
                if (int.Parse(options[5]) == 1)
                    txt_font.Font = new Font(options[3], float.Parse(options[4]), FontStyle.Bold);
                else if (int.Parse(options[5]) == 2)
                    txt_font.Font = new Font(options[3], float.Parse(options[4]), FontStyle.Italic);

                num_heigh.Value = int.Parse(options[6]);
                // Color.FromArgb(int) unpacks the value that ToArgb produced in Print_Options.
                kry_topcolor.SelectedColor = Color.FromArgb(int.Parse(options[7]));
                kry_tailcolor.SelectedColor = Color.FromArgb(int.Parse(options[8]));

                // Comma-joined names of the columns that were bool, used after the rows are
                // loaded.
                string boolean_colums = "";
                // Changing DataType is only allowed while the column holds no data, so the columns
                // are retyped on an empty clone and the rows are loaded into it below.
                DataTable dt_rows = dt;
                dt = dt.Clone();
                foreach (DataColumn item in dt.Columns)
                {
                    if (item.DataType == typeof(bool))
                    {
                        dt.Columns[item.ColumnName].DataType = typeof(string);
                        if (boolean_colums.Length > 0)
                            boolean_colums += ",";
                        boolean_colums += item.ColumnName;
                    }
                }
                // Load the table's rows into the clone, where every cell of the retyped former-bool
                // columns is read as a string that the next loop can replace with text.
                dt.Load(dt_rows.CreateDataReader(), LoadOption.OverwriteChanges);
                // Each cell whose text is "true" in any case becomes "نعم". False and DBNull
                // cells, whose text is "false" or empty, become an empty string.
                if (boolean_colums.Length > 0)
                {
                    string[] bool_column = boolean_colums.Split(',');
                    for (int i = 0; i < bool_column.Length; i++)
                    {
                        foreach (DataRow item in dt.Rows)
                            if (item[bool_column[i]].ToString().ToLower().Equals("true"))
                                item[bool_column[i]] = "نعم";
                            else
                                item[bool_column[i]] = "";
                    }
                }

                dataset = new DataSet();
                dataset.Tables.Clear();
                dataset.Namespace = "DS";
                dt.TableName = "D";
                dataset.Tables.Add(dt.Copy());

                // The serial-number box starts ticked whatever the stored fields say; its "sn" tag
                // makes Ticked_Columns number the rows.
                flow_panel.Controls.Clear();
                CheckBox ch = new CheckBox();
                ch.Width = 150; ch.Height = 20;
                ch.Width = 150; ch.Height = 20;
                ch.RightToLeft = RightToLeft.Yes; ch.Checked = true;
                ch.Text = "م";
                ch.Tag = "sn";
                flow_panel.Controls.Add(ch);
                for (int x = 0; x < field.Length; x++)
                    if (field[x] == "sn")
                        ch.Checked = true;
                // A box's tag is the grid column's Name and its text is the header. It is ticked
                // only when that name is in the stored list, and hidden columns get no box at all.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        CheckBox cb = new CheckBox();
                        cb.Width = 150; cb.Height = 20;
                        cb.RightToLeft = RightToLeft.Yes;
                        cb.Text = dgv.Columns[i].HeaderText;
                        cb.Tag = dgv.Columns[i].Name;
                        for (int x = 0; x < field.Length; x++)
                            if (field[x] == dgv.Columns[i].Name)
                                cb.Checked = true;
                        flow_panel.Controls.Add(cb);
                    }
                }

                // Moving pnl_buttons into the flow panel places the Apply and Close buttons after
                // the last box.
                flow_panel.Controls.Add(pnl_buttons);
                Fill_Report();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Reads the controls' current values, so Apply shows changes that have not been saved.
        /// </summary>
        private void Fill_Report()
        {
            report = Show_Report(previewControl1, dataset.Tables[0], dt_summury, flow_panel, txt_header.Text, rdo_vertical.Checked,
                num_margin_left.Value, num_margin_top.Value, txt_font.Font, num_heigh.Value, kry_topcolor.SelectedColor, kry_tailcolor.SelectedColor);
        }

        /// <summary>
        /// Lays out the ticked columns of the table, under the header and over the totals, with
        /// the page, margin, font, row height and colour settings, and shows it in the preview.
        /// </summary>
        internal static Report Show_Report(FastReport.Preview.PreviewControl preview, DataTable dt, DataTable dt_summury, FlowLayoutPanel flow_panel,
            string header, bool vertical, decimal margin_left, decimal margin_top, Font font, decimal row_height, Color top_color, Color tail_color)
        {
            DataSet data = new DataSet();
            data.Tables.Add(Ticked_Columns(dt, flow_panel, "D", true));
            // The totals table gets the same ticked columns under the name "S", with its "sn"
            // cells left empty.
            if (dt_summury != null)
                data.Tables.Add(Ticked_Columns(dt_summury, flow_panel, "S", false));
            Report report = new Report();
            // The tables are registered under "DS" and each data source is enabled by its table
            // name, so the report can use "D" and "S".
            report.RegisterData(data, "DS");
            foreach (DataTable table in data.Tables)
                report.GetDataSource(table.TableName).Enabled = true;
            ReportPage page = report.Pages[0];
            // A4 in millimetres: 210 wide and 297 high for portrait, swapped for landscape.
            page.PaperWidth = vertical ? 210 : 297;
            page.PaperHeight = vertical ? 297 : 210;
            page.LeftMargin = (float)margin_left;
            page.TopMargin = (float)margin_top;
            // The report's layout reads these values through parameters of the same names.
            report.SetParameterValue("header", header);
            report.SetParameterValue("font", font);
            report.SetParameterValue("row_height", (int)row_height);
            report.SetParameterValue("top_color", top_color);
            report.SetParameterValue("tail_color", tail_color);
            // The pages must be prepared before ShowPrepared can show them in the preview control.
            report.Prepare();
            report.Preview = preview;
            report.ShowPrepared();
            return report;
        }

        /// <summary>
        /// The columns whose boxes are ticked, in the boxes' order and captioned with their text;
        /// the "sn" box numbers the rows when numbered is set.
        /// </summary>
        static DataTable Ticked_Columns(DataTable dt, FlowLayoutPanel flow_panel, string name, bool numbered)
        {
            DataTable result = new DataTable(name);
            // Columns follow the order of the boxes in flow_panel, not the order of the source
            // table.
            foreach (CheckBox box in flow_panel.Controls.OfType<CheckBox>().Where(c => c.Checked))
            {
                string column = box.Tag.ToString();
                // "sn" is an int counter, and a column present in dt keeps its type. A ticked tag
                // that dt lacks, such as a grid column missing from the totals table, becomes a
                // string column that stays DBNull in every row.
                Type type = column == "sn" ? typeof(int) : dt.Columns.Contains(column) ? dt.Columns[column].DataType : typeof(string);
                result.Columns.Add(column, type).Caption = box.Text;
            }
            // Counts from 1, so the third source row gets sn 3.
            int sn = 0;
            foreach (DataRow row in dt.Rows)
            {
                DataRow new_row = result.NewRow();
                sn++;
                foreach (DataColumn column in result.Columns)
                    if (column.ColumnName == "sn")
                        new_row[column] = numbered ? (object)sn : DBNull.Value;
                    else if (dt.Columns.Contains(column.ColumnName))
                        new_row[column] = row[column.ColumnName];
                result.Rows.Add(new_row);
            }
            return result;
        }

        /// <summary>
        /// The options in the order the constructor reads them: page width, left and top margin,
        /// font name, size and style (1 bold, 2 italic), row height, header and tail colours.
        /// </summary>
        internal static string Print_Options(bool vertical, decimal margin_left, decimal margin_top, Font font, decimal row_height, Color top_color, Color tail_color)
        {
            // Portrait with margins 10 and 15, Tahoma 9 bold and row height 20 gives
            // "210#10#15#Tahoma#9#1#20#" followed by the two ARGB integers. The font size is
            // written with the invariant culture.
            return string.Join("#", vertical ? 210 : 297, margin_left, margin_top, font.Name, font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture),
                font.Bold ? 1 : font.Italic ? 2 : 0, row_height, top_color.ToArgb(), tail_color.ToArgb());
        }

        /// <summary>
        /// Keeps the ticked fields and the header of the report and the print options, for the
        /// next opening.
        /// </summary>
        internal static void Save_Settings(string form_name, FlowLayoutPanel flow_panel, string header, string print_options)
        {
            // Tags of the ticked boxes in panel order, "sn" included when ticked. The constructor
            // matches these names against grid column names.
            string fields = string.Join(",", flow_panel.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Tag.ToString()));
            // Updates only an existing setting_forms row for this form.
            DAL.DAL_General.one_op("update setting_forms set fields=@fields, header=@header where form_name=@form_name", fields, header, form_name);
            // The in-memory option is updated too, so forms opened later in the same run read the
            // new settings without reloading them.
            DAL.DAL_General.dgv_print_option = print_options;
            DAL.DAL_General.one_op("update setting set dgv_print_option=@dgv_print_option", print_options);
        }

        /// <summary>
        /// Writes the report through the export to a file the user picks.
        /// </summary>
        internal static void Export_Report(Report report, ExportBase export, string filter)
        {
            // Nothing is written when no report exists or the dialog is cancelled, and the dialog
            // is disposed either way.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = filter })
                if (report != null && dialog.ShowDialog() == DialogResult.OK)
                    report.Export(export, dialog.FileName);
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Fill_Report();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Saves the settings first, then redraws with them and hides the panel.
            Save_Settings(form_name, flow_panel, txt_header.Text, Print_Options(rdo_vertical.Checked, num_margin_left.Value, num_margin_top.Value,
                txt_font.Font, num_heigh.Value, kry_topcolor.SelectedColor, kry_tailcolor.SelectedColor));
            Fill_Report();
            grp_setting.Visible = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Export_Report(report, new Excel2007Export(), "Excel|*.xlsx");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Export_Report(report, new PDFExport(), "PDF|*.pdf");
        }

        private void tsb_tail_Click(object sender, EventArgs e)
        {
            // Toggles the settings panel and raises it above the preview, which fills the form.
            grp_setting.Visible = !grp_setting.Visible;
            grp_setting.BringToFront();
        }

        private void txt_font_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font. txt_font's Font is the value that Fill_Report
            // and Print_Options read.
            using (FontDialog dialog = new FontDialog { Font = txt_font.Font })
                if (dialog.ShowDialog() == DialogResult.OK)
                    txt_font.Font = dialog.Font;
        }

        private void rdo_vertical_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the picture for the chosen orientation; the other radio button's handler hides
            // its own picture.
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
            // Toggles between maximized and normal, because c_restore is hidden and this one
            // button serves both.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void reportview_dgv_Load(object sender, EventArgs e)
        {
        }

        private void reportview_dgv_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (report != null)
                report.Dispose();
        }
    }
}
