/*
 * Shows accounts in a read-only grid and returns the fid of the chosen row through acc_fid along
 * with DialogResult.OK. A subclass fills dgv_items first; setupWindow must then run to shape the
 * grid and wire the button.
 */
using System.Windows.Forms;

namespace ELDEREN
{
    /// <summary>A dialog that lists accounts; OK gives the fid of the chosen one in acc_fid.</summary>
    public class frm_itemFinder : Form
    {
        /// <summary>
        /// Protected so that subclasses can set its DataSource.
        /// </summary>
        protected DataGridView dgv_items = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
        Button btn_ok = new Button();
        public int acc_fid;

        public frm_itemFinder()
        {
            Controls.Add(dgv_items);
            Controls.Add(btn_ok);
        }

        /// <summary>Lays the window out: the accounts' names and balances over an OK button.</summary>
        public void setupWindow()
        {
            Text = "اختر الحساب";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(450, 400);
            dgv_items.Dock = DockStyle.Fill;
            dgv_items.ReadOnly = true;
            dgv_items.AllowUserToAddRows = false;
            dgv_items.MultiSelect = false;
            dgv_items.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_items.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The grid must already hold columns named fid, name, balance and balance_dolar. Only
            // the last three stay visible, and the two balance headers take the names of the first
            // two currencies.
            foreach (DataGridViewColumn column in dgv_items.Columns)
                column.Visible = column.Name == "name" || column.Name == "balance" || column.Name == "balance_dolar";
            dgv_items.Columns["name"].HeaderText = "الحساب";
            dgv_items.Columns["balance"].HeaderText = DAL.DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
            dgv_items.Columns["balance_dolar"].HeaderText = DAL.DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.Text = "موافق";
            btn_ok.Click += (s, e) =>
            {
                // With no current row the click does nothing and the dialog stays open.
                if (dgv_items.CurrentRow == null) return;
                acc_fid = (int)dgv_items.CurrentRow.Cells["fid"].Value;
                DialogResult = DialogResult.OK;
            };
        }
    }
}
