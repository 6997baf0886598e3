using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELDEREN.Tests
{
    /// <summary>Reaches the forms' private members and answers the message boxes they show.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
                if (type.GetField(field, All) != null)
                    return (T)type.GetField(field, All).GetValue(owner);
        }

        public static void Call(object owner, string method, EventArgs args = null)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
                if (type.GetMethod(method, All) != null)
                {
                    MethodInfo info = type.GetMethod(method, All);
                    info.Invoke(owner, info.GetParameters().Length == 1 ? new object[] { args } : new object[] { owner, args ?? EventArgs.Empty });
                    return;
                }
        }

        /// <summary>Lets the message loop run until the condition holds (ten seconds at most).</summary>
        public static void Wait(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Runs the action, answering each message box it shows (with answer, else closing it) and
        /// each file dialog with file_name; returns the message boxes' texts.
        /// </summary>
        public static List<string> Answer(Action action, string file_name = null, DialogResult answer = DialogResult.None)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", All).GetValue(box));
                    if (answer != DialogResult.None)
                        box.DialogResult = answer;
                    else
                        box.Close();
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    object dialog = form.GetType().GetField("owner", All).GetValue(form);
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = file_name;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return texts;
        }

        /// <summary>
        /// Runs the action, handing the first dialog of type T it shows to act, then closing it;
        /// a failure in act is thrown once the action returns.
        /// </summary>
        public static void Modal<T>(Action action, Action<T> act) where T : Form
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                try { act(form); }
                catch (Exception x) { failure = x; }
                finally { form.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
