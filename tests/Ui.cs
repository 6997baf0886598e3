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
            return (T)owner.GetType().GetField(field, All).GetValue(owner);
        }

        public static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, All).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>Runs the action, closing each message box it shows; returns their texts.</summary>
        public static List<string> Answer(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", All).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return texts;
        }
    }
}
