/*
 * Exercises the accounts screen opened from the main window. Each test starts from four tagged
 * accounts and three bills on the first trader, logs in as user 1 and opens the accounts tree from
 * the menu. The tests then call the form's private handlers through Ui.Call and read the DataTable
 * bound to the grid. The tag suffix keeps searches and cleanup to this test's rows. Dispose writes
 * user 1's privilege flags back, deletes the trader's bills and every tagged account, then closes
 * the main window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELDEREN.Accounts;
using ELDEREN.DAL;
using ELDEREN.Fast_Reports;
using FastReport;
using Xunit;

namespace ELDEREN.Tests
{
    /// <summary>The accounts screen, opened from the main window: tree, lists, card, delete, statement and print.</summary>
    public class AccountsTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a new GUID. They are appended to every account name and to the
        /// shared customer code, so a search by tag and the LIKE delete in Dispose only match rows
        /// from this instance, including accounts the tests add themselves.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Field initialisers run before the constructor, so this is user 1's privilege row before
        /// any test lowers it; Dispose restores its three flags from here.
        /// </summary>
        readonly DataRow flags = DAL_General.select("select * from factory_privilege where usr_id = 1").Rows[0];
        /// <summary>
        /// fids of the constructor's accounts; the ty values 1, 1, 6 and 8 place them under
        /// different kinds of the tree.
        /// </summary>
        readonly int trader, other_trader, cash, expense;
        readonly MainForm main;

        public AccountsTests()
        {
            // Both traders share kind 1, so a tag search under the first kind is expected to list
            // them in this insertion order.
            trader = Account("تاجر أ " + tag, 1);
            other_trader = Account("تاجر ب " + tag, 1);
            cash = Account("صندوق " + tag, 6);
            expense = Account("مصروف " + tag, 8);
            // A sale of 3 at 100 and a purchase of 2 at 50 in the first currency, a sale of 10 in the second.
            Bill(2, new DateTime(2026, 1, 5), 0, -3, 100);
            Bill(0, new DateTime(2026, 1, 6), 0, 2, 50);
            Bill(2, new DateTime(2026, 1, 7), 1, -1, 10);
            // The session user is 1, the same user whose factory_privilege row the flag test
            // rewrites.
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            main = new MainForm();
            // Opens the accounts screen as the menu does; the Accounts property then finds it
            // among the MDI children.
            Ui.Call(main, "men_account_tree_Click");
        }

        /// <summary>
        /// The new fid is read back as max(fid), which holds only if no other factory insert
        /// happens between the two statements; every account gets the same code "c" + tag.
        /// </summary>
        int Account(string name, int ty)
        {
            DAL_General.one_op("insert into factory (name, ty, custm_code) values (@name, @ty, @code)", name, ty, "c" + tag);
            return Convert.ToInt32(DAL_General.select("select max(fid) from factory").Rows[0][0]);
        }

        /// <summary>
        /// Every bill goes to the first trader, with one detail row on medicine 0. The detail
        /// attaches to max(bil_id_pk), so the two inserts must run in this order. Sales carry kind
        /// 2 and a negative quantity, purchases kind 0 and a positive one.
        /// </summary>
        void Bill(int kind, DateTime date, int cur, int quntity, decimal price)
        {
            DAL_General.one_op("insert into bill (bil_kind, bil_date, cur_id, fid) values (@kind, @date, @cur, @fid)", kind, date, cur, trader);
            DAL_General.one_op("insert into bill_details (bil_id_pk, med_id, det_quntity, det_price) select max(bil_id_pk), 0, @quntity, @price from bill", quntity, price);
        }

        /// <summary>
        /// Order matters. Flags are restored first so a lowered privilege does not reach the next
        /// test. Bill details go before their bills through the join. The tag pattern also removes
        /// accounts a test added.
        /// </summary>
        public void Dispose()
        {
            DAL_General.one_op("update factory_privilege set new_flg = @new, edit_flg = @edit, delete_flg = @delete where usr_id = 1", flags["new_flg"], flags["edit_flg"], flags["delete_flg"]);
            DAL_General.one_op("delete d from bill_details d inner join bill b on b.bil_id_pk = d.bil_id_pk where b.fid = @fid; delete from bill where fid = @fid", trader);
            DAL_General.one_op("delete from factory where name like @name", "%" + tag + "%");
            main.Close();
        }

        /// <summary>
        /// The last accounts form, so after a second menu open (as in the privilege test) the
        /// newest one is inspected.
        /// </summary>
        frm_Accounts Accounts => main.MdiChildren.OfType<frm_Accounts>().Last();
        TreeView Tree => Ui.Get<TreeView>(Accounts, "trv_accounts");
        DataGridView Grid => Ui.Get<DataGridView>(Accounts, "dgv_details");
        /// <summary>
        /// Reads names from the grid's bound DataTable in table order, not from the displayed rows.
        /// </summary>
        string[] Names => ((DataTable)Grid.DataSource).Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();
        /// <summary>
        /// Kinds are the root's children; Single throws if the text is missing or repeated.
        /// </summary>
        TreeNode Kind(string text) => Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        string[] Kinds => Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

        /// <summary>
        /// The handler is called directly, so the node is selected first and the event args carry a
        /// left double click at (0, 0).
        /// </summary>
        void DoubleClick(string text)
        {
            Tree.SelectedNode = Kind(text);
            Ui.Call(Accounts, "trv_accounts_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(Tree.SelectedNode, MouseButtons.Left, 2, 0, 0));
        }

        /// <summary>
        /// Only sets the text; the tests expect the list to be filtered by the change alone.
        /// </summary>
        void Search(string text) => Ui.Get<TextBox>(Accounts, "txt_search").Text = text;

        [Fact]
        public void Tree_lists_each_kind_s_accounts_by_double_click_keys_all_search_and_refresh()
        {
            // Nine kinds are expected under the root, and on opening the first of them is
            // selected.
            Assert.Equal(new[] { "الحسابات التجارية", "قائمة الكميات", "الحسابات النقدية", "المحلتين", "حسابات الراسمال", "جميع المصاريف", "جميع الايرادات", "أوراق القبض", "أوراق الدفع" }, Kinds);
            Assert.Same(Tree.Nodes[0].Nodes[0], Tree.SelectedNode);
            Search(tag);
            Assert.Equal(new[] { "تاجر أ " + tag, "تاجر ب " + tag }, Names);

            DoubleClick("الحسابات النقدية");
            Assert.Equal(new[] { "صندوق " + tag }, Names);
            // Added after the list was loaded, so it only appears once btn_refresh_Click reloads
            // the kind.
            Account("صندوق آخر " + tag, 6);
            Ui.Call(Accounts, "btn_refresh_Click");
            Assert.Equal(new[] { "صندوق " + tag, "صندوق آخر " + tag }, Names);

            Account("كميات " + tag, 5);
            // Ctrl+Up moves the selection one kind up: from the cash kind at index 2 to the
            // quantities kind at index 1, whose list is reloaded.
            Ui.Call(Accounts, "trv_accounts_KeyDown", new KeyEventArgs(Keys.Control | Keys.Up));
            Assert.Equal("قائمة الكميات", Tree.SelectedNode.Text);
            Assert.Equal(new[] { "كميات " + tag }, Names);
            // With a cell of the list in edit, All still shows the same rows.
            Grid.BeginEdit(false);
            Ui.Get<CheckBox>(Accounts, "chk_all").Checked = true;
            // Six is every tagged account: two traders, two cash accounts, the expense and the
            // quantities account. So All drops the kind filter but still applies the tag search.
            Assert.Equal(6, Names.Length);

            Ui.Call(Accounts, "txt_search_Leave");
            // After leaving the search box, the expected count is every ty 5 account in the
            // database, not only the tagged one nor the six from All.
            Assert.Equal(Convert.ToInt32(DAL_General.select("select count(*) from factory where ty = 5").Rows[0][0]), Names.Length);

            // All on the locals keeps to their kind; a double click on the root shows the first kind.
            Account("محلي " + tag, 7);
            Search(tag);
            Tree.SelectedNode = Kind("المحلتين");
            Ui.Get<CheckBox>(Accounts, "chk_all").Checked = false;
            Assert.Equal(new[] { "محلي " + tag }, Names);
            Ui.Call(Accounts, "trv_accounts_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(Tree.SelectedNode = Tree.Nodes[0], MouseButtons.Left, 2, 0, 0));
            // A double click on the root lists the first kind, here the two tagged traders.
            Assert.Equal(new[] { "تاجر أ " + tag, "تاجر ب " + tag }, Names);
        }

        [Fact]
        public void With_the_root_selected_a_search_leaves_the_list_as_it_is_and_a_statement_on_an_empty_list_does_nothing()
        {
            // With the root selected, clearing the search is expected to leave the two traders
            // from the earlier tag search in place.
            Search(tag);
            Tree.SelectedNode = Tree.Nodes[0];
            Search("");
            Assert.Equal(new[] { "تاجر أ " + tag, "تاجر ب " + tag }, Names);

            Tree.SelectedNode = Kind("الحسابات التجارية");
            Search("لا حساب " + tag);
            Assert.Empty(Names);
            // With no row in the list, the statement command opens no Activity_Manager.
            Ui.Call(Accounts, "men_account_statment_Click");
            Assert.Empty(main.MdiChildren.OfType<Activity_Manager>());
        }

        [Fact]
        public void Tree_leaves_out_the_kinds_whose_function_the_user_s_privileges_rate_5_or_less()
        {
            // The privilege string and flag are static, so the finally block resets them for the
            // other tests. Given ratings of 7 and 3, the tree keeps the first kind and the kind
            // rated 7, and drops the kind rated 3 and the kinds not named.
            MainForm.Privilege_Mdi_Flag = true;
            MainForm.user_priv = ",7:every_cash,3:all_capital,";
            try
            {
                Ui.Call(main, "men_account_tree_Click");
                Assert.Equal(new[] { "الحسابات التجارية", "الحسابات النقدية" }, Kinds);
            }
            finally
            {
                MainForm.Privilege_Mdi_Flag = false;
                MainForm.user_priv = "";
            }
        }

        [Fact]
        public void Card_adds_an_account_of_the_chosen_kind_and_edits_it_and_the_list_shows_each_at_once()
        {
            string name = "مصروف جديد " + tag;
            Search(tag);
            Tree.SelectedNode = Kind("جميع المصاريف");
            // Ui.Modal runs the first action, which shows the card, and then the second on that
            // card. The saved account takes ty 8 from the selected expenses node.
            Ui.Modal<Report_New_Account>(() => Ui.Call(Accounts, "men_new_Click"), card =>
            {
                Ui.Get<TextBox>(card, "txt_name").Text = name;
                Ui.Get<TextBox>(card, "txt_code").Text = "e" + tag;
                Ui.Call(card, "btn_save_Click");
            });
            DataRow row = DAL_General.select("select * from factory where name = @name", name).Rows[0];
            Assert.Equal(8, row["ty"]);
            Assert.Equal("e" + tag, row["custm_code"]);
            // The new expense shows at once after the tagged expense, without a refresh.
            Assert.Equal(new[] { "مصروف " + tag, name }, Names);

            Search(name);
            // The search narrowed the list to the new account, so the update card opens on it with
            // its name filled in.
            Ui.Modal<Report_New_Account>(() => Ui.Call(Accounts, "men_update_Click"), card =>
            {
                Assert.Equal(name, Ui.Get<TextBox>(card, "txt_name").Text);
                Ui.Get<TextBox>(card, "txt_name").Text = name + " معدل";
                Ui.Call(card, "btn_save_Click");
            });
            Assert.Equal(name + " معدل", DAL_General.select("select name from factory where fid = @fid", row["fid"]).Rows[0][0]);
            Assert.Equal(new[] { name + " معدل" }, Names);
        }

        [Fact]
        public void Each_action_is_refused_with_the_kind_of_a_flag_other_than_5()
        {
            // Flags 0, 3 and 4 are expected to refuse new, edit and delete. Each refusal shows the
            // DAL_General.Kinds message whose index is that flag.
            DAL_General.one_op("update factory_privilege set new_flg = 0, edit_flg = 3, delete_flg = 4 where usr_id = 1");
            Search(tag);
            Assert.Equal(new[] { DAL_General.Kinds[0] }, Ui.Answer(() => Ui.Call(Accounts, "men_new_Click")));
            Assert.Equal(new[] { DAL_General.Kinds[3] }, Ui.Answer(() => Ui.Call(Accounts, "men_update_Click")));
            Assert.Equal(new[] { DAL_General.Kinds[4] }, Ui.Answer(() => Ui.Call(Accounts, "men_delete_Click")));
            // All four tagged accounts still exist after the three refusals.
            Assert.Equal(4, DAL_General.select("select * from factory where name like @name", "%" + tag + "%").Rows.Count);
        }

        [Fact]
        public void Delete_asks_with_the_count_of_operations_and_removes_the_account_with_them()
        {
            Search(tag);
            // The picked second row is still the one taken after its card is saved.
            Grid.CurrentCell = Grid.Rows[1].Cells["name"];
            Ui.Modal<Report_New_Account>(() => Ui.Call(Accounts, "men_update_Click"), card => Ui.Call(card, "btn_save_Click"));
            Assert.Equal(new[] { "هل تريد حذف الحساب" }, Ui.Answer(() => Ui.Call(Accounts, "men_delete_Click"), answer: DialogResult.Yes));
            Assert.Equal(new[] { "تاجر أ " + tag }, Names);

            string prompt = Ui.Answer(() => Ui.Call(Accounts, "men_delete_Click"), answer: DialogResult.No).Single();
            // Three operations are the three bills the constructor gave the first trader. The
            // prompt ends with the first of them, the sale with the lowest bil_id_pk.
            Assert.StartsWith("هناك \t3\t عملية", prompt);
            Assert.EndsWith("\"فاتورة مبيع\"::\"" + DAL_General.select("select min(bil_id_pk) from bill where fid = @fid", trader).Rows[0][0] + "\"", prompt);
            Assert.Equal(new[] { "تاجر أ " + tag }, Names);

            // Confirming removes the trader's bills along with the account, and the tree still has
            // its nine kinds.
            Ui.Answer(() => Ui.Call(Accounts, "men_delete_Click"), answer: DialogResult.Yes);
            Assert.Empty(DAL_General.select("select * from bill where fid = @fid", trader).Rows);
            Assert.Equal(9, Kinds.Length);
            Assert.Empty(Names);
            Assert.Empty(DAL_General.select("select * from factory where fid in (@trader, @other)", trader, other_trader).Rows);
        }

        [Fact]
        public void Statement_lists_the_account_s_bills_with_a_running_balance_in_each_currency()
        {
            Search(tag);
            Ui.Call(Accounts, "men_account_statment_Click");
            Activity_Manager statement = main.MdiChildren.OfType<Activity_Manager>().Single();
            // The statement window's Name is expected to encode the screen and the commercial
            // kind.
            Assert.Equal("0-0#accounts#commercial#1", statement.Name);
            DataTable dt = Ui.Get<DataTable>(statement, "dt");
            // Trace: the sale of 3 at 100 gives debit 300. The purchase of 2 at 50 gives credit
            // 100, so the balance goes 300 then 200. The second-currency sale of 10 starts its own
            // balance at 10, not 210.
            Assert.Equal(new[] { 300m, 0m, 10m }, dt.Rows.Cast<DataRow>().Select(r => (decimal)r["debit"]));
            Assert.Equal(new[] { 0m, 100m, 0m }, dt.Rows.Cast<DataRow>().Select(r => (decimal)r["credit"]));
            Assert.Equal(new[] { 300m, 200m, 10m }, dt.Rows.Cast<DataRow>().Select(r => (decimal)r["balance"]));

            DoubleClick("الحسابات النقدية");
            // After the cash kind is double-clicked, the newest statement window's title carries
            // the cash account's name and its customer code.
            Assert.Equal("كشف حساب صندوق " + tag + " - c" + tag, main.MdiChildren.OfType<Activity_Manager>().Last().Text);
        }

        [Fact]
        public void Print_previews_the_grid_s_rows_under_the_kind_s_title()
        {
            Search(tag);
            Ui.Modal<frm_report>(() => Ui.Call(Accounts, "btn_print_Click"), preview =>
            {
                // The report header is the selected kind's text, a newline, then the search text.
                Assert.Equal("الحسابات التجارية\n" + tag, Ui.Get<DataSet>(preview, "ds").ExtendedProperties["header"]);
                Report report = Ui.Get<Report>(preview, "FReport");
                // The "accounts" data source holds the grid's rows in the same order.
                Assert.Equal(Names, report.GetDataSource("accounts").Table.Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
                Assert.True(report.PreparedPagesCount > 0);
                Ui.Call(preview, "toolStripButton1_Click");
                Assert.Equal(297f, report.Pages[0].PaperWidth);
            });
        }
    }
}
