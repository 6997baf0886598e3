/*
 * Exercises the medicines catalogue against the database: each test instance inserts its own
 * category, a hidden medicine with 23 parts in stock and a purchase bill, logs in user 1 and opens
 * the catalogue from the main window. Tests drive the catalogue's private handlers and read its
 * private table and grid to check listing, filtering, categories, the medicine card, deletion,
 * column choice, the movement screen, printing and Excel export. Dispose puts back the user's
 * column settings and closes the window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ELDEREN.DAL;
using FastReport;
using Xunit;

namespace ELDEREN.Tests
{
    /// <summary>The medicines catalogue, opened from the main window.</summary>
    public class MedicinsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so a fresh eight-character suffix keeps the
        /// inserted category and medicine names unique and lets name searches match only them.
        /// </summary>
        readonly string name = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int com_id, med_id;
        readonly MainForm main;
        readonly frm_Medicins catalogue;
        /// <summary>
        /// Taken before any test runs so that Dispose can restore what the customize test writes.
        /// </summary>
        readonly string medicin_settings;

        public MedicinsTests()
        {
            DAL_General.one_op("insert into company (com_name) values (@name)", name);
            // The new category's id is taken as the largest in the table, right after the insert.
            com_id = Convert.ToInt32(DAL_General.select("select max(com_id) from company").Rows[0][0]);
            // med_unit2_num 10 sets ten parts per box, which the balance checks rely on, and
            // med_hidden 1 is what the view filters and the printed hidden column test against.
            DAL_General.one_op("insert into medicin (com_id, med_name, med_english, med_unit2_num, med_hidden) values (@com_id, @name, 'english', 10, 1)", com_id, name);
            med_id = Convert.ToInt32(DAL_General.select("select max(med_id) from medicin").Rows[0][0]);
            // 2 boxes and 3 parts in stock.
            DAL_General.one_op("insert into bill (bil_kind, bil_date) values (0, @date)", DateTime.Today);
            // The detail row takes the latest bill id, so it attaches to the bill just inserted;
            // det_kind 1 with 23 counts parts, which at ten per box is 2 boxes and 3 parts.
            DAL_General.one_op("insert into bill_details (bil_id_pk, med_id, det_kind, det_quntity, det_show, det_price) select max(bil_id_pk), @med_id, 1, 23, 0, 5 from bill", med_id);
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            medicin_settings = DAL_General.Entered_user.medicin_settings;
            main = new MainForm();
            main.Show();
            Ui.Call(main, "men_material_tree_Click");
            catalogue = main.MdiChildren.OfType<frm_Medicins>().Single();
            Ui.Wait(() => Ui.Get<bool>(catalogue, "is_load_finish"));
        }

        public void Dispose()
        {
            // Writing the saved string back and storing it undoes column ticks a test changed for
            // user 1, whom every test logs in as.
            DAL_General.Entered_user.medicin_settings = medicin_settings;
            new DAL_User().save_medicin_settings(DAL_General.Entered_user);
            main.Close();
        }

        DataTable List => Ui.Get<DataTable>(catalogue, "dt_med");

        TreeNode Category(string text) => Ui.Get<TreeEx.TreeLE>(catalogue, "trv_catagory").Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == text);

        void Rename(TreeNode node, string label)
        {
            TreeEx.TreeLE tree = Ui.Get<TreeEx.TreeLE>(catalogue, "trv_catagory");
            // OnAfterLabelEdit is protected on TreeView, so reflection raises the end of a label
            // edit as if the user had typed the new text.
            typeof(TreeView).GetMethod("OnAfterLabelEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new NodeLabelEditEventArgs(node, label) });
        }

        void Select(int id)
        {
            DataGridView grid = Ui.Get<DataGridView>(catalogue, "dgv_medicin");
            // Setting CurrentCell moves the grid onto that medicine's row; Single throws if the id
            // is not listed.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["med_id"].Value == id).Cells["med_name"];
        }

        [Fact]
        public void Lists_the_medicines_with_their_stock_and_narrows_by_name_view_and_category()
        {
            DataRow row = List.Select("med_id=" + med_id).Single();
            Assert.Equal(2m, Convert.ToDecimal(row["med_balance"]));
            Assert.Equal(3m, Convert.ToDecimal(row["med_balance_part"]));

            Ui.Get<KryptonTextBox>(catalogue, "txt_search_name").Text = name;
            Assert.Single(List.DefaultView);
            // View index 1 must drop this hidden medicine, while index 2 must keep it.
            Ui.Get<KryptonComboBox>(catalogue, "cbo_view_type").SelectedIndex = 1;
            Assert.Empty(List.DefaultView);
            Ui.Get<KryptonComboBox>(catalogue, "cbo_view_type").SelectedIndex = 2;
            Assert.Single(List.DefaultView);

            Ui.Get<KryptonTextBox>(catalogue, "txt_search_name").Text = "";
            // Double-clicking the category node narrows the list to that category, and with the
            // search cleared only this test's medicine belongs to it.
            Ui.Call(catalogue, "trv_catagory_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(Category(name), MouseButtons.Left, 2, 0, 0));
            Assert.Equal(new[] { med_id }, List.DefaultView.Cast<DataRowView>().Select(r => (int)r["med_id"]).ToArray());
            Ui.Get<CheckBox>(catalogue, "chk_all").Checked = true;
            Assert.True(List.DefaultView.Count > 1);
        }

        [Fact]
        public void Closing_keeps_the_view_for_the_next_opening()
        {
            // The view index lives in user settings, so the old value is restored in finally even
            // when an assertion fails.
            int view = Properties.Settings.Default.Medicin_view_type;
            try
            {
                Ui.Get<KryptonComboBox>(catalogue, "cbo_view_type").SelectedIndex = 2;
                catalogue.Close();
                Ui.Call(main, "men_material_tree_Click");
                frm_Medicins next = main.MdiChildren.OfType<frm_Medicins>().Single(f => f != catalogue);
                Ui.Wait(() => Ui.Get<bool>(next, "is_load_finish"));
                Assert.Equal(2, Ui.Get<KryptonComboBox>(next, "cbo_view_type").SelectedIndex);
                // View index 2 must leave only rows that have some stock, in boxes or in parts.
                Assert.All(Ui.Get<DataTable>(next, "dt_med").DefaultView.Cast<DataRowView>(), row => Assert.True(Convert.ToDecimal(row["med_balance"]) > 0 || Convert.ToDecimal(row["med_balance_part"]) > 0));
            }
            finally
            {
                Properties.Settings.Default.Medicin_view_type = view;
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void Category_names_that_are_empty_or_taken_are_refused_and_new_renamed_and_deleted_ones_are_stored()
        {
            TreeEx.TreeLE tree = Ui.Get<TreeEx.TreeLE>(catalogue, "trv_catagory");
            Ui.Call(catalogue, "men_catgory_level1_new_Click");
            // A blank name and then a name already used by this test's category must each produce
            // one answer, and neither may leave an unnamed node behind.
            Assert.Single(Ui.Answer(() => Rename(tree.SelectedNode, " ")));
            Ui.Call(catalogue, "men_catgory_level1_new_Click");
            Assert.Single(Ui.Answer(() => Rename(tree.SelectedNode, name)));
            Assert.Null(Category(""));

            Ui.Call(catalogue, "men_catgory_level1_new_Click");
            Rename(tree.SelectedNode, name + "n");
            Assert.NotNull(Category(name + "n"));
            // Renaming a stored category must update the company row itself, so exactly one row
            // carries the new name.
            Rename(Category(name + "n"), name + "r");
            Assert.Single(DAL_General.select("select * from company where com_name=@name", name + "r").Rows);

            tree.SelectedNode = Category(name + "r");
            Ui.Answer(() => Ui.Call(catalogue, "men_category_delete_Click"), answer: DialogResult.Yes);
            Assert.Empty(DAL_General.select("select * from company where com_name=@name", name + "r").Rows);
            Assert.Null(Category(name + "r"));
        }

        [Fact]
        public void Card_stores_a_named_medicine_and_refuses_one_without_a_name_or_a_category()
        {
            // A card built with category 0 has no category, so saving must be refused with one
            // answer and no row stored.
            frm_Medicin_Card orphan = new frm_Medicin_Card(0, 0);
            orphan.Show();
            orphan.Controls.Find("med_name", true).Single().Text = name + "o";
            Assert.Single(Ui.Answer(() => Ui.Call(orphan, "btn_save_Click")));
            Assert.Empty(DAL_General.select("select * from medicin where med_name=@name", name + "o").Rows);
            orphan.Close();


            frm_Medicin_Card card = new frm_Medicin_Card(0, com_id);
            card.Show();
            // Saving before a name is entered is refused once; with a name and a price the save
            // passes silently and closes with OK.
            Assert.Single(Ui.Answer(() => Ui.Call(card, "btn_save_Click")));
            card.Controls.Find("med_name", true).Single().Text = name + "c";
            card.Controls.Find("med_sell_price", true).Single().Text = "12.5";
            Assert.Empty(Ui.Answer(() => Ui.Call(card, "btn_save_Click")));
            Assert.Equal(DialogResult.OK, card.DialogResult);

            Ui.Call(catalogue, "btn_refresh_Click");
            Ui.Wait(() => Ui.Get<bool>(catalogue, "is_load_finish") && List.Select("med_name='" + name + "c'").Length == 1);
            DataRow row = List.Select("med_name='" + name + "c'").Single();
            Assert.Equal(12.5m, row["med_sell_price"]);
            Assert.Equal(name, row["com_name"]);
        }

        [Fact]
        public void Delete_asks_and_removes_the_medicine()
        {
            Select(med_id);
            // No must leave the row untouched and Yes must delete it, and the wait then holds
            // until the list drops it too.
            Ui.Answer(() => Ui.Call(catalogue, "men_delete_Click"), answer: DialogResult.No);
            Assert.Single(DAL_General.select("select * from medicin where med_id=@med_id", med_id).Rows);
            Ui.Answer(() => Ui.Call(catalogue, "men_delete_Click"), answer: DialogResult.Yes);
            Assert.Empty(DAL_General.select("select * from medicin where med_id=@med_id", med_id).Rows);
            Ui.Wait(() => Ui.Get<bool>(catalogue, "is_load_finish") && List.Select("med_id=" + med_id).Length == 0);
        }

        [Fact]
        public void Fields_write_the_ticks_back_and_the_list_shows_only_the_ticked_columns()
        {
            Ui.Modal<frm_Medicin_Customize>(() => Ui.Call(catalogue, "tsb_customize_Click"), form =>
            {
                DataGridView fields = Ui.Get<DataGridView>(form, "dgv_All_field");
                fields[0, 1].Value = false;
                fields[0, 4].Value = true;
            });
            // The stored settings keep the ticks after a slash as a comma list whose items sit one
            // place after the grid rows, so rows 1 and 4 map to flags 2 and 5.
            string[] flags = DAL_General.select("select medicin_settings from users where usr_id=1").Rows[0][0].ToString().Split('/')[1].Split(',');
            Assert.Equal(new[] { "False", "True" }, new[] { flags[2], flags[5] });
            DataGridView grid = Ui.Get<DataGridView>(catalogue, "dgv_medicin");
            Assert.False(grid.Columns["med_name"].Visible);
            Assert.True(grid.Columns["med_composition"].Visible);
        }

        [Fact]
        public void Movement_of_a_medicine_opens_the_movement_screen_for_it_alone()
        {
            Select(med_id);
            Ui.Call(catalogue, "men_material_movment_Click");
            DataTable movement = Ui.Get<DataTable>(main.MdiChildren.OfType<frm_Finanical_surplus_info>().Single(), "dt");
            // The movement screen must list just this medicine, with the 23 parts bought in the
            // constructor's bill.
            Assert.Equal(med_id, (int)movement.Rows.Cast<DataRow>().Single()["med_id"]);
            Assert.Equal(23m, movement.Rows[0]["buy_quntity"]);
        }

        [Fact]
        public void Print_shows_the_list_s_ticked_columns_with_yes_for_hidden_and_export_writes_an_excel_file()
        {
            Ui.Get<KryptonTextBox>(catalogue, "txt_search_name").Text = name;
            // Showing med_hidden adds the hidden flag to the printed columns, where this
            // medicine's true value must read as the yes text.
            Ui.Get<DataGridView>(catalogue, "dgv_medicin").Columns["med_hidden"].Visible = true;
            Ui.Call(catalogue, "btn_print_Click");
            reportview_dgv_medicin viewer = main.MdiChildren.OfType<reportview_dgv_medicin>().Single();
            DataTable body = Ui.Get<Report>(viewer, "report").GetDataSource("D").Table;
            Assert.Equal("نعم", body.Rows.Cast<DataRow>().Single()["med_hidden"]);
            DataGridView grid = Ui.Get<DataGridView>(catalogue, "dgv_medicin");
            // The printed columns must be the form's stored field list narrowed to sn and the
            // grid's visible columns; both sides are sorted, so only the set is compared.
            Assert.Equal(DAL_General.select("select fields from setting_forms where form_name='medicin'").Rows[0][0].ToString().Split(',').Where(f => f == "sn" || grid.Columns[f].Visible).OrderBy(f => f),
                body.Columns.Cast<DataColumn>().Select(c => c.ColumnName).OrderBy(f => f));

            string xlsx = Path.Combine(Path.GetTempPath(), name + ".xlsx");
            // The file path is given as the answer; an xlsx is a zip package that keeps cell text
            // in xl/sharedStrings.xml, where the name must appear.
            Ui.Answer(() => Ui.Call(catalogue, "toolStripButton2_Click"), xlsx);
            using (var zip = System.IO.Compression.ZipFile.OpenRead(xlsx))
            using (var reader = new StreamReader(zip.GetEntry("xl/sharedStrings.xml").Open()))
                Assert.Contains(name, reader.ReadToEnd());

            // Print options that cannot be read are told, not passed over.
            string option = DAL_General.dgv_print_option;
            // An empty print option must stop printing with a single answer, and finally restores
            // the shared static value for later tests.
            DAL_General.dgv_print_option = "";
            try { Assert.Single(Ui.Answer(() => Ui.Call(catalogue, "btn_print_Click"))); }
            finally { DAL_General.dgv_print_option = option; }
        }
    }
}
