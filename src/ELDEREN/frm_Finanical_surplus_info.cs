/*
 * Displays a per-material table supplied by the caller in a grid with Arabic headers, and shows
 * its totals in a one-row, header-less grid pinned beneath it. The constructor binds the table,
 * derives the totals row from a schema copy of the same table, and aligns both grids' column
 * widths. Typing in the search box filters the main grid by material name through the table's
 * default view. Print hands the table, the grid and the totals table to a report window, and
 * custom min/max/close buttons replace the standard control box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ELDEREN
{
    public partial class frm_Finanical_surplus_info : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// The caller's table, shared by the main grid, the search filter and the print handler.
        /// </summary>
        DataTable dt;
      
        /// <summary>
        /// dt1 must contain every column named below; a missing name makes the Columns lookup
        /// return null, so the constructor throws before reaching the try block.
        /// </summary>
        public frm_Finanical_surplus_info(DataTable dt1,int form_type)
        {
            InitializeComponent();
            // Keeps the designer width but stretches the form to the primary screen's working-area
            // height.
            this.Size = new System.Drawing.Size(this.Size.Width, Screen.PrimaryScreen.WorkingArea.Height);
            dt = dt1;
            
                dgv_materials.DataSource = dt;
                dgv_materials.Columns["med_id"].Visible = false;
                dgv_materials.Columns["com_name"].HeaderText = "المجموعة";
                dgv_materials.Columns["med_name"].HeaderText = "المادة";
                dgv_materials.Columns["SELL_quntity"].HeaderText = "كمية \n المبيعات";
                dgv_materials.Columns["SELL_price"].HeaderText = "اجمالي المبيعات";
                dgv_materials.Columns["SELL_show"].HeaderText = "الهدايا";
                dgv_materials.Columns["UNDO_QUNTITY"].HeaderText = "كمية\nالمردودات";
                dgv_materials.Columns["UNDO_PRICE"].HeaderText = "اجمالي المردودات";
                dgv_materials.Columns["winer"].HeaderText = "الربح";
                dgv_materials.Columns["MED_COST_START"].HeaderText = "بضاعة \nاول المدة";
                dgv_materials.Columns["MED_COST_END"].HeaderText = "بضاعة\nاخر المدة";
                dgv_materials.Columns["buy_show"].HeaderText = "الهدايا";
                dgv_materials.Columns["buy_price"].HeaderText = "مبلغ المشتريات";
                dgv_materials.Columns["buy_quntity"].HeaderText = "كمية\nالمشتريات";

            
            
            // These widths are repeated for the summary grid so each total sits under its own
            // column; change both sets together.
            dgv_materials.Columns["MED_COST_START"].Width = 70;
            dgv_materials.Columns["MED_COST_END"].Width = 70;
            dgv_materials.Columns["med_name"].Width =150;
            dgv_materials.Columns["UNDO_QUNTITY"].Width = 70;
            dgv_materials.Columns["SELL_quntity"].Width = 70;
            dgv_materials.Columns["buy_show"].Width = 60;
            dgv_materials.Columns["SELL_show"].Width = 60;



            DataTable dt2;
            DataRow row;
            try
            {
                 // Copying and then clearing keeps the column names and types, so the totals row
                 // has the same layout as the main grid.
                 dt2 = dt.Copy();
                 dt2.Rows.Clear();
                 row = dt2.NewRow();

                 row["med_name"] = "المجموع";
                // Each sum is parsed as decimal and truncated to int, e.g. 1234.75 becomes 1234.
                // On an empty table Sum yields DBNull, the parse throws, and the catch leaves the
                // summary grid unbound.
                row["SELL_price"] = (int)(Decimal.Parse(dt.Compute("Sum(SELL_price)", "").ToString()));
                row["MED_COST_START"] = (int)(Decimal.Parse(dt.Compute("Sum(MED_COST_START)", "").ToString()));
                row["MED_COST_END"] = (int)(Decimal.Parse(dt.Compute("Sum(MED_COST_END)", "").ToString()));
                row["WINER"] = (int)(Decimal.Parse(dt.Compute("Sum(WINER)", "").ToString()));
                row["UNDO_PRICE"] = (int)(Decimal.Parse(dt.Compute("Sum(UNDO_PRICE)", "").ToString()));
                row["buy_price"] = (int)(Decimal.Parse(dt.Compute("Sum(buy_price)", "").ToString()));
                dt2.Rows.Add(row);

                // The designer hides this grid's headers, so it reads as a footer under the main
                // grid.
                dgv_sumry.DataSource = dt2;
                dgv_sumry.Columns["med_id"].Visible = false;

                dgv_sumry.Columns["MED_COST_START"].Width = 70;
                dgv_sumry.Columns["MED_COST_END"].Width = 70;
                dgv_sumry.Columns["med_name"].Width = 150;
                dgv_sumry.Columns["UNDO_QUNTITY"].Width = 70;
                dgv_sumry.Columns["SELL_quntity"].Width = 70;
                dgv_sumry.Columns["buy_show"].Width = 60;
                dgv_sumry.Columns["SELL_show"].Width = 60;
            }
            catch (Exception)
            {
            }

            }

       
        private void frm_Finanical_surplus_info_Load(object sender, EventArgs e)
        {
        }

        private void dgv_materials_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
       
            
           }

        private void Shown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Toggles between maximized and normal size.
        /// </summary>
        private void cmd_max_Execute(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void cmd_close_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_min_Execute(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Wraps *, %, [ and ] in brackets so they match literally, and doubles single quotes.
            // Typing 50% gives the filter [med_name] like '%50[%]%'. The totals row is not
            // recomputed for the filtered rows.
            StringBuilder search = new StringBuilder();
            foreach (char ch in txt_search.Text)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    search.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    search.Append("''");
                else
                    search.Append(ch);
            }
            (dgv_materials.DataSource as DataTable).DefaultView.RowFilter = "[med_name] like '%" + search.ToString() + "%'";
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Passes the full table, the materials grid and the totals table; the report opens
            // non-modally under the same MDI parent.
            reportview_dgv report = new reportview_dgv(dt, dgv_materials, dgv_sumry.DataSource as DataTable, "material_movement", dgv_materials);
            report.MdiParent = MdiParent;
            report.Show();
        }
    }
}
