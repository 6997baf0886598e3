using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELDEREN.DB
{
    public static class DataBaseWork
    {
        /// <summary>The whole number text holds, or 0 when it holds none.</summary>
        public static int ConvertFromDoSToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// The part of text just before key, back to the separator before it; "" when text has no
        /// key. With ",7:fun," and the key ":fun," it gives "7".
        /// </summary>
        public static string Do_Ras(string text, string separator, string key)
        {
            int end = text.IndexOf(key, StringComparison.Ordinal);
            if (end <= 0)
                return "";
            int start = text.LastIndexOf(separator, end - 1, StringComparison.Ordinal);
            start = start < 0 ? 0 : start + separator.Length;
            return text.Substring(start, end - start);
        }
    }

    public static class Mdi_Open_Fun
    {
        /// <summary>The program's folder; each group of screens is named as a folder under it.</summary>
        public static string path = Application.StartupPath;

        /// <summary>
        /// Opens the form class_name (compiled into the program, so folder only names its group)
        /// for the account id, name and code and the period date_from to date_to ("" leaves it
        /// open), named key, with the cover as its icon, as a child of parent when as_child.
        /// </summary>
        public static void open_any_form(string folder, string key, string class_name, Form parent, string date_from, string date_to, string id, string name, string code, bool as_child, Image cover)
        {
            Form form = (Form)Activator.CreateInstance(Type.GetType(class_name, true), id, name, code, date_from, date_to);
            form.Name = key;
            form.Icon = Icon.FromHandle(new Bitmap(cover).GetHicon());
            if (as_child)
                form.MdiParent = parent;
            form.Show();
        }
    }
}
