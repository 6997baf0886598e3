/*
 * Checks that the user-settings form loads user 1's menu flags and the database's currency and
 * sales settings, and that saving stores them. A fresh form must then read the saved values back.
 * The local Save helper sets the controls and clicks save, expecting one message box. The finally
 * block saves the starting values again so that the first assertions hold on the next run.
 */
using System.Windows.Forms;
using ELDEREN.DAL;
using Xunit;

namespace ELDEREN.Tests
{
    public class UserSettingTests
    {
        [Fact]
        public void Opens_with_the_users_and_the_databases_values_and_saves_them()
        {
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            frm_user_setting form = new frm_user_setting();
            Assert.True(Ui.Get<CheckBox>(form, "chk_menu_company").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "chk_menu_med_english").Checked);
            Assert.Equal("دولار", Ui.Get<TextBox>(form, "txt_cur1").Text);
            Assert.True(Ui.Get<CheckBox>(form, "chk_cur2_part").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "chk_sell_without_balance").Checked);
            Assert.Equal(24, Ui.Get<NumericUpDown>(form, "num_enddate_default").Value);

            void Save(bool english, string cur1, bool part, bool sell, int months)
            {
                Ui.Get<CheckBox>(form, "chk_menu_med_english").Checked = english;
                Ui.Get<TextBox>(form, "txt_cur1").Text = cur1;
                Ui.Get<CheckBox>(form, "chk_cur2_part").Checked = part;
                Ui.Get<CheckBox>(form, "chk_sell_without_balance").Checked = sell;
                Ui.Get<NumericUpDown>(form, "num_enddate_default").Value = months;
                Assert.Single(Ui.Answer(() => Ui.Call(form, "btn_save_Click")));
            }
            try
            {
                Save(true, "دولار أمريكي", false, true, 12);
                // The stored menu string is a leading comma followed by nine True/False flags;
                // among the menu boxes, Save changes only the English one.
                Assert.Equal(",True,True,True,True,False,True,True,False", DAL_General.Entered_user.menu_settings);
                // The query joins the three tables, filtered to user 1 and currency 1, so row 0
                // holds the user's and the global values together; the unchecked part box is
                // expected to come back as 0.
                Assert.Equal(new object[] { DAL_General.Entered_user.menu_settings, "دولار أمريكي", 0, true, 12 },
                    DAL_General.select("select menu_settings, cur_name, cur_part, SELL_WITHOUT_BALANCE, DET_ENDATE_DEFAULT from users, currency, setting where usr_id = 1 and cur_id = 1").Rows[0].ItemArray);
                // A second form shows the saved values are loaded when the form is created, not
                // kept in the first instance.
                frm_user_setting again = new frm_user_setting();
                Assert.Equal("دولار أمريكي", Ui.Get<TextBox>(again, "txt_cur1").Text);
                Assert.True(Ui.Get<CheckBox>(again, "chk_sell_without_balance").Checked);
            }
            finally
            {
                Save(false, "دولار", true, false, 24);
            }
        }
    }
}
