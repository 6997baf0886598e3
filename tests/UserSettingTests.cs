using System.Windows.Forms;
using ELDEREN.DAL;
using Xunit;

namespace ELDEREN.Tests
{
    public class UserSettingTests
    {
        [Fact]
        public void Opens_with_the_users_and_the_databases_values_and_saves_the_menu_flags()
        {
            DAL_General.Entered_user = new DAL_User().log_in(1, "admin");
            frm_user_setting form = new frm_user_setting();
            Assert.True(Ui.Get<CheckBox>(form, "chk_menu_company").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "chk_menu_med_english").Checked);
            Assert.Equal("دولار", Ui.Get<TextBox>(form, "txt_cur1").Text);
            Assert.True(Ui.Get<CheckBox>(form, "chk_cur2_part").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "chk_sell_without_balance").Checked);
            Assert.Equal(24, Ui.Get<NumericUpDown>(form, "num_enddate_default").Value);

            Ui.Get<CheckBox>(form, "chk_menu_med_english").Checked = true;
            Assert.Single(Ui.Answer(() => Ui.Call(form, "btn_save_Click")));
            Assert.Equal(",True,True,True,True,False,True,True,False", DAL_General.Entered_user.menu_settings);
        }
    }
}
