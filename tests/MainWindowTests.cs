/*
 * Checks a fresh main window before anyone logs in: the Arabic day name and the day of the month
 * in its date labels, a clock timer that writes a 12-hour time, and menus where exit is on but
 * password change and lock are off.
 */
using System;
using System.Windows.Forms;
using Owf.Controls;
using Xunit;

namespace ELDEREN.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Shows_the_arabic_date_a_running_clock_and_only_exit_before_log_in()
        {
            MainForm main = new MainForm();
            string[] days = { "السبت", "الأحــد", "الإثنيـــن", "الثلاثــاء", "الأربعــاء", "الخميس", "الجمعة" };
            Assert.Contains(Ui.Get<Label>(main, "lbl_day_name").Text, days);
            Assert.EndsWith(" " + DateTime.Now.Day, Ui.Get<Label>(main, "lbl_month").Text);

            DigitalDisplayControl clock = Ui.Get<DigitalDisplayControl>(main, "digitalDisplayControl1");
            Assert.True(Ui.Get<Timer>(main, "tim_clock").Enabled);
            // Clearing the text first proves that the tick itself writes the time.
            clock.DigitText = "";
            Ui.Call(main, "tim_clock_Tick");
            Assert.Matches(@"^\d\d:\d\d:\d\d [AP]M$", clock.DigitText);

            Assert.True(Ui.Get<ToolStripMenuItem>(main, "men_exit").Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "men_file_changepassword").Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "men_lock").Enabled);
            main.Close();
        }
    }
}
