/*
 * Drives the cash-box screen for one chosen day. Each test creates two tagged accounts, picks a
 * day before every stored payment, opens the box from the main menu and sets its date. Entries are
 * either inserted directly with Entry or typed through NewRow and Type, which use BeginEdit and
 * EndEdit so the form's own edit handling runs. Results are checked against payment, the accounts'
 * balance columns, logs and the totals text boxes. Dispose closes report viewers and the main
 * window, deletes the two accounts' logs, payments and rows in that order, and restores the box
 * window's saved location and size.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELDEREN.DAL;
using Xunit;

namespace ELDEREN.Tests
{
    /// <summary>The cash box, opened from the main window on a day before every stored entry.</summary>
    public class BoxTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters; prefixed with a letter for the two account names and used as a
        /// note or a user name in some tests.
        /// </summary>
        readonly string name = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int fid_a, fid_b;
        readonly DateTime day;
        readonly MainForm main;
        readonly frm_Box box;
        /// <summary>
        /// Settings snapshot taken at construction and written back and saved in Dispose.
        /// </summary>
        readonly System.Drawing.Point location = Properties.Settings.Default.frm_box_location;
        readonly System.Drawing.Size size = Properties.Settings.Default.frm_box_size;

        public BoxTests()
        {
            fid_a = Account("أ " + name, 3);
            fid_b = Account("ب " + name, 0);
            // Ten days before the earliest payment, or before today when there is none. Only this
            // test's entries fall on or just before this day.
            day = Convert.ToDateTime(DAL_General.select("select coalesce(min(pay_date), curdate()) from payment").Rows[0][0]).AddDays(-10);
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            main = new MainForm();
            // The main window is shown here; later tests assert Visible on the statement and
            // report windows.
            main.Show();
            box = Open();
        }

        static int Account(string name, int ty)
        {
            DAL_General.one_op("insert into factory (name, ty) values (@name, @ty)", name, ty);
            return Convert.ToInt32(DAL_General.select("select max(fid) from factory").Rows[0][0]);
        }

        /// <summary>
        /// Each call opens another box from the menu and takes the newest one. The privilege test
        /// uses this to get a second box under another user.
        /// </summary>
        frm_Box Open()
        {
            Ui.Call(main, "men_account_box_Click");
            frm_Box form = main.MdiChildren.OfType<frm_Box>().Last();
            Ui.Get<DateTimePicker>(form, "dtp_doc_date").Value = day;
            return form;
        }

        /// <summary>
        /// link is put into the SQL text as a column name, so it must be one of payment's bill
        /// columns. A nonzero bill ties the entry to a bill; the default 0 leaves it unlinked.
        /// </summary>
        int Entry(int fid, DateTime date, int cur, int from, int to, string link = "bil_id_pk", int bill = 0)
        {
            DAL_General.one_op("insert into payment (cur_id, pay_fid, pay_from, pay_to, pay_date, pay_date_time, " + link + ") values (@cur, @fid, @from, @to, @date, now(), @bill)",
                cur, fid, from, to, date, bill);
            return Convert.ToInt32(DAL_General.select("select max(pay_id) from payment").Rows[0][0]);
        }

        DataGridView Grid => Ui.Get<DataGridView>(box, "dgv_details");

        /// <summary>Enters the grid's new row, as a user does to type an entry, and picks its account.</summary>
        int NewRow(int fid)
        {
            // Moving the current cell onto the new-row index makes the grid start a new row. Its
            // index is read back from the current cell.
            Grid.CurrentCell = Grid.Rows[Grid.NewRowIndex].Cells["pay_note"];
            int row = Grid.CurrentCell.RowIndex;
            // fid 0 means no account is picked, which the unsaved-row test relies on.
            if (fid != 0)
                Grid.Rows[row].Cells["pay_fid"].Value = fid;
            return row;
        }

        /// <summary>Edits the cell as a user does; false when the grid refuses the edit.</summary>
        bool Type(int row, string column, object value)
        {
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            // BeginEdit returns false when the grid refuses the edit; tests assert false to show a
            // refusal.
            if (!Grid.BeginEdit(true))
                return false;
            // EndEdit commits the typed text, so the form reacts to it as it would to a user's
            // entry.
            Grid.EditingControl.Text = value.ToString();
            Grid.EndEdit();
            return true;
        }

        /// <summary>Presses Escape on the grid with no cell in edit.</summary>
        void Escape()
        {
            // OnKeyDown is protected, so it is reached by reflection. Invoke dispatches virtually
            // to the grid's own override.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Grid, new object[] { new KeyEventArgs(Keys.Escape) });
        }

        static int Balance(int fid, string column)
        {
            // column is put into the SQL text; the tests pass balance or balance_dolar.
            return Convert.ToInt32(DAL_General.select("select " + column + " from factory where fid=@fid", fid).Rows[0][0]);
        }

        string Total(string field) => Ui.Get<TextBox>(box, field).Text;

        public void Dispose()
        {
            // ToList copies the open viewers before closing them, since closing changes
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.OfType<Rpt_viwer>().ToList())
                form.Close();
            main.Close();
            // Logs and payments are deleted before the accounts they reference.
            DAL_General.one_op("delete from logs where log_fac_id in (@a, @b)", fid_a, fid_b);
            DAL_General.one_op("delete from payment where pay_fid in (@a, @b)", fid_a, fid_b);
            DAL_General.one_op("delete from factory where fid in (@a, @b)", fid_a, fid_b);
            Properties.Settings.Default.frm_box_location = location;
            Properties.Settings.Default.frm_box_size = size;
            Properties.Settings.Default.Save();
        }

        [Fact]
        public void Shows_the_day_s_entries_of_each_currency_with_the_carried_over_balance_and_totals()
        {
            // First-currency trace: 1000 received the day before is the carried balance. 500
            // received and 200 paid on the day give 1000 + 500 − 200 = 1300. Receipts add and
            // payments subtract.
            Entry(fid_a, day.AddDays(-1), 0, 1000, 0);
            Entry(fid_a, day, 0, 500, 0);
            Entry(fid_b, day, 0, 0, 200);
            Entry(fid_a, day.AddDays(-3), 1, 0, 5);
            Entry(fid_b, day, 1, 30, 0);
            Ui.Call(box, "btn_refresh_Click");
            // Only the day's two first-currency entries are rows; the earlier one counts only in
            // txt_prev.
            Assert.Equal(2, Grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(new[] { "1,000.00", "500.00", "200.00", "1,300.00" }, new[] { Total("txt_prev"), Total("txt_loaner"), Total("txt_madiun"), Total("txt_balance") });

            Ui.Get<ComboBox>(box, "cbo_currency").SelectedIndex = 1;
            Assert.Equal(30, Grid.Rows[0].Cells["pay_from"].Value);
            Assert.Equal(fid_b, Grid.Rows[0].Cells["pay_fid"].Value);
            // Second-currency trace: 5 paid three days before carries as −5, and 30 received on
            // the day gives −5 + 30 = 25.
            Assert.Equal(new[] { "-5.00", "30.00", "0.00", "25.00" }, new[] { Total("txt_prev"), Total("txt_loaner"), Total("txt_madiun"), Total("txt_balance") });
        }
    
        [Fact]
        public void A_typed_entry_with_an_account_is_saved_balanced_and_logged_twice()
        {
            int row = NewRow(fid_a);
            Assert.True(Type(row, "pay_from", 100));
            DataRow saved = DAL_General.select("select * from payment where pay_fid=@fid", fid_a).Rows.Cast<DataRow>().Single();
            // The typed receipt is stored at once in the screen's currency 0, on the box day, with
            // pay_to 0.
            Assert.Equal(new object[] { 0, 100, 0, day }, new[] { saved["cur_id"], saved["pay_from"], saved["pay_to"], saved["pay_date"] });
            Assert.Equal(saved["pay_id"], Grid.Rows[row].Cells["pay_id"].Value);
            // A receipt of 100 lowers the account's balance to −100, while it adds to the box's
            // receipts total.
            Assert.Equal(-100, Balance(fid_a, "balance"));
            Assert.Equal("100.00", Total("txt_loaner"));
            DataTable log = DAL_General.select("select * from logs where log_pk=@pk and log_fac_id=@fid", saved["pay_id"], fid_a);
            Assert.Equal(2, log.Rows.Count);
            // Two log rows are expected for the one entry, both on the account and both of the
            // box_new kind.
            Assert.All(log.Rows.Cast<DataRow>(), r => Assert.Equal((int)DAL_LOGS.log_ty.box_new, r["log_ope_id"]));

            // The note typed after it is saved on the entry.
            Assert.True(Type(row, "pay_note", "إيصال " + name));
            Assert.Equal("إيصال " + name, DAL_General.select("select pay_note from payment where pay_id=@id", saved["pay_id"]).Rows[0][0]);

            // In the second currency a payment moves the second balance.
            Ui.Get<ComboBox>(box, "cbo_currency").SelectedIndex = 1;
            Assert.True(Type(NewRow(fid_b), "pay_to", 20));
            // In currency 1 a payment of 20 moves only balance_dolar, leaving balance at 0.
            Assert.Equal(20, Balance(fid_b, "balance_dolar"));
            Assert.Equal(0, Balance(fid_b, "balance"));
            Assert.Equal(1, DAL_General.select("select * from payment where pay_fid=@fid and cur_id=1", fid_b).Rows.Count);
        }

        [Fact]
        public void A_typed_row_without_an_account_is_not_saved_takes_no_note_and_may_not_be_deleted()
        {
            int row = NewRow(0);
            Assert.True(Type(row, "pay_from", 70));
            // With no account, the amount stays in the grid only: pay_id stays 0 and nothing is
            // stored.
            Assert.Equal(0, Grid.Rows[row].Cells["pay_id"].Value);
            Assert.False(Type(row, "pay_note", name));
            Escape();
            Assert.Empty(DAL_General.select("select * from payment where pay_date=@day", day).Rows);
            // Delete on such a row is refused with a message instead of a question.
            Assert.Equal(new[] { "لا يمكن حذف هذا البند" }, Ui.Answer(() => Ui.Call(box, "men_delete_Click")));

            Ui.Get<ComboBox>(box, "cbo_currency").SelectedIndex = 1;
            // In the second currency the note of the new row is refused as well.
            Assert.False(Type(Grid.NewRowIndex, "pay_note", name));
            Escape();
        }

        [Fact]
        public void On_a_day_changed_to_without_entries_the_account_list_takes_a_click_and_an_entry_is_stored()
        {
            // On a day with no entries, a click on the first account cell does not fail, and
            // delete is refused with the same message.
            Ui.Call(box, "dgv_materials_CellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "لا يمكن حذف هذا البند" }, Ui.Answer(() => Ui.Call(box, "men_delete_Click")));
            Assert.True(Type(NewRow(fid_b), "pay_to", 15));
            Assert.Equal(15, DAL_General.select("select pay_to from payment where pay_fid=@fid and pay_date=@day", fid_b, day).Rows[0][0]);
        }
    
        [Fact]
        public void Changing_a_saved_amount_asks_no_restores_and_yes_saves_balances_and_logs()
        {
            int id = Entry(fid_a, day, 0, 100, 0);
            Entry(fid_b, day, 0, 0, 30);
            Ui.Call(box, "btn_refresh_Click");
            int row = Grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["pay_id"].Value, id)).Index;
            // A saved receipt's pay_from is not open to a direct edit.
            Assert.False(Type(row, "pay_from", 150));

            // Typing into pay_to asks for confirmation. No puts back 100 and 0 in the grid, leaves
            // the database and totals unchanged.
            Assert.Equal(new[] { "هل تريد تعديل القيمة؟" }, Ui.Answer(() => Type(row, "pay_to", 40), answer: DialogResult.No));
            Assert.Equal(new object[] { 100, 0 }, new[] { Grid.Rows[row].Cells["pay_from"].Value, Grid.Rows[row].Cells["pay_to"].Value });
            Assert.Equal(100, DAL_General.select("select pay_from from payment where pay_id=@id", id).Rows[0][0]);
            Assert.Equal(new[] { "100.00", "30.00" }, new[] { Total("txt_loaner"), Total("txt_madiun") });

            Ui.Answer(() => Type(row, "pay_to", 40), answer: DialogResult.Yes);
            DataRow saved = DAL_General.select("select * from payment where pay_id=@id", id).Rows[0];
            // Yes keeps one side only: pay_from becomes 0 and pay_to 40.
            Assert.Equal(new object[] { 0, 40 }, new[] { saved["pay_from"], saved["pay_to"] });
            // The account goes from −100 to +40. Totals become receipts 0 and payments 40 + 30 =
            // 70, and two box_edit log rows are written.
            Assert.Equal(40, Balance(fid_a, "balance"));
            Assert.Equal(new[] { "0.00", "70.00" }, new[] { Total("txt_loaner"), Total("txt_madiun") });
            Assert.Equal(2, DAL_General.select("select * from logs where log_pk=@id and log_ope_id=@ope", id, (int)DAL_LOGS.log_ty.box_edit).Rows.Count);
        }
    
        [Fact]
        public void Rows_of_a_bill_refuse_amount_edits_and_escape_puts_the_stored_amounts_back()
        {
            // The four bill columns an entry can be linked through; each gets one entry tied to
            // bill 7.
            string[] links = { "bil_id_pk", "sup_bill_id_pk", "repn_bil_id", "repn_bil_id_pur" };
            foreach (string link in links)
                Entry(fid_a, day, 0, 10, 0, link, 7);
            int id = Entry(fid_b, day, 0, 0, 25);
            Ui.Call(box, "btn_refresh_Click");
            // The row index from SelectMany assumes the grid lists entries in insertion order.
            // Each refused pay_to edit shows one message naming its bill type.
            string[] texts = links.SelectMany((link, row) => Ui.Answer(() => Assert.False(Type(row, "pay_to", 5)))).ToArray();
            Assert.Equal(new[] { "بند صندوق بيع", "بند صندوق شراء", "بند صندوق مرتجع بيع", "بند صندوق مرتجع شراء" }, texts);

            DataGridViewRow entry = Grid.Rows[4];
            Grid.CurrentCell = entry.Cells["pay_to"];
            // The cell value is set without an edit, so only Escape's handling can put the stored
            // 25 back.
            entry.Cells["pay_to"].Value = 99;
            Escape();
            Assert.Equal(25, entry.Cells["pay_to"].Value);
            Assert.Equal(id, entry.Cells["pay_id"].Value);
        }

        [Fact]
        public void Deleting_the_last_entry_while_its_note_is_edited_asks_logs_deletes_and_the_box_goes_on()
        {
            Entry(fid_a, day, 0, 100, 0);
            int id = Entry(fid_a, day, 0, 0, 30);
            Ui.Call(box, "btn_refresh_Click");
            Grid.CurrentCell = Grid.Rows[1].Cells["pay_note"];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = name;
            // The note is still in edit when delete is confirmed.
            Assert.Equal(new[] { "هل تريد فعلا حذف هذا البند" }, Ui.Answer(() => Ui.Call(box, "men_delete_Click"), answer: DialogResult.Yes));
            Assert.Empty(DAL_General.select("select * from payment where pay_id=@id", id).Rows);
            Assert.DoesNotContain(id, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pay_id"].Value));
            // Only the receipt of 100 is left, so the account balance is −100 again and the 30
            // payment is undone. Two box_delete log rows are written.
            Assert.Equal(new[] { "100.00", "0.00", "100.00" }, new[] { Total("txt_loaner"), Total("txt_madiun"), Total("txt_balance") });
            Assert.Equal(-100, Balance(fid_a, "balance"));
            Assert.Equal(2, DAL_General.select("select * from logs where log_pk=@id and log_ope_id=@ope", id, (int)DAL_LOGS.log_ty.box_delete).Rows.Count);
            // The current cell moves to the remaining row, and a later account-list click still
            // runs.
            Assert.Equal(0, Grid.CurrentCell.RowIndex);
            Ui.Call(box, "dgv_materials_CellClick", new DataGridViewCellEventArgs(0, 0));

            Ui.Call(box, "btn_refresh_Click");
            // The note typed during the delete was not stored on the remaining entry.
            Assert.NotEqual(name, Grid.Rows[0].Cells["pay_note"].Value);
            Assert.Equal("100.00", Total("txt_loaner"));
        }

        [Fact]
        public void The_account_picker_opens_on_the_account_column_and_its_search_box_filters_and_moves()
        {
            Grid.CurrentCell = Grid.Rows[NewRow(0)].Cells["pay_fid"];
            // The picker opens with the current cell on the account column of the new row.
            Ui.Call(box, "MEN_SEARCH_Click");
            TextBox search = Ui.Get<TextBox>(box, "txt_account_search");
            Assert.True(search.Visible);
            search.Text = name;
            DataGridView accounts = Ui.Get<DataGridView>(box, "dgv_materials");
            // Sorted before comparing, since the filtered list's order is not asserted.
            Assert.Equal(new[] { "أ " + name, "ب " + name }, accounts.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value).OrderBy(n => n).ToArray());
            accounts.CurrentCell = accounts.Rows[0].Cells["name"];
            // Down and Up in the search box move the account list's current row, and Enter hides
            // the box.
            Ui.Call(box, "txt_search_KeyDown", new KeyEventArgs(Keys.Down));
            Assert.Equal(1, accounts.CurrentRow.Index);
            Ui.Call(box, "txt_search_KeyDown", new KeyEventArgs(Keys.Up));
            Assert.Equal(0, accounts.CurrentRow.Index);
            Ui.Call(box, "txt_search_KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.False(search.Visible);
        }

        [Fact]
        public void The_statement_shows_the_account_s_entries_of_the_day_with_their_balance_in_the_main_window()
        {
            Entry(fid_a, day.AddDays(-1), 0, 0, 500);
            Entry(fid_a, day, 0, 200, 0);
            Entry(fid_a, day, 1, 0, 15);
            Ui.Call(box, "btn_refresh_Click");
            Grid.Rows[0].Selected = true;
            Ui.Call(box, "كشفحسابToolStripMenuItem_Click");
            // The statement is a control placed directly in the main window, not an MDI child.
            frm_worker_accounting_report statement = main.Controls.OfType<frm_worker_accounting_report>().Single();
            Assert.True(statement.Visible);
            DataTable dt = Ui.Get<DataTable>(statement, "dt");
            // Trace: 500 paid the day before less 200 received gives 300 in the first currency.
            // The dollar payment of 15 gives 15. Each of the day's entries is a row.
            Assert.Equal(new object[] { 300m, 15m }, dt.Rows.Cast<DataRow>().Select(r => r["balance"]).ToArray());
            Assert.Equal(new object[] { 200, 0 }, dt.Rows.Cast<DataRow>().Select(r => r["pay_from"]).ToArray());
        }

        [Fact]
        public void Merge_posts_the_selected_rows_and_logs_them_against_the_picked_account()
        {
            int first = Entry(fid_b, day, 0, 60, 0);
            int second = Entry(fid_b, day, 0, 0, 20);
            Ui.Call(box, "btn_refresh_Click");
            Grid.Rows[0].Selected = true;
            Grid.Rows[1].Selected = true;
            // The finder is answered from a timer tick while men_sum_Click is still running. The
            // tick picks the first account's row and presses OK.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (frm_itemFinder2 finder in Application.OpenForms.OfType<frm_itemFinder2>().Where(f => f.Visible).ToList())
                {
                    DataGridView items = Ui.Get<DataGridView>(finder, "dgv_items");
                    items.CurrentCell = items.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["fid"].Value, fid_a)).Cells["name"];
                    Ui.Get<Button>(finder, "btn_ok").PerformClick();
                }
            };
            timer.Start();
            try { Ui.Call(box, "men_sum_Click"); }
            finally { timer.Stop(); }
            DataRow log = DAL_General.select("select * from logs where log_fac_id=@fid and log_ope_id=@ope", fid_a, (int)DAL_LOGS.log_ty.box_total).Rows.Cast<DataRow>().First();
            // The box_total log is written against the picked account, keyed by one of the two
            // merged entries.
            Assert.Contains((int)log["log_pk"], new[] { first, second });
            // The second account ends at −60 + 20 = −40 from its receipt and payment.
            Assert.Equal(-40, Balance(fid_b, "balance"));
        }

        [Fact]
        public void Print_shows_the_day_s_first_currency_box_in_the_report_viewer()
        {
            Entry(fid_a, day, 0, 100, 0);
            Entry(fid_b, day, 0, 0, 30);
            Entry(fid_b, day, 1, 5, 0);
            Ui.Get<ComboBox>(box, "cbo_currency").SelectedIndex = 1;
            Ui.Call(box, "btn_print_Click");
            Rpt_viwer viewer = Application.OpenForms.OfType<Rpt_viwer>().Last();
            Assert.True(viewer.Visible);
            DataGridView rows = viewer.Viewer.Controls.OfType<DataGridView>().Single();
            // Although currency 1 was selected, the viewer lists the day's first-currency rows.
            Assert.Equal(new object[] { 100, 0 }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pay_from"].Value).ToArray());

            // The screen goes on with its own currency: a receipt typed after the print is in dollars.
            Assert.True(Type(NewRow(fid_a), "pay_from", 10));
            Assert.Equal(1, DAL_General.select("select cur_id from payment where pay_fid=@fid and pay_from=10", fid_a).Rows[0][0]);
            // After printing, the screen is still on currency 1: the new receipt is stored with
            // cur_id 1, and receipts total 5 + 10 = 15.
            Assert.Equal("15.00", Total("txt_loaner"));
        }

        [Fact]
        public void A_user_without_the_box_privileges_may_not_print_save_or_delete()
        {
            Assert.True(Ui.Get<ToolStripButton>(box, "btn_print").Enabled);
            Assert.True(Grid.AllowUserToAddRows);
            Assert.True(Ui.Get<ToolStripMenuItem>(box, "men_delete").Enabled);

            int id = Entry(fid_a, day, 0, 100, 0);
            // A new user with empty menu settings and "/" medicine settings; the finally block
            // deletes it.
            DAL_General.one_op("insert into users (usr_name, usr_password, menu_settings, medicin_settings) values (@name, 'x', '', '/')", name);
            int usr_id = Convert.ToInt32(DAL_General.select("select usr_id from users where usr_name=@name", name).Rows[0][0]);
            try
            {
                DAL_General.Entered_user = new DAL_User().log_in(usr_id, "x");
                frm_Box refused = Open();
                // Grid still reads the first box, so the refused box's grid is fetched separately.
                Grid.CurrentCell = null;
                DataGridView grid = Ui.Get<DataGridView>(refused, "dgv_details");
                Assert.False(Ui.Get<ToolStripButton>(refused, "btn_print").Enabled);
                Assert.False(grid.AllowUserToAddRows);
                Assert.False(Ui.Get<ToolStripMenuItem>(refused, "men_delete").Enabled);
                grid.CurrentCell = grid.Rows[0].Cells["pay_from"];
                // With Yes as the answer, delete shows nothing and the entry stays in payment.
                Assert.Empty(Ui.Answer(() => Ui.Call(refused, "men_delete_Click"), answer: DialogResult.Yes));
                Assert.Single(DAL_General.select("select * from payment where pay_id=@id", id).Rows);
                // The context menu disables merge for this user when it opens.
                Ui.Call(refused, "contextMenuStrip1_Opening", new CancelEventArgs());
                Assert.False(Ui.Get<ToolStripMenuItem>(refused, "men_sum").Enabled);
            }
            finally
            {
                DAL_General.one_op("delete from users where usr_id=@id", usr_id);
            }
        }

        [Fact]
        public void Formatting_the_account_list_past_the_entries_leaves_both_grids_alone()
        {
            DataGridView accounts = Ui.Get<DataGridView>(box, "dgv_materials");
            // On this empty day the account list has more rows than the entries grid. Formatting
            // every account row, including those past the entries' count, must still give values.
            Assert.True(accounts.Rows.Count > Grid.Rows.Count);
            foreach (DataGridViewRow row in accounts.Rows)
                Assert.NotNull(row.Cells["name"].FormattedValue);
        }
    }
}
