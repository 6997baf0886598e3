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

        public static void Call(object owner, string method, EventArgs e = null)
        {
            owner.GetType().GetMethod(method, All).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, closing each message box it shows (or answering it with answer) and
        /// answering each file dialog with file_name; returns the message boxes' texts.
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
                    if (answer == DialogResult.None)
                        box.Close();
                    else
                        box.DialogResult = answer;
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
    }
}
