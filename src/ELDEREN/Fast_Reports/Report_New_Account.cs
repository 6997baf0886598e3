using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ELDEREN.DAL;

namespace ELDEREN.Fast_Reports
{
    /// <summary>
    /// The account card: a new account of the kind (factory.ty), or the account fid, with its name,
    /// code, phones and address, under the title of its group. Saving stores it (when can_save) and
    /// closes the card.
    /// </summary>
    public class Report_New_Account : KryptonForm
    {
        /// <summary>The screen that opened the card; the card shows over it.</summary>
        public Form opennedform;
        readonly int kind, fid;
        readonly TextBox txt_name = new TextBox(), txt_code = new TextBox(), txt_phone1 = new TextBox(), txt_mobile = new TextBox(), txt_address = new TextBox();
        readonly Button btn_save = new Button { Text = "حفظ" };

        public Report_New_Account(int kind, string group, bool can_save) : this(kind, group, can_save, 0)
        {
        }

        public Report_New_Account(int kind, string group, bool can_save, int fid)
        {
            this.kind = kind;
            this.fid = fid;
            Text = group + " - " + (fid == 0 ? "حساب جديد" : "بطاقة الحساب");
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 200);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            string[] captions = { "اسم الحساب", "رمز الحساب", "الهاتف", "الجوال", "العنوان" };
            TextBox[] boxes = { txt_name, txt_code, txt_phone1, txt_mobile, txt_address };
            for (int i = 0; i < boxes.Length; i++)
            {
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                boxes[i].Width = 240;
                table.Controls.Add(boxes[i], 1, i);
            }
            table.Controls.Add(btn_save, 1, boxes.Length);
            btn_save.Enabled = can_save;
            btn_save.Click += btn_save_Click;
            Controls.Add(table);
        }

        /// <summary>Fills the card with the account (when it is one) and shows it over opennedform.</summary>
        public void new_form()
        {
            if (fid != 0)
            {
                DataRow row = DAL_General.select("select * from factory where fid = @fid", fid).Rows[0];
                txt_name.Text = row["name"].ToString();
                txt_code.Text = row["custm_code"].ToString();
                txt_phone1.Text = row["phone1"].ToString();
                txt_mobile.Text = row["mobile"].ToString();
                txt_address.Text = row["address"].ToString();
            }
            ShowDialog(opennedform);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (fid == 0)
                DAL_General.one_op("insert into factory (name, custm_code, phone1, mobile, address, ty) values (@name, @code, @phone1, @mobile, @address, @ty)",
                    txt_name.Text, txt_code.Text, txt_phone1.Text, txt_mobile.Text, txt_address.Text, kind);
            else
                DAL_General.one_op("update factory set name = @name, custm_code = @code, phone1 = @phone1, mobile = @mobile, address = @address where fid = @fid",
                    txt_name.Text, txt_code.Text, txt_phone1.Text, txt_mobile.Text, txt_address.Text, fid);
            Close();
        }
    }
}
