/*
 * Drives the main window's log-in panel through a wrong and then a correct password for one user
 * tile, checking that the settings menu unlocks and the panel hides only after success.
 */
using System.Linq;
using System.Windows.Forms;
using ELDEREN.DAL;
using Xunit;

namespace ELDEREN.Tests
{
    public class LogInTests
    {
        [Fact]
        public void Main_window_stays_off_until_the_right_password_is_given()
        {
            MainForm main = new MainForm();
            main.Show();
            // Find also searches nested controls, and the tile tagged 1 is the user whose password
            // "admin" the test expects to succeed.
            usrctl_log tile = main.frm_login.Controls.Find("usr_log", true).OfType<usrctl_log>().First(t => (int)t.Tag == 1);
            ToolStripMenuItem settings = Ui.Get<ToolStripMenuItem>(main, "men_setting");
            Assert.False(settings.Enabled);

            tile.txt_password.Text = "wrong";
            Assert.Single(Ui.Answer(() => Ui.Call(tile, "lbl_ok_Click")));
            Assert.False(settings.Enabled);
            Assert.True(main.frm_login.Visible);

            tile.txt_password.Text = "admin";
            Ui.Call(tile, "lbl_ok_Click");
            Assert.Equal("مدير", DAL_General.Entered_user.usr_name);
            Assert.True(settings.Enabled);
            Assert.False(main.frm_login.Visible);
            main.Close();
        }
    }
}
