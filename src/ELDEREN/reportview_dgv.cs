using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using System.Data;
using FastReport.Export.Html;
using FastReport.Utils;
using FastReport.Export.RichText;
using FastReport.Export;
using FastReport.Export.Odf;
using FastReport.Data;
using ComponentFactory.Krypton.Toolkit;

namespace ELDEREN
{
    public partial class reportview_dgv : KryptonForm
    {
        public KryptonDataGridView dgv_native = new KryptonDataGridView();
        public KryptonDataGridView dgv_export = new KryptonDataGridView();
        DataSet dataset = new DataSet();
        DataTable dt_summury = null;
        DataTable dt_native = null;
        string form_name = "";
        string[] options;
        Report report = null;
        /// <summary>
        /// Builds the column picker and print settings from the saved form options, then renders
        /// the first preview.
        /// </summary>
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
            try
            {
                // Only the first matching settings row is used; if none exists Rows[0] throws and
                // nothing below runs.
                DataTable dt_temp = DAL.DAL_General.select("select * from setting_forms where form_name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(form_name ?? "") + "'");
                options = DAL.DAL_General.dgv_print_option.Split(new char[] { '#' });
                string[] field = dt_temp.Rows[0]["fields"].ToString().Split(',');
                txt_header.Text = dt_temp.Rows[0]["header"].ToString();

                // The options string is '#'-separated and read by position: [0] page width (210
                // picks vertical), [1] left margin, [2] top margin, [3] font name, [4] size, [5]
                // style (1 bold, 2 italic, else unchanged), [6] row height, [7] and [8] ARGB
                // colours.
                if (int.Parse(options[0]) == 210)
                    rdo_vertical.Checked = true;
                else
                    rdo_horizonal.Checked = true;
                num_margin_left.Value = int.Parse(options[1]);
                num_margin_top.Value = int.Parse(options[2]);
                if (int.Parse(options[5]) == 1)
                    txt_font.Font = new Font(options[3], float.Parse(options[4]), FontStyle.Bold);
                else if (int.Parse(options[5]) == 2)
                    txt_font.Font = new Font(options[3], float.Parse(options[4]), FontStyle.Italic);

                num_heigh.Value = int.Parse(options[6]);
                // The colour is stored as a signed ARGB int, so for example -1 gives opaque white.
                kry_topcolor.SelectedColor = Color.FromArgb(int.Parse(options[7]));
                kry_tailcolor.SelectedColor = Color.FromArgb(int.Parse(options[8]));

                string boolean_colums = "";
                foreach (DataColumn item in dt.Columns)
                {
                    if (item.DataType == typeof(bool))
                    {
                        // Changing DataType is only allowed while the column holds no data; with
                        // rows present this throws and the catch below skips the rest of setup.
                        dt.Columns[item.ColumnName].DataType = typeof(string);
                        if (boolean_colums.Length > 0)
                            boolean_colums += ",";
                        boolean_colums += item.ColumnName;
                    }
                }
                // Reload the table's own rows so every cell of the retyped former-bool columns is
                // re-read as a string; without it the next loop could not write text into them.
                dt.Load(dt.CreateDataReader(), LoadOption.OverwriteChanges);
                if (boolean_colums.Length > 0)
                {
                    string[] bool_column = boolean_colums.Split(',');
                    for (int i = 0; i < bool_column.Length; i++)
                    {
                        // A true value becomes the fixed Arabic word shown and anything else,
                        // including DBNull or false, becomes an empty string.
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
                // The report gets a copy, so later edits to dt do not reach the dataset.
                dataset.Tables.Add(dt.Copy());

                flow_panel.Controls.Clear();
                // The serial-number column has no grid column; its box uses the tag "sn" and
                // always starts checked.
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
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Hidden grid columns get no checkbox and so cannot be printed.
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

                // The button panel is moved in after the checkboxes so it sits at the end of the
                // flow.
                flow_panel.Controls.Add(pnl_buttons);
                Fill_Report();
            }
            catch (Exception)
            {

            }


        }
    }
}
