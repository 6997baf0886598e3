/*
 * Drives the password-change and lock-screen forms through their private click handlers using the
 * reflection helpers, typing into text boxes and reading the error provider's messages. The change
 * test logs user 1 in as the entered user and makes three refused attempts before one accepted
 * save. It checks the stored password with fresh log-ins, and its finally block writes the old
 * password back so later tests can still log in with it.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ELDEREN.DAL;
using Model;
using Xunit;

namespace ELDEREN.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void Change_is_refused_with_a_wrong_old_an_empty_or_an_unconfirmed_new_password_and_stored_otherwise()
        {
            DAL_User dal = new DAL_User();
            // Sets the session user before the form is built; the last assertion checks this same
            // object's password after the save.
            DAL_General.Entered_user = dal.log_in(1, "admin");
            try
            {
                frm_ChangePassword form = new frm_ChangePassword();
                ErrorProvider ep = Ui.Get<ErrorProvider>(form, "ep");
                KryptonTextBox old_box = Ui.Get<KryptonTextBox>(form, "txtOldPassword");
                KryptonTextBox new_box = Ui.Get<KryptonTextBox>(form, "txtNewPassword");
                KryptonTextBox confirm = Ui.Get<KryptonTextBox>(form, "txtConfirmPassword");

                old_box.Text = "bad"; new_box.Text = confirm.Text = "new1";
                Ui.Call(form, "btn_save_Click");
                Assert.NotEqual("", ep.GetError(old_box));

                old_box.Text = "admin"; new_box.Text = confirm.Text = "";
                Ui.Call(form, "btn_save_Click");
                Assert.NotEqual("", ep.GetError(new_box));

                new_box.Text = "new1"; confirm.Text = "new2";
                Ui.Call(form, "btn_save_Click");
                Assert.NotEqual("", ep.GetError(confirm));
                // A refused save must leave the stored password as it was, so the old one still
                // logs in.
                Assert.NotNull(dal.log_in(1, "admin"));

                confirm.Text = "new1";
                // The accepted save shows exactly one message box, which Answer closes so that the
                // click handler can return.
                Assert.Single(Ui.Answer(() => Ui.Call(form, "btn_save_Click")));
                Assert.Null(dal.log_in(1, "admin"));
                Assert.NotNull(dal.log_in(1, "new1"));
                Assert.Equal("new1", DAL_General.Entered_user.usr_password);
            }
            finally
            {
                // Runs even when an assertion fails, restoring the password that other tests log
                // in with.
                dal.change_password(new User { usr_id = 1, usr_password = "admin" });
            }
        }

        [Fact]
        public void Lock_opens_only_with_the_password_it_was_given()
        {
            // No database is involved here: the password to match is set directly on the form's
            // field.
            frm_lockscreen_password form = new frm_lockscreen_password();
            form.password = "secret";
            KryptonTextBox box = Ui.Get<KryptonTextBox>(form, "txt_password");

            box.Text = "wrong";
            Ui.Call(form, "btn_ok_Click");
            Assert.False(form.ok_close);
            Assert.NotEqual("", Ui.Get<ErrorProvider>(form, "ep").GetError(box));

            box.Text = "secret";
            Ui.Call(form, "btn_ok_Click");
            Assert.True(form.ok_close);
        }
    }
}
