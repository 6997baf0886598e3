/*
 * Builds one medicine with bills in two years, logs in user 1 and opens the materials movement
 * screen, then checks its yearly figures, totals row, search and the grid report viewer it prints
 * to. Field initializers save the form's print settings row and the print option before the
 * constructor runs, and Dispose writes them back to the database and to the shared static value.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDEREN.DAL;
using FastReport;
using Xunit;

namespace ELDEREN.Tests
{
    /// <summary>The materials movement screen, opened from the main window, and its grid report.</summary>
    public class MovementTests : IDisposable
    {
        /// <summary>
        /// The random suffix keeps the medicine and category unique, so search and export checks
        /// find only them.
        /// </summary>
        readonly string name = "دواء " + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int med_id;
        readonly MainForm main;
        readonly DataTable settings = DAL_General.select("select * from setting_forms where form_name='material_movement'");
        readonly string print_option = DAL_General.dgv_print_option;

        public MovementTests()
        {
            DAL_General.one_op("insert into company (com_name) values (@name)", name);
            // The medicine joins the category inserted just before by taking the largest com_id;
            // ten parts make a box.
            DAL_General.one_op("insert into medicin (com_id, med_name, med_unit2_num) select max(com_id), @name, 10 from company", name);
            med_id = Convert.ToInt32(DAL_General.select("select max(med_id) from medicin").Rows[0][0]);
            // Last year 10 boxes at 1000; this year 10 boxes and 2 free at 1200, a sale of 30 parts
            // (and one free) at 150, and a return of 5 parts at 150.
            Bill(0, new DateTime(DateTime.Today.Year - 1, 12, 1), 0, 10, 0, 1000);
            Bill(0, DateTime.Today, 0, 10, 2, 1200);
            // The sale goes in as negative parts and free items, the return as positive parts.
            Bill(2, DateTime.Today, 1, -30, -1, 150);
            Bill(3, DateTime.Today, 1, 5, 0, 150);
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            main = new MainForm();
            Ui.Call(main, "men_material_movment_Click");
        }

        /// <summary>
        /// Inserts a bill of the given kind and date, then one detail row on it for this medicine;
        /// det_kind 0 counts boxes and 1 counts parts, as the figures below show.
        /// </summary>
        void Bill(int kind, DateTime date, int det_kind, int quntity, int show, decimal price)
        {
            DAL_General.one_op("insert into bill (bil_kind, bil_date) values (@kind, @date)", kind, date);
            DAL_General.one_op("insert into bill_details (bil_id_pk, med_id, det_kind, det_quntity, det_show, det_price) select max(bil_id_pk), @med_id, @det_kind, @quntity, @show, @price from bill",
                med_id, det_kind, quntity, show, price);
        }

        frm_Finanical_surplus_info Movement => main.MdiChildren.OfType<frm_Finanical_surplus_info>().Single();

        reportview_dgv Print()
        {
            Ui.Call(Movement, "btn_print_Click");
            // Last picks the newest viewer when a test prints more than once.
            return main.MdiChildren.OfType<reportview_dgv>().Last();
        }

        public void Dispose()
        {
            DAL_General.one_op("update setting_forms set fields=@fields, header=@header where form_name='material_movement'", settings.Rows[0]["fields"], settings.Rows[0]["header"]);
            DAL_General.one_op("update setting set dgv_print_option=@option", print_option);
            DAL_General.dgv_print_option = print_option;
            main.Close();
        }

        [Fact]
        public void Lists_the_year_s_movement_of_each_medicine_as_the_bills_give_it()
        {
            DataRow row = Ui.Get<DataTable>(Movement, "dt").Select("med_id=" + med_id).Single();
            // The sale's -30 parts and -1 free come out as 30 and 1, and 30 × 150 gives 4500; the
            // return of 5 parts at 150 gives 750.
            Assert.Equal(30m, row["SELL_quntity"]);
            Assert.Equal(1m, row["SELL_show"]);
            Assert.Equal(4500m, row["SELL_price"]);
            Assert.Equal(5m, row["UNDO_QUNTITY"]);
            Assert.Equal(750m, row["UNDO_PRICE"]);
            // Purchases count in parts: this year's 10 boxes are 100 parts and the 2 free boxes
            // 20, priced 10 × 1200 = 12000; last year's bill stays out.
            Assert.Equal(100m, row["buy_quntity"]);
            Assert.Equal(20m, row["buy_show"]);
            Assert.Equal(12000m, row["buy_price"]);
            // 100 parts at 100 before the year; 100 + 120 - 31 + 5 = 194 parts at 22000 / 220.
            Assert.Equal(10000m, row["MED_COST_START"]);
            Assert.Equal(19400m, row["MED_COST_END"]);
            // Profit is sales less returns less consumed cost: 4500 - 750 - (10000 + 12000 -
            // 19400) = 3750 - 2600 = 1150.
            Assert.Equal(4500m - 750m - (10000m + 12000m - 19400m), row["winer"]);
        }

        [Fact]
        public void Totals_the_whole_table_and_the_search_narrows_the_grid()
        {
            DataTable dt = Ui.Get<DataTable>(Movement, "dt");
            DataRow total = ((DataTable)Ui.Get<DataGridView>(Movement, "dgv_sumry").DataSource).Rows[0];
            Assert.Equal("المجموع", total["med_name"]);
            // The totals grid's first row carries the total label, and its sale price must match
            // the sum over the whole table, compared as whole numbers.
            Assert.Equal((int)(decimal)dt.Compute("Sum(SELL_price)", ""), Convert.ToInt32(total["SELL_price"]));

            Ui.Get<TextBox>(Movement, "txt_search").Text = name;
            Assert.Single(dt.DefaultView);
            // A leading bracket in the search text must match nothing rather than fail.
            Ui.Get<TextBox>(Movement, "txt_search").Text = "[" + name;
            Assert.Empty(dt.DefaultView);
        }

        [Fact]
        public void Print_shows_the_ticked_columns_under_the_header_and_over_the_totals()
        {
            reportview_dgv viewer = Print();
            Report report = Ui.Get<Report>(viewer, "report");
            DataTable body = report.GetDataSource("D").Table;
            string[] fields = settings.Rows[0]["fields"].ToString().Split(',');
            // Unlike the catalogue print, column order here must follow the stored field list
            // exactly.
            Assert.Equal(fields, body.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            // The serial column sn carries a one-letter caption, the body keeps every row of the
            // screen's table, and data source S holds the totals row.
            Assert.Equal("م", body.Columns["sn"].Caption);
            Assert.Equal(Ui.Get<DataTable>(Movement, "dt").Rows.Count, body.Rows.Count);
            Assert.Equal("المجموع", report.GetDataSource("S").Table.Rows[0]["med_name"]);
            Assert.True(report.PreparedPagesCount > 0);
        }

        [Fact]
        public void Ok_keeps_the_fields_header_and_print_options_for_the_next_opening()
        {
            reportview_dgv viewer = Print();
            FlowLayoutPanel boxes = Ui.Get<FlowLayoutPanel>(viewer, "flow_panel");
            boxes.Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "winer").Checked = false;
            Ui.Get<TextBox>(viewer, "txt_header").Text = "حركة " + name;
            Ui.Get<RadioButton>(viewer, "rdo_horizonal").Checked = true;
            Ui.Get<NumericUpDown>(viewer, "num_heigh").Value = 31;
            // OK rebuilds the report at once, so the unticked winer column must already be gone
            // from D.
            Ui.Call(viewer, "btn_ok_Click");
            Assert.False(Ui.Get<Report>(viewer, "report").GetDataSource("D").Table.Columns.Contains("winer"));

            reportview_dgv next = Print();
            Assert.False(Ui.Get<FlowLayoutPanel>(next, "flow_panel").Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "winer").Checked);
            Assert.Equal("حركة " + name, Ui.Get<TextBox>(next, "txt_header").Text);
            Assert.True(Ui.Get<RadioButton>(next, "rdo_horizonal").Checked);
            Assert.Equal(31, Ui.Get<NumericUpDown>(next, "num_heigh").Value);
            // 297 is the long side of an A4 sheet in millimetres, so the horizontal choice must
            // carry into the next report's page width.
            Assert.Equal(297f, Ui.Get<Report>(next, "report").Pages[0].PaperWidth);
        }

        [Fact]
        public void Exports_write_a_pdf_and_an_excel_file_of_the_report()
        {
            reportview_dgv viewer = Print();
            string pdf = Path.Combine(Path.GetTempPath(), name + ".pdf"), xlsx = Path.Combine(Path.GetTempPath(), name + ".xlsx");
            // Each export button takes its file path as the answer; the PDF must begin with the
            // %PDF header and the xlsx zip must hold the name among its shared strings.
            Ui.Answer(() => Ui.Call(viewer, "toolStripButton2_Click"), pdf);
            Ui.Answer(() => Ui.Call(viewer, "toolStripButton1_Click"), xlsx);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 8));
            using (var zip = System.IO.Compression.ZipFile.OpenRead(xlsx))
            using (var reader = new StreamReader(zip.GetEntry("xl/sharedStrings.xml").Open()))
                Assert.Contains(name, reader.ReadToEnd());
        }
    
        [Fact]
        public void Viewer_shows_a_true_bool_cell_as_yes_and_any_other_as_empty()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("med_name");
            dt.Columns.Add("med_stop", typeof(bool));
            dt.Rows.Add("a", true);
            dt.Rows.Add("b", false);
            ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            new Form().Controls.Add(grid);
            grid.DataSource = dt;
            // The viewer is built directly on a standalone table and grid, using the
            // material_movement settings row.
            reportview_dgv viewer = new reportview_dgv(dt, grid, null, "material_movement", grid);
            Ui.Get<FlowLayoutPanel>(viewer, "flow_panel").Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "med_stop").Checked = true;
            Ui.Call(viewer, "btn_refresh_Click");
            DataTable body = Ui.Get<Report>(viewer, "report").GetDataSource("D").Table;
            // Once its column is ticked and refreshed, a true bool cell must print as the yes text
            // and false as an empty string.
            Assert.Equal(new object[] { "نعم", "" }, body.Rows.Cast<DataRow>().Select(r => r["med_stop"]).ToArray());
            // A report without its settings row says why.
            Assert.Single(Ui.Answer(() => new reportview_dgv(dt, grid, null, "", grid)));
        }
    }
}
