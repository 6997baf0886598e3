/*
 * Shows one day's cash-box entries in one of two currencies and keeps them in step with the
 * database. Each row of dgv_details is a receipt (pay_from) or a payment (pay_to) against an
 * account, loaded by DAL_Box into dal_box.dt_from. A change of currency or date, or the refresh
 * button, reloads the day, passes each row's account through DAL_General.OutAccount(2, ...) for
 * display, colours the amounts, and recomputes the footer with calc_box or calc_box_dollar and
 * then calc_footers or calc_footers_dollar. CellBeginEdit decides which cells may be edited, and
 * CellEndEdit saves, updates or restores the row, writes log entries through dal_log and
 * recomputes the totals. dal_box and dal_log are single instances shared by all handlers, so each
 * handler sets the fields it relies on before calling them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDEREN.DAL;
using ComponentFactory.Krypton.Toolkit;
namespace ELDEREN
{
    public partial class frm_Box : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        ///////////declarations/////////////
        DAL_Box dal_box = new DAL_Box();
        /// <summary>
        /// Supplies the account list once, through Factory_All_Get(-1) in the constructor; it is
        /// not used again in this form.
        /// </summary>
        DAL_Factory dal_fac = new DAL_Factory();
        /// <summary>
        /// The full account table. The picker filters its DefaultView and binds a ToTable copy of
        /// the result, while the pay_fid combo column gets a separate copy, so filtering the picker
        /// leaves the combo's items unchanged.
        /// </summary>
        DataTable dt_accounts;
        DataTable dt_account = new DataTable();
        /// <summary>
        /// The single logging object shared by every handler. Handlers set its fields and then call
        /// LOGS_CD(false) twice, once with the accounting date and once with today's date. Fields a
        /// handler does not set keep the values from the previous call.
        /// </summary>
        DAL_LOGS dal_log = new DAL_LOGS();
        /// <summary>
        /// Receives the amount of a newly saved row in CellEndEdit: pay_from when it is non-zero,
        /// otherwise pay_to.
        /// </summary>
        object value_befor = "";
        object maduin_befor = "";
        object loaner_befor = "";
        ////////////////////////////////
        public frm_Box()
        {
            // Creates the controls, grids and designer columns that every line below refers to, so
            // it must come first.
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource is assigned. When
            // SelectedIndexChanged first fires, SelectedValue is then a cur_id whose ToString()
            // can be compared with DAL_General.dt_currency, rather than a row view.
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
           
            // When STYLE2 is 0, the layout is mirrored and the system control box is shown. For
            // any other value, ControlBox stays false as the designer set it, and the three
            // Krypton button specs (minimise, maximise, close) remain the window buttons.
            if (Properties.Settings.Default.STYLE2 == 0)
            {
                RightToLeftLayout = true;
                this.ControlBox = true;
            }
           
            // Location and size come back from the settings that frm_Box_FormClosed writes, so the
            // form reopens where it was closed.
            this.Location = ELDEREN.Properties.Settings.Default.frm_box_location;
            this.Size = ELDEREN.Properties.Settings.Default.frm_box_size;
            // Its table must contain the columns fid, ty, name, phone1, mobile, start_account,
            // start_account_dolar, address, balance and balance_dolar. The column lookups below
            // get no column for a missing name and fail when they set a property on it.
            dt_accounts = dal_fac.Factory_All_Get(-1);
            // The combo column maps fid values to names. Because the grid's pay_fid cells hold
            // values already converted by OutAccount(2, ...), they must match fid values in this
            // copy, or DataError fires (and is silenced by dgv_details_DataError).
            pay_fid.DataSource = dt_accounts.Copy();
            pay_fid.DisplayMember = "name";
            pay_fid.ValueMember = "fid";
            // The picker grid starts bound to the account table itself. Later searches rebind it
            // to filtered, detached copies.
            dgv_materials.DataSource = dt_accounts;
            dgv_materials.Columns["fid"].Visible = false;
            dgv_materials.Columns["ty"].Visible = false;
            dgv_materials.Columns["name"].HeaderText = "الحساب";
            dgv_materials.Columns["phone1"].Visible = false;
            dgv_materials.Columns["mobile"].Visible = false;
            dgv_materials.Columns["start_account"].Visible = false;
            dgv_materials.Columns["start_account_dolar"].Visible = false;
            dgv_materials.Columns["address"].Visible = false;
            // The two balance headers read the names of rows 0 and 1 of DAL_General.dt_currency,
            // so that table needs at least two rows. Row 0 is also the currency that every "first
            // currency" test in this form compares against.
            dgv_materials.Columns["balance"].HeaderText = DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
            dgv_materials.Columns["balance_dolar"].HeaderText = DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
            // The same hiding, header and font steps are repeated in
            // cbo_currency_SelectedIndexChanged, dgv_details_EditingControlShowing and
            // MEN_SEARCH_Click. Each rebinding of dgv_materials regenerates its columns with
            // default settings.
            dgv_materials.Columns["balance"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
            dgv_materials.Columns["balance_dolar"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
            dgv_materials.Columns["name"].Width = 160;
            // A copy is bound so the combo box has its own view of the shared currency table.
            // Binding it selects the first currency and raises SelectedIndexChanged, which loads
            // the day's box and totals before the form is shown.
            cbo_currency.DataSource = DAL_General.dt_currency.Copy();
            cbo_currency.SelectedIndex = 0;
        }

        ///////declare events ////
        private void cmd_max_Execute(object sender, EventArgs e)
        {
            // Toggles between the maximised and normal states. A minimised window is not
            // Maximized, so it goes to the maximised state.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Wired both to the close button spec and to the toolbar button toolStripButton1. Closing
        /// raises FormClosed, which saves the window position and size.
        /// </summary>
        private void cmd_close_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_min_Execute(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    
      
        /// <summary>
        /// Reloads the current day in the selected currency. It repeats the loading steps of
        /// cbo_currency_SelectedIndexChanged but does not reset the account picker.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // The currency test used throughout this form compares the string of SelectedValue
            // with cur_id in row 0 of DAL_General.dt_currency. A match selects GET_BOX_ALL,
            // change_account_balance and calc_box; any other currency selects the _DOLLER or
            // _dollar methods.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                // The date is passed as year/month/day without zero padding: month 3, day 5 of a
                // year Y is sent as "Y/3/5", not "Y/03/05".
                dal_box.GET_BOX_ALL(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);

                {
                    // Rebinding to dal_box.dt_from makes the grid show the table just loaded.
                    // Width and ReadOnly are set again after each bind, and ReadOnly = false
                    // overrides the designer's read-only setting for the account column.
                    dgv_details.DataSource = dal_box.dt_from;
                    dgv_details.Columns["pay_fid"].Width = 200;
                    dgv_details.Columns["pay_fid"].ReadOnly = false;

                    foreach (DataGridViewRow dr in dgv_details.Rows)
                    {
                        // The placeholder row exists only when AllowUserToAddRows is true, which
                        // frm_Document_from_Load takes from the save privilege. Its account cell
                        // holds no int, so the cast below would fail on it.
                        if (dr.IsNewRow) continue;
                        // The display conversion of pay_fid must run on every stored row before
                        // editing, since saves convert the value back; the new row holds none.
                        dr.Cells["pay_fid"].Value = DAL_General.OutAccount(2,(int)dr.Cells["pay_fid"].Value);
                        // Cells 1 and 2 are pay_from and pay_to, by the designer's column order.
                        // An empty side is drawn grey; a filled receipt is red and a filled
                        // payment is black, matching the colours CellEndEdit applies after an
                        // edit.
                        if (Convert.IsDBNull(dr.Cells[1].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Red;
                        }
                        if (Convert.IsDBNull(dr.Cells[2].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Black;
                        }
                    }

                }

                // calc_box fills txt_prev, txt_loaner and txt_madiun, and calc_footers only reads
                // those boxes to colour them, so this order is required.
                calc_box();
                calc_footers();
            }
            else
            {
                // The second-currency path runs the same steps, but loads with GET_BOX_ALL_DOLLER
                // and totals with the _dollar methods.
                dal_box.GET_BOX_ALL_DOLLER(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);

                {
                    dgv_details.DataSource = dal_box.dt_from;
                    dgv_details.Columns["pay_fid"].Width = 200;
                    dgv_details.Columns["pay_fid"].ReadOnly = false;

                    foreach (DataGridViewRow dr in dgv_details.Rows)
                    {
                        if (dr.IsNewRow) continue;
                        dr.Cells["pay_fid"].Value = DAL_General.OutAccount(2, (int)dr.Cells["pay_fid"].Value);
                        if (Convert.IsDBNull(dr.Cells[1].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Red;
                        }
                        if (Convert.IsDBNull(dr.Cells[2].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Black;
                        }
                    }

                }

                calc_box_dollar();
                calc_footers_dollar();
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            dal_box.bil_name = "تقرير الحركة اليومية";
            // The print always loads the first-currency box for the day, whatever currency is
            // selected, into a box of its own so that the screen keeps its currency and rows.
            DAL_Box print_box = new DAL_Box();
            // The day is built from dtp_doc_date in the same unpadded year/month/day form used for
            // loading the screen.
            print_box.GET_BOX_ALL(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);
            
            Rpt_viwer view = new Rpt_viwer();
            // The report object rpt_11 on Rpt_viwer takes print_box.dt_from as its data, so the
            // printed rows are exactly what GET_BOX_ALL returned, with no display conversion of
            // accounts.
            view.rpt_11.SetDataSource(print_box.dt_from);

            view.Viewer.ReportSource = view.rpt_11;
            view.Viewer.DisplayGroupTree = false;
            // The viewer's minimum size is taken from the viewer form's size before that form is
            // maximised. The form is then shown without blocking this one.
            view.Viewer.MinimumHeight = view.Height;
            view.Viewer.MinimumWidth = view.Width;
            view.WindowState = FormWindowState.Maximized;
            view.Show();
        }

        /// <summary>
        /// Reloads the day whenever the date picker changes. The currency test is made twice, once
        /// to choose the loader and once to choose the totals. Nothing in between changes the
        /// selection, so both tests take the same branch.
        /// </summary>
        private void dtp_doc_date_ValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                dal_box.GET_BOX_ALL(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);
            }
            else
            {
                dal_box.GET_BOX_ALL_DOLLER(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);
            }
            {
                // Same bind, width, ReadOnly and colouring steps as btn_refresh_Click. The order
                // of Width and ReadOnly makes no difference here.
                dgv_details.DataSource = dal_box.dt_from;
                dgv_details.Columns["pay_fid"].ReadOnly = false;
                dgv_details.Columns["pay_fid"].Width = 200;
                foreach (DataGridViewRow dr in dgv_details.Rows)
                {
                    if (dr.IsNewRow) continue;
                    dr.Cells["pay_fid"].Value = DAL_General.OutAccount(2, (int)dr.Cells["pay_fid"].Value);
                    if (Convert.IsDBNull(dr.Cells[1].Value))
                    {
                        this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Gray;
                    }
                    else
                    {
                        this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Red;
                    }
                    if (Convert.IsDBNull(dr.Cells[2].Value))
                    {
                        this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Gray;
                    }
                    else
                    {
                        this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Black;
                    }
                }


            }
            // The totals must follow the same currency as the data just loaded, because
            // calc_box_dollar reads the second-currency start balance while summing dt_from.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                calc_box();
                calc_footers();
            }
            else
            {
                calc_box_dollar();
                calc_footers_dollar();
            }
        }


        /// <summary>
        /// Runs after any cell edit in dgv_details ends. The amount columns and the note column
        /// save or restore the row; every other column only triggers the final recomputation of the
        /// totals.
        /// </summary>
        private void dgv_details_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Both currency branches run the same steps. The only difference is
            // change_account_balance versus change_account_balance_doller on every save path. A
            // change to one branch has to be copied to the other.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
                {
                    // Only one side of a row may carry an amount. Editing pay_from to 500 on a row
                    // that showed 0 receipts and 200 payments leaves 500 in red and sets pay_to to
                    // 0 in grey. Clearing the edited cell gives 0 on both sides, both grey.
                    if (e.ColumnIndex == 1)
                    {
                        // A DBNull on the other side becomes 0 first. The (int) casts further down
                        // throw on DBNull, so both amount cells must hold ints before the save
                        // logic runs.
                        if (dgv_details.CurrentRow.Cells[2].Value == DBNull.Value)
                        {
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                        }
                        if (Convert.IsDBNull(dgv_details.CurrentRow.Cells[1].Value))
                        {
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                            dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Red;
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                        }
                        // Whatever happened above, the side that was not edited ends up grey
                        // because it now holds 0.
                        dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Gray;
                    }
                    else
                    {
                        if (dgv_details.CurrentRow.Cells[1].Value == DBNull.Value)
                        {
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                        }
                        if (Convert.IsDBNull(dgv_details.CurrentRow.Cells[2].Value))
                        {
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                            dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Black;
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                        }
                        dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Gray;
                    }

                    // A non-zero pay_id marks a row already stored. The cast needs pay_id to hold
                    // an int; rows loaded from dt_from and rows saved below both satisfy this.
                    if ((int)dgv_details.CurrentRow.Cells["pay_id"].Value != 0)
                    {
                        ////////

                        DialogResult result = MessageBox.Show("هل تريد تعديل القيمة؟", "تعديل القيمة", MessageBoxButtons.YesNo);
                        // Yes writes the new amounts; No reloads the stored ones.
                        if (result == DialogResult.Yes)
                        {
                            object value_after = "";
                            // value_after takes whichever side is non-zero. For 0 receipts and 300
                            // payments it is 300; for 0 and 0 it is 0 from pay_to.
                            if ((int)dgv_details.CurrentRow.Cells[1].Value != 0)
                            {
                                value_after = (int)dgv_details.CurrentRow.Cells[1].Value;
                            }
                            else
                            {
                                value_after = (int)dgv_details.CurrentRow.Cells[2].Value;
                            }


                            int pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            // The DAL fields are set before CUD_all_payment. That call receives
                            // true here for a stored row, and false in the new-row path below.
                            dal_box.pay_id_pk = pk;
                            dal_box.pay_from = (int)dgv_details.CurrentRow.Cells[1].Value;
                            dal_box.pay_to = (int)dgv_details.CurrentRow.Cells[2].Value;
                            // The grid's account value goes through ConvertAccount(1, ...) before
                            // it reaches the DAL. Values loaded into the grid went through
                            // OutAccount(2, ...).
                            dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                            dal_box.CUD_all_payment(true);
                            // pay_kind and pay_kind_pk are set after CUD_all_payment, so only
                            // change_account_balance sees them. For an edited amount, the kind is
                            // "بند صندوق" and the key is the row's pay_id.
                            dal_box.pay_kind = "بند صندوق";

                            dal_box.pay_kind_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            dal_box.change_account_balance(true);
                            ////تسجيل عملية تعديل القيمة

                            dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                            // This edit log sets no log_bill_pk, log_res or log_creator_win. Those
                            // fields keep whatever the last handler that used dal_log left in
                            // them.
                            dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_edit;
                            dal_log.log_pk = pk;
                            dal_log.log_notes = "";
                            // LOGS_CD(false) is called once with the accounting date and once with
                            // today's date, so each edit is logged under both dates.
                            dal_log.log_date = AccountingDate.accountingDate;
                            dal_log.LOGS_CD(false);
                            dal_log.log_date = DateTime.Today;
                            dal_log.LOGS_CD(false);
                            //////////
                         
                        }
                        else
                        {
                            int pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            // payment_getbyid(pk, 1, 1, 0) leaves the stored entry in
                            // dal_box.dt_from, and its Rows[0] supplies the restored amounts. If
                            // it returns no row, Rows[0] throws before the handler is detached.
                            dal_box.payment_getbyid(pk, 1, 1, 0);
                            // Detaching this handler while pay_from and pay_to are restored keeps
                            // the writes below from re-entering CellEndEdit. Without it, the
                            // restore would raise the edit prompt or write to the database again.
                            // The handler must be attached again afterwards, or later edits go
                            // unhandled. The grid's table is then the box's table again, for the
                            // totals and the later edits.
                            this.dgv_details.CellEndEdit -= (this.dgv_details_CellEndEdit);
                            dgv_details.CurrentRow.Cells["pay_from"].Value = dal_box.dt_from.Rows[0]["pay_from"];
                            dgv_details.CurrentRow.Cells["pay_to"].Value = dal_box.dt_from.Rows[0]["pay_to"];
                            this.dgv_details.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
                            dal_box.dt_from = (DataTable)dgv_details.DataSource;
                        }
                    }
                    else
                    {
                        // Column 5 (bil_id_pk) equal to 0 marks a row that has just been typed in.
                        // Any other value means a row tied to a sale, whose amounts are restored
                        // instead of saved.
                        if ((int)dgv_details.CurrentRow.Cells[5].Value == 0) // ببند جديد
                        {

                            // AllParameterIsOk replaces empty amounts with 0 and fails when the
                            // account cell is DBNull. On failure nothing is written; the pay_id
                            // cell of the row is selected instead.
                            if (this.AllParameterIsOk(dgv_details.CurrentRow.Index) == true)
                            {
                                // pay_id_pk is not assigned before the insert. The kind key and
                                // the log key below take dal_box.pay_id_pk as it stands after
                                // CUD_all_payment(false), and get_new_id runs only after both have
                                // been used.
                                dal_box.pay_from = (int)dgv_details.CurrentRow.Cells[1].Value;
                                dal_box.pay_to = (int)dgv_details.CurrentRow.Cells[2].Value;
                                dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                                dal_box.CUD_all_payment(false);

                                // The kind follows the non-zero side. 500 receipts and 0 payments
                                // gives "مقبوضات" with value_befor 500; 0 and 300 gives "مدفوعات"
                                // with 300. 0 and 0 also takes "مدفوعات", with 0.
                                value_befor = new object();
                                if ((int)dgv_details.CurrentRow.Cells[1].Value != 0)
                                {
                                    dal_box.pay_kind = "مقبوضات";
                                    value_befor = dal_box.pay_from;
                                }
                                else
                                {
                                    dal_box.pay_kind = "مدفوعات";
                                    value_befor = dal_box.pay_to;
                                }
                                dal_box.pay_kind_pk = dal_box.pay_id_pk;
                                dal_box.change_account_balance(false);

                                //////تسجيل عملية جحديد

                                dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                                // A new entry sets every log field, including log_creator_win from
                                // the Windows user name. Edit logs from the stored-row path do not
                                // set it.
                                dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_new;
                                dal_log.log_pk = dal_box.pay_id_pk;
                                dal_log.log_bill_pk = 0;
                                dal_log.log_notes = "";
                                dal_log.log_res = 0;
                                dal_log.log_date = AccountingDate.accountingDate;
                                dal_log.log_creator_win = Environment.UserName;
                                dal_log.LOGS_CD(false);
                                dal_log.log_date = DateTime.Today;
                                dal_log.LOGS_CD(false);
                                ///////////
                                dal_box.get_new_id();
                                // Writing the new key into pay_id turns the row into a stored row.
                                // Later edits of it go through the Yes/No prompt, and men_delete
                                // will accept it.
                                dgv_details.CurrentRow.Cells["pay_id"].Value = dal_box.pay_id_pk;
                               
                              
                            }
                            else
                            {
                                dgv_details.CurrentRow.Cells[0].Selected = true;
                            }

                        }
                        else  // بند عادي ببيع او شراء
                        {
                            // Rows whose bil_id_pk is not 0 get back their stored amounts exactly
                            // as the No answer does. sender is dgv_details, the only grid wired to
                            // this handler.
                            int pk = (int)(sender as DataGridView).CurrentRow.Cells["pay_id"].Value;
                            dal_box.payment_getbyid(pk, 1,1, 0);
                            this.dgv_details.CellEndEdit -= (this.dgv_details_CellEndEdit);
                            dgv_details.CurrentRow.Cells["pay_from"].Value = dal_box.dt_from.Rows[0]["pay_from"];
                            dgv_details.CurrentRow.Cells["pay_to"].Value = dal_box.dt_from.Rows[0]["pay_to"];
                            this.dgv_details.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
                            dal_box.dt_from = (DataTable)dgv_details.DataSource;
                        }


                    }
                }
                else if (e.ColumnIndex == 4)  // تعديل النص
                {

                    int pk = (int)(sender as DataGridView).CurrentRow.Cells["pay_id"].Value;
                    /////////////////////////////
                    dal_box.pay_id_pk = (int)dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value;
                    // A DBNull note turns into an empty string through ToString(). The note is
                    // written by UPD_payment_note with pay_id_pk taken from the edited row.
                    dal_box.pay_note = dgv_details.Rows[e.RowIndex].Cells["pay_note"].Value.ToString();
                    dal_box.UPD_payment_note();
                    dal_box.pay_kind = "بند صندوق";

                    dal_box.pay_kind_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                    // A note change also calls change_account_balance(true), with the kind "بند
                    // صندوق", the same as an amount update.
                    dal_box.change_account_balance(true);

                    /////////
                    dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                    dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_edit;
                    dal_log.log_pk = dal_box.pay_id_pk;
                    dal_log.log_bill_pk = 0;
                    dal_log.log_notes = "";
                    // Note edits record the row's pay_id in log_res as well as in log_pk, while
                    // new entries write 0 there. dal_box.log_date is also set to the accounting
                    // date.
                    dal_log.log_res = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                    dal_log.log_date = AccountingDate.accountingDate;
                    dal_box.log_date = AccountingDate.accountingDate;
                    dal_log.log_creator_win = Environment.UserName;
                    dal_log.LOGS_CD(false);
                    dal_log.log_date = DateTime.Today;
                    dal_log.LOGS_CD(false);
                    //////////
                }
            }
            else
            {
                // Second-currency path. Every step matches the branch above, except that balances
                // go through change_account_balance_doller.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
                {
                    if (e.ColumnIndex == 1)
                    {
                        if (dgv_details.CurrentRow.Cells[2].Value == DBNull.Value)
                        {
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                        }
                        if (Convert.IsDBNull(dgv_details.CurrentRow.Cells[1].Value))
                        {
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                            dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Red;
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                        }
                        dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Gray;
                    }
                    else
                    {
                        if (dgv_details.CurrentRow.Cells[1].Value == DBNull.Value)
                        {
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                        }
                        if (Convert.IsDBNull(dgv_details.CurrentRow.Cells[2].Value))
                        {
                            dgv_details.CurrentRow.Cells[2].Value = 0;
                            dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            dgv_details.CurrentRow.Cells[2].Style.ForeColor = Color.Black;
                            dgv_details.CurrentRow.Cells[1].Value = 0;
                        }
                        dgv_details.CurrentRow.Cells[1].Style.ForeColor = Color.Gray;
                    }

                    // Same stored-row test as above: a non-zero pay_id leads to the Yes/No prompt.
                    if ((int)dgv_details.CurrentRow.Cells["pay_id"].Value != 0)
                    {
                        ////////

                        DialogResult result = MessageBox.Show("هل تريد تعديل القيمة؟", "تعديل القيمة", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            object value_after = "";
                            if ((int)dgv_details.CurrentRow.Cells[1].Value != 0)
                            {
                                value_after = (int)dgv_details.CurrentRow.Cells[1].Value;
                            }
                            else
                            {
                                value_after = (int)dgv_details.CurrentRow.Cells[2].Value;
                            }


                            int pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            dal_box.pay_id_pk = pk;
                            dal_box.pay_from = (int)dgv_details.CurrentRow.Cells[1].Value;
                            dal_box.pay_to = (int)dgv_details.CurrentRow.Cells[2].Value;
                            dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                            dal_box.CUD_all_payment(true);
                            dal_box.pay_kind = "بند صندوق";

                            dal_box.pay_kind_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            // The second-currency balance method, called with true for an updated
                            // stored entry.
                            dal_box.change_account_balance_doller(true);
                            ////تسجيل عملية تعديل القيمة

                            dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                            dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_edit;
                            dal_log.log_pk = pk;
                            dal_log.log_notes = "";
                            dal_log.log_date = AccountingDate.accountingDate;
                            dal_log.LOGS_CD(false);
                            dal_log.log_date = DateTime.Today;
                            dal_log.LOGS_CD(false);
                            //////////

                        }
                        else
                        {
                            int pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                            dal_box.payment_getbyid(pk, 1, 1, 0);
                            this.dgv_details.CellEndEdit -= (this.dgv_details_CellEndEdit);
                            dgv_details.CurrentRow.Cells["pay_from"].Value = dal_box.dt_from.Rows[0]["pay_from"];
                            dgv_details.CurrentRow.Cells["pay_to"].Value = dal_box.dt_from.Rows[0]["pay_to"];
                            this.dgv_details.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
                            dal_box.dt_from = (DataTable)dgv_details.DataSource;
                        }
                    }
                    else
                    {
                        // A 0 in column 5 means a new row, as in the first-currency branch.
                        if ((int)dgv_details.CurrentRow.Cells[5].Value == 0) // ببند جديد
                        {

                            // The same AllParameterIsOk gate as the first-currency branch, on the
                            // same row index.
                            if (this.AllParameterIsOk(dgv_details.CurrentRow.Index) == true)
                            {
                                dal_box.pay_from = (int)dgv_details.CurrentRow.Cells[1].Value;
                                dal_box.pay_to = (int)dgv_details.CurrentRow.Cells[2].Value;
                                dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                                dal_box.CUD_all_payment(false);

                                value_befor = new object();
                                if ((int)dgv_details.CurrentRow.Cells[1].Value != 0)
                                {
                                    dal_box.pay_kind = "مقبوضات";
                                    value_befor = dal_box.pay_from;
                                }
                                else
                                {
                                    dal_box.pay_kind = "مدفوعات";
                                    value_befor = dal_box.pay_to;
                                }
                                dal_box.pay_kind_pk = dal_box.pay_id_pk;
                                // Called with false for a newly inserted second-currency entry,
                                // before get_new_id assigns the row's pay_id.
                                dal_box.change_account_balance_doller(false);

                                //////تسجيل عملية جحديد

                                dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                                dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_new;
                                dal_log.log_pk = dal_box.pay_id_pk;
                                dal_log.log_bill_pk = 0;
                                dal_log.log_notes = "";
                                dal_log.log_res = 0;
                                dal_log.log_date = AccountingDate.accountingDate;
                                dal_log.log_creator_win = Environment.UserName;
                                dal_log.LOGS_CD(false);
                                dal_log.log_date = DateTime.Today;
                                dal_log.LOGS_CD(false);
                                ///////////
                                dal_box.get_new_id();
                                dgv_details.CurrentRow.Cells["pay_id"].Value = dal_box.pay_id_pk;


                            }
                            else
                            {
                                dgv_details.CurrentRow.Cells[0].Selected = true;
                            }

                        }
                        else  // بند عادي ببيع او شراء
                        {
                            int pk = (int)(sender as DataGridView).CurrentRow.Cells["pay_id"].Value;
                            dal_box.payment_getbyid(pk, 1, 1, 0);
                            this.dgv_details.CellEndEdit -= (this.dgv_details_CellEndEdit);
                            dgv_details.CurrentRow.Cells["pay_from"].Value = dal_box.dt_from.Rows[0]["pay_from"];
                            dgv_details.CurrentRow.Cells["pay_to"].Value = dal_box.dt_from.Rows[0]["pay_to"];
                            this.dgv_details.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
                            dal_box.dt_from = (DataTable)dgv_details.DataSource;
                        }


                    }
                }
                else if (e.ColumnIndex == 4)  // تعديل النص
                {

                    int pk = (int)(sender as DataGridView).CurrentRow.Cells["pay_id"].Value;
                    /////////////////////////////
                    dal_box.pay_id_pk = (int)dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value;
                    dal_box.pay_note = dgv_details.Rows[e.RowIndex].Cells["pay_note"].Value.ToString();
                    dal_box.UPD_payment_note();
                    dal_box.pay_kind = "بند صندوق";

                    dal_box.pay_kind_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                    // Note edits in the second currency use change_account_balance_doller(true)
                    // under the kind "بند صندوق".
                    dal_box.change_account_balance_doller(true);

                    /////////
                    dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                    dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_edit;
                    dal_log.log_pk = dal_box.pay_id_pk;
                    dal_log.log_bill_pk = 0;
                    dal_log.log_notes = "";
                    dal_log.log_res = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                    dal_log.log_date = AccountingDate.accountingDate;
                    dal_box.log_date = AccountingDate.accountingDate;
                    dal_log.log_creator_win = Environment.UserName;
                    dal_log.LOGS_CD(false);
                    dal_log.log_date = DateTime.Today;
                    dal_log.LOGS_CD(false);
                    //////////
                }
            }

            // The totals are recomputed after every end of edit, including edits of columns that
            // write nothing, such as the account column.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                calc_box();
                calc_footers();
            }
            else
            {
                calc_box_dollar();
                calc_footers_dollar();
            }
        }

        /// <summary>
        /// Deletes the current stored entry after a privilege check and a confirmation, logs it
        /// under both dates, recomputes the totals and moves the current cell.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            // privLoad returns a string; anything other than "نعم" ends the handler silently.
            // contextMenuStrip1_Opening applies the same check to grey out the menu item.
            if (!( GeneralProcedures.privLoad("كتابة وطباعة القبض والصرف") == "نعم")) return;

            // A row with no pay_id or a pay_id of 0 has never been saved, so there is nothing to delete.
            if (Convert.IsDBNull(dgv_details.CurrentRow.Cells["pay_id"].Value) || Convert.ToInt32(dgv_details.CurrentRow.Cells["pay_id"].Value) == 0)
            {
                MessageBox.Show("لا يمكن حذف هذا البند", "المعذره", MessageBoxButtons.OK);
            }
            else
            {
                DialogResult result = MessageBox.Show("هل تريد فعلا حذف هذا البند", "حذف البند", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The current cell's column (X) and row (Y) are kept, so that a nearby cell
                    // can be made current again after CurrentCell is cleared and the entry is
                    // deleted.
                    Point at = dgv_details.CurrentCellAddress;
                    if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
                    {
                        ////////////تسجيل عملية الغاء البند
                        dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                        // The delete is logged before delete_payment runs, and delete_payment
                        // receives the same pay_id through dal_log.log_pk.
                        dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_delete;
                        dal_log.log_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                        dal_log.log_bill_pk = 0;
                        dal_log.log_notes = "";
                        dal_log.log_res = 0;
                        dal_log.log_date = AccountingDate.accountingDate;
                        dal_log.log_creator_win = Environment.UserName;
                        dal_log.LOGS_CD(false);
                        dal_log.log_date = DateTime.Today;
                        dal_log.LOGS_CD(false);
                        ////////
                        dgv_details.CurrentCell = null;
                        // Only the database entry is removed here; the grid is not rebound. The
                        // totals that follow are computed from dal_box.dt_from in whatever state
                        // delete_payment leaves it.
                        dal_box.delete_payment(2, dal_log.log_pk, 1);
                        calc_box();
                        calc_footers();
                    }
                    else
                    {
                        ////////////تسجيل عملية الغاء البند
                        dal_log.log_fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.CurrentRow.Cells["pay_fid"].Value);
                        dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_delete;
                        dal_log.log_pk = (int)dgv_details.CurrentRow.Cells["pay_id"].Value;
                        dal_log.log_bill_pk = 0;
                        dal_log.log_notes = "";
                        dal_log.log_res = 0;
                        dal_log.log_date = AccountingDate.accountingDate;
                        dal_log.log_creator_win = Environment.UserName;
                        dal_log.LOGS_CD(false);
                        dal_log.log_date = DateTime.Today;
                        dal_log.LOGS_CD(false);
                        ////////
                        dgv_details.CurrentCell = null;
                        dal_box.delete_payment(2, dal_log.log_pk, 1);
                        calc_box_dollar();
                        calc_footers_dollar();
                    }
                    // The current cell goes to the entry now at the deleted one's place, else to the last entry left.
                    int last = dgv_details.Rows.Count - (dgv_details.AllowUserToAddRows ? 2 : 1);
                    // With 4 entry rows left, no placeholder row and the deleted entry at index 4,
                    // last is 3 and row 3 becomes current in the same column. With index 1, row 1
                    // stays current. When only the placeholder row is left, last is -1, so
                    // Math.Max moves the cell to row 0.
                    if (dgv_details.Rows.Count > 0)
                        dgv_details.CurrentCell = dgv_details[at.X, Math.Max(0, Math.Min(at.Y, last))];
                }
            }
        }

        /// <summary>
        /// Opens an account statement for the account of the first selected row, over the single
        /// day shown in dtp_doc_date.
        /// </summary>
        private void كشفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SelectedRows counts only fully selected rows. When just a cell is selected, the
            // count is 0 and nothing opens.
            if (dgv_details.SelectedRows.Count != 0)
            {
                if (dgv_details.SelectedRows.Count > 0)
                {
                    int fac_id = DAL_General.ConvertAccount(1, (int)dgv_details.SelectedRows[0].Cells["pay_fid"].Value);
                    // The account cell is converted with ConvertAccount(1, ...), the same
                    // conversion used before saving, and passed with the day as both start and end
                    // of the range.
                    frm_worker_accounting_report rep = new frm_worker_accounting_report(2, fac_id, dtp_doc_date.Value, dtp_doc_date.Value, "");

                    rep.ShowInTaskbar = true;
                    rep.TopLevel = false;
                    // The report is added as a non-top-level child of this form's ParentForm, so
                    // this form must itself sit inside another form; ParentForm is null otherwise.
                    base.ParentForm.Controls.Add(rep);
                    rep.Show();
                }
            }
        }

        /// <summary>
        /// Stores the position and size that the constructor reads at the next opening. Save()
        /// persists them beyond this session.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.frm_box_location = this.Location;
            Properties.Settings.Default.frm_box_size = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog, for example when
        /// an account value is not among the combo column's fid values. Such cells simply show
        /// nothing.
        /// </summary>
        private void dgv_details_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        ////////////هل جميع الخانات صحيحة ليتم الحفظ
        private bool AllParameterIsOk(int ind)
        {
            // Checks row ind before an insert. A DBNull in either amount column sets both amounts
            // to 0, and a DBNull account (column 3) fails the check. Cells are visited in column
            // order, so a DBNull in column 1 zeroes column 2 before column 2 is tested.
            // CellEndEdit has already replaced both DBNull amounts with 0 before calling this, so
            // only the account test decides the result there.
            DataGridViewRow current_row = this.dgv_details.Rows[ind];
            bool ok = true;
            foreach (DataGridViewCell current_cell in current_row.Cells)
            {
                if (current_cell.ColumnIndex == 1 || current_cell.ColumnIndex == 2)
                {
                    if (decimal.Equals(current_cell.Value, DBNull.Value))
                    {
                        this.dgv_details.Rows[ind].Cells[1].Value = 0;
                        this.dgv_details.Rows[ind].Cells[2].Value = 0;
                    }
                }
                if (current_cell.ColumnIndex == 3)
                {
                    if (decimal.Equals(current_cell.Value, DBNull.Value))
                    {
                        ok = false;
                    }
                }
            }
            return ok;
        }

        //////////////////////////////
        private void dgv_details_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // With no privilege rows at all, both amount columns become read-only. With at least
            // one row, only a first row whose USER_PERM is "مدير" unlocks them; any other value
            // leaves ReadOnly as it was before.
            if (MainModule.dt_user_priv.Rows.Count == 0)
            {
                dgv_details.Columns["pay_from"].ReadOnly = true;
                dgv_details.Columns["pay_to"].ReadOnly = true;
            }
            else
            {
                if (MainModule.dt_user_priv.Rows[0]["USER_PERM"].ToString() == "مدير")
                {
                    dgv_details.Columns["pay_from"].ReadOnly = false;
                    dgv_details.Columns["pay_to"].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Escape on a row that is not yet stored does nothing here.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
         
            // Only a stored row (pay_id neither DBNull nor 0) has anything to restore.
            if (e.KeyCode == Keys.Escape && !Convert.IsDBNull(dgv_details.CurrentRow.Cells["pay_id"].Value) && Convert.ToInt32(dgv_details.CurrentRow.Cells["pay_id"].Value) != 0)
            {
                int pk = (int)(sender as DataGridView).CurrentRow.Cells["pay_id"].Value;
                // Same restore as the No answer in CellEndEdit: the stored amounts are read back
                // into the row and dt_from is pointed back at the grid's table.
                dal_box.payment_getbyid(pk, 1,1, 0);
                // Escape restores the row's stored receipt and payment from the database, with
                // CellEndEdit detached so the restore is not treated as a user edit.
                this.dgv_details.CellEndEdit -= (this.dgv_details_CellEndEdit);
                dgv_details.CurrentRow.Cells["pay_from"].Value = dal_box.dt_from.Rows[0]["pay_from"];
                dgv_details.CurrentRow.Cells["pay_to"].Value = dal_box.dt_from.Rows[0]["pay_to"];
                this.dgv_details.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_details_CellEndEdit);
                dal_box.dt_from = (DataTable)dgv_details.DataSource;
            }
        }

        /// <summary>
        /// Decides, before a cell opens for editing, whether the edit may go ahead. Columns other
        /// than 1, 2 and 4 are never cancelled here. That includes the account column 3, which the
        /// loaders make editable.
        /// </summary>
        private void dgv_details_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The two currency branches hold identical rules, so a change to one must be copied to
            // the other.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                // Rows whose pay_id is not DBNull follow the link rules below; rows whose pay_id
                // is DBNull are judged by new_check further down.
                if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value) == false)
                {
                    if (e.ColumnIndex == 1)
                    {
                        // A non-zero id in any of bil_id_pk, sup_bill_id_pk, repn_bil_id or
                        // repn_bil_id_pur blocks amount edits and shows which kind of linked entry
                        // the row is. The four ids are tested in this order, and the first
                        // non-zero one picks the message.
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق شراء");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع شراء");
                            e.Cancel = true;
                        }
                        else
                        {
                            // A row that is not linked allows a side to be edited only while that
                            // side is 0. A row of 500 receipts and 0 payments therefore lets
                            // pay_to be edited but not pay_from, and CellEndEdit then zeroes
                            // pay_from.
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق شراء");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع شراء");
                            e.Cancel = true;
                        }
                        else
                        {
                            // Mirror of the pay_from rule: pay_to opens only while it holds 0.
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        // A note on a bill-linked row is editable only when pay_from is DBNull.
                        // Notes on other rows are editable once saved (pay_id not 0).
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // A note on a row that is not linked opens only once the row has a
                            // non-zero pay_id. A row with pay_id 0 must first be saved through its
                            // amounts.
                            e.Cancel = Convert.ToInt32(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value) == 0;
                        }
                    }
                }
                else
                {
                    // A DBNull new_check gives an empty string, which does not equal "1" and leads
                    // to the message below. A null cell value would throw on ToString().
                    if (dgv_details.Rows[e.RowIndex].Cells["new_check"].Value.ToString() == "1")
                    {
                        if (e.ColumnIndex == 1)
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (e.ColumnIndex == 4)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["new_check"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        // Rows with no pay_id and no new_check of "1" are refused with a message
                        // on every column, including the columns not tested above.
                        MessageBox.Show("هذا بند تلقائي من النظام لا يمكن التعديل عليه");
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                // Second-currency copy of the rules above, with the same column and link tests.
                if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value) == false)
                {
                    if (e.ColumnIndex == 1)
                    {
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق شراء");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع شراء");
                            e.Cancel = true;
                        }
                        else
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق شراء");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع بيع");
                            e.Cancel = true;
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {

                            MessageBox.Show("بند صندوق مرتجع شراء");
                            e.Cancel = true;
                        }
                        else
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["sup_bill_id_pk"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["bil_id_pk"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value) == false && (int)dgv_details.Rows[e.RowIndex].Cells["repn_bil_id_pur"].Value != 0)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = Convert.ToInt32(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value) == 0;
                        }
                    }
                }
                else
                {
                    if (dgv_details.Rows[e.RowIndex].Cells["new_check"].Value.ToString() == "1")
                    {
                        if (e.ColumnIndex == 1)
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            if ((int)dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value == 0)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (e.ColumnIndex == 4)
                        {
                            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["new_check"].Value))
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("هذا بند تلقائي من النظام لا يمكن التعديل عليه");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the amount headers on every scroll, with the same rules as set_amount_headers: an
        /// empty grid, or the first currency, shows the plain headers, and any other currency shows
        /// the dollar headers.
        /// </summary>
        private void dgv_details_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.dgv_details.Rows.Count == 0)
            {
                dgv_details.Columns["pay_from"].HeaderText = "مقبوضات";
                dgv_details.Columns["pay_to"].HeaderText = "مدفوعات";
            }
            else
            {
                if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
                {
                    dgv_details.Columns["pay_from"].HeaderText = "مقبوضات";
                    dgv_details.Columns["pay_to"].HeaderText = "مدفوعات";
                }
                else
                {
                    dgv_details.Columns["pay_from"].HeaderText = "مقبوضات دولار";
                    dgv_details.Columns["pay_to"].HeaderText = "مدفوعات دولار";
                }
            }
        }

        /// <summary>
        /// Although this handler is attached to dgv_materials, most of it styles dgv_details at the
        /// same row index: an index dgv_details lacks, or a row there without its account yet, is
        /// left alone.
        /// </summary>
        private void dgv_materials_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The handler returns when dgv_materials has a row index that dgv_details lacks, or
            // when the account cell there is not a boxed int, as on a row whose account is still
            // DBNull.
            if (e.RowIndex >= dgv_details.Rows.Count || !(dgv_details.Rows[e.RowIndex].Cells[3].Value is int)) return;
            // حجم الصف
            this.dgv_details.Rows[e.RowIndex].Height = 32;
            int var_money = 0;
            // تغير لون رقم اللحظة الزوجي
            if (Convert.ToInt16(e.RowIndex) % 2 == 0)
            {
                // Only even rows of dgv_materials are given a background colour here; odd rows
                // keep whatever style they had.
                this.dgv_materials.Rows[e.RowIndex].DefaultCellStyle.BackColor = Colors.color_case_1;
            }
            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells[4].Value))
            {
                this.dgv_details.Rows[e.RowIndex].Cells[4].Style.ForeColor = Color.Gray;
            }
            else
            {
                this.dgv_details.Rows[e.RowIndex].Cells[4].Style.ForeColor = Color.Black;
            }
            // An account cell holding 0 is drawn grey, and any other account red. The branches
            // below may repaint it.
            if ((int)dgv_details.Rows[e.RowIndex].Cells[3].Value == 0)
            {
                this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Gray;
            }
            else
            {
                this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Red;
            }

            // Cells 7 and 8 of dgv_materials are read by position, so their meaning follows the
            // column order of the table from Factory_All_Get. Both must hold ints for these casts.
            // Cell 7 is tested first; cell 8 is checked only when cell 7 is 0 or less.
            if ((int)this.dgv_materials.Rows[e.RowIndex].Cells[7].Value > 0)
            {
                if (Convert.IsDBNull(this.dgv_details.Rows[e.RowIndex].Cells[4].Value))
                {
                    this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Gray;
                }
                else
                {
                    this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Black;
                }
                // var_money picks which dgv_details column (4 or 3) gates the final colouring.
                // When neither picker cell is positive, it stays 0 and the pay_id column gates it.
                var_money = 4;
                ////// هل الصف فيه قيمة دائنه او الصف فارغ
                if ((Convert.IsDBNull(this.dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value) == false && (int)this.dgv_details.Rows[e.RowIndex].Cells["pay_to"].Value > 0) || Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value))
                {
                    // تغير لون النص دائن او كلاهما
                    dgv_details.Rows[e.RowIndex].Cells[2].Style.ForeColor = Color.Red;
                    this.dgv_details.Rows[e.RowIndex].Cells["pay_to"].Style.ForeColor = Color.Black;
                }
                else
                {
                    // في حال كان الصف فقط مدين
                    dgv_details.Rows[e.RowIndex].Cells[2].Style.ForeColor = Color.DimGray;
                    this.dgv_details.Rows[e.RowIndex].Cells["pay_to"].Style.ForeColor = Color.DimGray;
                }
               

            }
            else if ((int)this.dgv_materials.Rows[e.RowIndex].Cells[8].Value > 0)
            {
                if (Convert.IsDBNull(this.dgv_details.Rows[e.RowIndex].Cells[4].Value))
                {
                    this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Gray;
                }
                else
                {
                    this.dgv_details.Rows[e.RowIndex].Cells[3].Style.ForeColor = Color.Black;
                }
                var_money = 3;
                ////// هل الصف فيه قيمة دائنه 
                if ((Convert.IsDBNull(this.dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value) == false && (int)this.dgv_details.Rows[e.RowIndex].Cells["pay_from"].Value != 0) || Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells["pay_id"].Value))
                {

                    // تغير لون النص دائن او كلاهما
                    dgv_details.Rows[e.RowIndex].Cells[1].Style.ForeColor = Color.Black;
                    this.dgv_details.Rows[e.RowIndex].Cells["pay_from"].Style.ForeColor = Color.Red;
                }
                else
                {
                    // في حال كان الصف فقط مدين
                    dgv_details.Rows[e.RowIndex].Cells[1].Style.ForeColor = Color.DimGray;
                    this.dgv_details.Rows[e.RowIndex].Cells["pay_from"].Style.ForeColor = Color.DimGray;
                }
              
            }
            // When the gating cell is not DBNull, an account value of 0 turns the formatted picker
            // cell and dgv_details column 5 blue, and a value of 1 turns them red. Any other value
            // leaves both unchanged.
            if (Convert.IsDBNull(dgv_details.Rows[e.RowIndex].Cells[var_money].Value) == false)
            {
                if ((int)dgv_details.Rows[e.RowIndex].Cells[3].Value == 0)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    this.dgv_details.Rows[e.RowIndex].Cells[5].Style.ForeColor = Color.Blue;
                }
                else if ((int)dgv_details.Rows[e.RowIndex].Cells[3].Value == 1)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    this.dgv_details.Rows[e.RowIndex].Cells[5].Style.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Filters the account picker as the user types in txt_account_search, which
        /// EditingControlShowing and MEN_SEARCH_Click show over the grid.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so that the text stays a valid string literal inside
            // RowFilter: typing ab'c filters on 'ab''c'.
            string search_text = txt_account_search.Text.Trim().Replace("'", "''");
            // A null or 0 Tag filters by name only. Any other Tag must be a boxed int and adds
            // start_account equal to it.
            if (txt_account_search.Tag == null || (int)txt_account_search.Tag == 0)
            {
                dt_accounts.DefaultView.RowFilter = "   name like '%" + search_text + "%'  ";
                // ToTable copies the filtered rows into a new table, so the picker shows a
                // detached snapshot. dt_accounts keeps its rows; only its DefaultView carries the
                // filter.
                dgv_materials.DataSource = dt_accounts.DefaultView.ToTable();
            }
            else
            {
                dt_accounts.DefaultView.RowFilter = " (start_account=" + (int)txt_account_search.Tag + ") AND (name like '%" + search_text + "%')";
                dgv_materials.DataSource = dt_accounts.DefaultView.ToTable();
            }
            dgv_materials.Update();
            // Focusing the form and then the search box brings the caret back to the box after the
            // rebinding, so typing can continue.
            this.Focus();
            txt_account_search.Focus();
        }

        /// <summary>
        /// Lets the arrow keys move through the picker while the focus stays in the search box, and
        /// Enter closes the search.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Down first clears the current row's selection. When the current row is the last,
            // nothing is selected afterwards; otherwise the next row becomes current and selected.
            if (e.KeyCode == Keys.Down)
            {
                if (dgv_materials.Rows.Count > 0)
                {
                    dgv_materials.CurrentRow.Selected = false;
                    if (dgv_materials.CurrentRow.Index < dgv_materials.Rows.Count - 1)
                    {
                        dgv_materials.CurrentCell.Selected = false;
                        dgv_materials.CurrentCell = dgv_materials.Rows[dgv_materials.CurrentRow.Index + 1].Cells[0];
                        dgv_materials.CurrentRow.Selected = true;
                    }
                }
            }
            // Up mirrors Down: at the first row it only clears the selection.
            if (e.KeyCode == Keys.Up)
            {
                if (dgv_materials.Rows.Count > 0)
                {
                    dgv_materials.CurrentRow.Selected = false;
                    if (dgv_materials.CurrentRow.Index > 0)
                    {
                        dgv_materials.CurrentCell.Selected = false;
                        dgv_materials.CurrentCell = dgv_materials.Rows[dgv_materials.CurrentRow.Index - 1].Cells[0];
                        dgv_materials.CurrentRow.Selected = true;
                    }
                }
            }
            // Enter hides the search box and calls dgv_details_CellEnter for the grid's current
            // cell, which applies the amount-column privileges again.
            if (e.KeyCode == Keys.Enter)
            {
                if (dgv_materials.CurrentRow != null)
                {
                    txt_account_search.Visible = false;
                    dgv_details_CellEnter(dgv_details, new DataGridViewCellEventArgs(dgv_details.CurrentCell.ColumnIndex, dgv_details.CurrentCell.RowIndex));
                }
            }
        }

        /// <summary>
        /// Any character typed into the search box makes the picker grid visible.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            dgv_materials.Visible = true;
        }

        /// <summary>
        /// Clicking an account closes the search box the same way Enter does.
        /// </summary>
        private void dgv_materials_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txt_account_search.Visible = false;
            dgv_details_CellEnter(dgv_details, new DataGridViewCellEventArgs(dgv_details.CurrentCell.ColumnIndex, dgv_details.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Enter inside the picker grid closes the search box the same way as in
        /// txt_search_KeyDown.
        /// </summary>
        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_account_search.Visible = false;
                dgv_details_CellEnter(dgv_details, new DataGridViewCellEventArgs(dgv_details.CurrentCell.ColumnIndex, dgv_details.CurrentCell.RowIndex));
            }
        }

        private void dgv_details_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the account column (index 3, pay_fid) opens the picker. Other editing controls
            // pass through unchanged.
            if (dgv_details.CurrentCell.ColumnIndex == 3)
            {
                // The account picker opens only on the account column of a row with no pay_id or a
                // pay_id of 0. Saved rows keep their account.
                if (Convert.IsDBNull(dgv_details.CurrentRow.Cells["pay_id"].Value) || (int)dgv_details.CurrentRow.Cells["pay_id"].Value == 0)
                {
                    // The panel is placed 30 px right of and 80 px below the account cell's
                    // display rectangle. A cell at (400, 120) puts the panel at (430, 200).
                    pnl_material.Location = new Point(dgv_details.GetCellDisplayRectangle(3, dgv_details.CurrentRow.Index, false).X + 30, dgv_details.GetCellDisplayRectangle(3, dgv_details.CurrentRow.Index, false).Y + 80);
                    // The columns are set up again because each search rebinds dgv_materials to a
                    // new table, and rebinding regenerates its columns with default settings.
                    dgv_materials.Columns["fid"].Visible = false;
                    dgv_materials.Columns["ty"].Visible = false;
                    dgv_materials.Columns["name"].HeaderText = "الحساب";
                    dgv_materials.Columns["phone1"].Visible = false;
                    dgv_materials.Columns["mobile"].Visible = false;
                    dgv_materials.Columns["start_account"].Visible = false;
                    dgv_materials.Columns["start_account_dolar"].Visible = false;
                    dgv_materials.Columns["address"].Visible = false;
                    dgv_materials.Columns["balance"].HeaderText = DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
                    dgv_materials.Columns["balance_dolar"].HeaderText = DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
                    dgv_materials.Columns["balance"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                    dgv_materials.Columns["balance_dolar"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                    dgv_materials.Columns["name"].Width = 160;
                    // With the selection cleared, no account is highlighted until the arrow keys
                    // move through the list.
                    dgv_materials.ClearSelection();
                    txt_account_search.Visible = true;
                    txt_account_search.Focus();
                }
            }
        }

        /// <summary>
        /// Runs from the MEN_SEARCH item, whose designer shortcut is Ctrl+F. The item sits on the
        /// strip men_shorcuts, which the designer hides.
        /// </summary>
        private void MEN_SEARCH_Click(object sender, EventArgs e)
        {
            // CurrentRow must be set, and the checks below read CurrentCell, which is set whenever
            // CurrentRow is.
            if (dgv_details.CurrentRow != null)
            {
                // This shortcut opens the same picker as EditingControlShowing, on any row, as
                // long as the account column is current.
                if (dgv_details.CurrentCell.ColumnIndex == 3)
                {
                    pnl_material.Location = new Point(dgv_details.GetCellDisplayRectangle(3, dgv_details.CurrentRow.Index, false).X + 30, dgv_details.GetCellDisplayRectangle(3, dgv_details.CurrentRow.Index, false).Y + 80);
                    dgv_materials.Columns["fid"].Visible = false;
                    dgv_materials.Columns["ty"].Visible = false;
                    dgv_materials.Columns["name"].HeaderText = "الحساب";
                    dgv_materials.Columns["phone1"].Visible = false;
                    dgv_materials.Columns["mobile"].Visible = false;
                    dgv_materials.Columns["start_account"].Visible = false;
                    dgv_materials.Columns["start_account_dolar"].Visible = false;
                    dgv_materials.Columns["address"].Visible = false;
                    dgv_materials.Columns["balance"].HeaderText = DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
                    dgv_materials.Columns["balance_dolar"].HeaderText = DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
                    dgv_materials.Columns["balance"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                    dgv_materials.Columns["balance_dolar"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                    dgv_materials.Columns["name"].Width = 160;
                    dgv_materials.ClearSelection();
                    txt_account_search.Visible = true;
                    txt_account_search.Focus();
                }
            }
        }

        /// <summary>
        /// Merges the selected rows under an account chosen in a finder dialog, then logs the merge
        /// and recomputes the totals.
        /// </summary>
        private void men_sum_Click(object sender, EventArgs e)
        {
            if (dgv_details.SelectedRows.Count != 0)
            {
                if (dgv_details.SelectedRows.Count > 0)
                {
                    // frm_itemFinder2(3) is shown modally. Only OK continues, and the account it
                    // returns (acc_fid) is used for the log entry alone.
                    frm_itemFinder finder = new frm_itemFinder2(3);
                    finder.setupWindow();
                    if (finder.ShowDialog() == DialogResult.OK)
                    {
                        // Each selected row is posted with change_account_balance(false), or its
                        // _doller form in the second currency, under the kind "قبض مجموع". Every
                        // link field is set to 0 so that it is not tied to a bill.
                        DataGridViewRow selectedRow = dgv_details.SelectedRows[0];
                        DataRow[] dataRows = new DataRow[dgv_details.SelectedRows.Count];

                        for (int i = 0; i < dgv_details.SelectedRows.Count; i++)
                        {
                            // Rows are processed in SelectedRows order. Each row reuses the same
                            // dal_box fields, so after the loop those fields hold the last row's
                            // values.
                            selectedRow = dgv_details.SelectedRows[i];
                            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
                            {
                                dal_box.pay_kind = "قبض مجموع";
                                dal_box.pay_id_pk = (int)selectedRow.Cells["pay_id"].Value;
                                dal_box.pay_from = (int)selectedRow.Cells[1].Value;
                                dal_box.pay_to = (int)selectedRow.Cells[2].Value;
                                // The three-argument ConvertAccount receives the row's pay_from as
                                // well as its account cell.
                                dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)selectedRow.Cells[1].Value, (int)selectedRow.Cells["pay_fid"].Value);
                                dal_box.pay_kind_pk = (int)selectedRow.Cells["pay_id"].Value;
                                dal_box.pay_pro_id = 0;
                                dal_box.pay_po_id = 0;
                                dal_box.pay_bill_id = 0;
                                dal_box.pay_rep_id = 0;
                                dal_box.pay_pur_id = 0;
                                dal_box.pay_cons_id = 0;
                                dal_box.change_account_balance(false);
                            }
                            else
                            {
                                dal_box.pay_kind = "قبض مجموع";
                                dal_box.pay_id_pk = (int)selectedRow.Cells["pay_id"].Value;
                                dal_box.pay_from = (int)selectedRow.Cells[1].Value;
                                dal_box.pay_to = (int)selectedRow.Cells[2].Value;
                                dal_box.pay_fid = DAL_General.ConvertAccount(1, (int)selectedRow.Cells[1].Value, (int)selectedRow.Cells["pay_fid"].Value);
                                dal_box.pay_kind_pk = (int)selectedRow.Cells["pay_id"].Value;
                                dal_box.pay_pro_id = 0;
                                dal_box.pay_po_id = 0;
                                dal_box.pay_bill_id = 0;
                                dal_box.pay_rep_id = 0;
                                dal_box.pay_pur_id = 0;
                                dal_box.pay_cons_id = 0;
                                dal_box.change_account_balance_doller(false);
                            }
                        }

                        // These three fields are assigned after the loop, so the balance calls
                        // above run with whatever creator and dates dal_box held before this
                        // handler started.
                        dal_box.pay_creator = 0;
                        dal_box.pay_date = AccountingDate.accountingDate;
                        dal_box.pay_date_time = DateTime.Now;

                        // One log entry, written with both dates, stands for the whole merge,
                        // against the account chosen in the finder. Its log_pk is the pay_id of the
                        // last row processed.
                        dal_log.log_fac_id = finder.acc_fid;
                        dal_log.log_ope_id = (int)DAL_LOGS.log_ty.box_total;
                        dal_log.log_pk = dal_box.pay_id_pk;
                        dal_log.log_notes = "";
                        dal_log.log_date = AccountingDate.accountingDate;
                        dal_log.LOGS_CD(false);
                        dal_log.log_date = DateTime.Today;
                        dal_log.LOGS_CD(false);

                        // The grid is not reloaded after the merge; only the footer totals are
                        // recomputed from dal_box.dt_from.
                        if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
                        {
                            calc_box();
                            calc_footers();
                        }
                        else
                        {
                            calc_box_dollar();
                            calc_footers_dollar();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the printing, saving and deleting options from the user's privileges. By the time
        /// this runs, the constructor has already loaded the day, so the grid holds data even when
        /// the buttons end up disabled.
        /// </summary>
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            //////set  privlege /////
            DAL_General.get_user_privileage(MainModule.USER_ID, "מ.צופ/");
            // All three flags start false, and a privilege name that is not found leaves its flag
            // false. The ?? false fallbacks below therefore never change a value.
            bool? can_print = false, can_save = false, can_delete = false;

            System.Data.DataTable dt = new DataTable();
            // for admin
            if (MainModule.USER_ID == 1)
            {
                // User 1 keeps every ' ماليه' privilege row; other users keep only the three names
                // used below. The statement name is compared with its leading space, so stored
                // values must match exactly.
                dt = (new DataView(DAL_General.dt_user_priv,
                                    " ( privileage_statmentName =' ماليه' AND privileage_UserId= " + MainModule.USER_ID + ")",
                                    "",
                                    DataViewRowState.CurrentRows)).ToTable();
            }
            else // for user
            {
                // For other users, the filter keeps only the rows named 'طباعة', 'حفظ' and 'حذف'
                // for this user under the same statement name.
                dt = (new DataView(DAL_General.dt_user_priv,
                          " (   privileage_statmentName =' ماليه' " + "AND privileage_name in ('طباعة','حفظ','حذف')" + "  AND privileage_UserId= " + MainModule.USER_ID + ")",
                          "",
                          DataViewRowState.CurrentRows)).ToTable();
            }

            bool b_var = false;
            // privlege for admin or user
            if (dt.Rows.Count > 0)
            {
                // Each row sets the flag for its name to the value returned by Convert2BoolAny.
                // Rows with other names (possible for user 1) are ignored, and when a name appears
                // twice, the later row wins.
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    // b_var is passed as the out argument and is then overwritten by the return
                    // value, so the return value is what counts.
                    b_var = DAL_General.Convert2BoolAny(r["privileage_value"].ToString(), out b_var);
                    if (r["privileage_name"].ToString() == "طباعة") can_print = b_var;
                    else if (r["privileage_name"].ToString() == "حفظ") can_save = b_var;
                    else if (r["privileage_name"].ToString() == "حذف") can_delete = b_var;
                }
            }
            else // no privlege stop form loading
            {
                // With no matching rows, refresh and print are disabled and the grid allows
                // neither adding nor deleting rows, because every flag is still false. The handler
                // then returns.
                btn_refresh.Enabled = false;
                btn_print.Enabled = false;
                dgv_details.AllowUserToAddRows = can_save ?? false;
                dgv_details.AllowUserToDeleteRows = can_delete ?? false;
                men_delete.Enabled = can_delete ?? false;
                return;
            }

            // Refresh is always enabled once privileges exist. Save controls the placeholder row
            // for new entries, and delete controls both grid deletion and the menu item.
            btn_print.Enabled = can_print ?? false;
            btn_refresh.Enabled = true;
            dgv_details.AllowUserToAddRows = can_save ?? false;
            dgv_details.AllowUserToDeleteRows = can_delete ?? false;
            men_delete.Enabled = can_delete ?? false;
        }

        /// <summary>
        /// Runs each time the context menu opens. Without the "نعم" privilege, delete and sum are
        /// disabled; nothing re-enables them after Load, so they stay disabled for the life of the
        /// form.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (!(GeneralProcedures.privLoad("كتابة وطباعة القبض والصرف") == "نعم"))
            {
                men_delete.Enabled = false;
                men_sum.Enabled = false;
            }
        }

        ///////////Fuctions /////////
        public void set_amount_headers()
        {
            // With AllowUserToAddRows true, the placeholder row counts, so an empty day still has
            // one row and the currency test decides the headers. Only a grid with no rows at all
            // falls to the plain headers.
            if (dgv_details.Rows.Count == 0)
            {
                dgv_details.Columns["pay_from"].HeaderText = "مقبوضات";
                dgv_details.Columns["pay_to"].HeaderText = "مدفوعات";
            }
            else
            {
                if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
                {
                    dgv_details.Columns["pay_from"].HeaderText = "مقبوضات";
                    dgv_details.Columns["pay_to"].HeaderText = "مدفوعات";
                }
                else
                {
                    dgv_details.Columns["pay_from"].HeaderText = "مقبوضات دولار";
                    dgv_details.Columns["pay_to"].HeaderText = "مدفوعات دولار";
                }
            }
        }

        /// <summary>
        /// Raised first by the DataSource assignment in the constructor, and again when the user
        /// picks another currency. The date is unchanged in both cases.
        /// </summary>
        private void cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first-currency branch loads and colours the day, resets the picker to the full
            // account table and totals with calc_box.
            if (cbo_currency.SelectedValue.ToString() == DAL_General.dt_currency.Rows[0]["cur_id"].ToString())
            {
                dal_box.GET_BOX_ALL(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);

                // The grid shows the new dt_from, with no rows on a day without entries.
                {
                    dgv_details.DataSource = dal_box.dt_from;
                    dgv_details.Columns["pay_fid"].Width = 200;
                    dgv_details.Columns["pay_fid"].ReadOnly = false;

                    foreach (DataGridViewRow dr in dgv_details.Rows)
                    {
                        if (dr.IsNewRow) continue;
                        dr.Cells["pay_fid"].Value = DAL_General.OutAccount(2, (int)dr.Cells["pay_fid"].Value);
                        if (Convert.IsDBNull(dr.Cells[1].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Red;
                        }
                        if (Convert.IsDBNull(dr.Cells[2].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Black;
                        }
                    }

                }
                // Rebinding to dt_accounts drops any detached table bound by an earlier search,
                // and the column setup is then applied again.
                dgv_materials.DataSource = dt_accounts;
                dgv_materials.Columns["fid"].Visible = false;
                dgv_materials.Columns["ty"].Visible = false;
                dgv_materials.Columns["name"].HeaderText = "الحساب";
                dgv_materials.Columns["phone1"].Visible = false;
                dgv_materials.Columns["mobile"].Visible = false;
                dgv_materials.Columns["start_account"].Visible = false;
                dgv_materials.Columns["start_account_dolar"].Visible = false;
                dgv_materials.Columns["address"].Visible = false;
                dgv_materials.Columns["balance"].HeaderText = DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
                dgv_materials.Columns["balance_dolar"].HeaderText = DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
                dgv_materials.Columns["balance"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                dgv_materials.Columns["balance_dolar"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                dgv_materials.Columns["name"].Width = 160;
                // In this branch the selected item carries the cur_id of the first currency row,
                // which is row 0 of the copied table.
                cbo_currency.SelectedIndex = 0;

                calc_box();
                calc_footers();
            }
            else
            {
                // The second-currency branch performs the same load, colouring and picker reset,
                // with the _DOLLER loader and the _dollar totals.
                dal_box.GET_BOX_ALL_DOLLER(dtp_doc_date.Value.Year + "/" + dtp_doc_date.Value.Month + "/" + dtp_doc_date.Value.Day);

                {
                    dgv_details.DataSource = dal_box.dt_from;
                    dgv_details.Columns["pay_fid"].Width = 200;
                    dgv_details.Columns["pay_fid"].ReadOnly = false;

                    foreach (DataGridViewRow dr in dgv_details.Rows)
                    {
                        if (dr.IsNewRow) continue;
                        dr.Cells["pay_fid"].Value = DAL_General.OutAccount(2, (int)dr.Cells["pay_fid"].Value);
                        if (Convert.IsDBNull(dr.Cells[1].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[1].Style.ForeColor = Color.Red;
                        }
                        if (Convert.IsDBNull(dr.Cells[2].Value))
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Gray;
                        }
                        else
                        {
                            this.dgv_details.Rows[dr.Index].Cells[2].Style.ForeColor = Color.Black;
                        }
                    }

                }

                dgv_materials.DataSource = dt_accounts;
                dgv_materials.Columns["fid"].Visible = false;
                dgv_materials.Columns["ty"].Visible = false;
                dgv_materials.Columns["name"].HeaderText = "الحساب";
                dgv_materials.Columns["phone1"].Visible = false;
                dgv_materials.Columns["mobile"].Visible = false;
                dgv_materials.Columns["start_account"].Visible = false;
                dgv_materials.Columns["start_account_dolar"].Visible = false;
                dgv_materials.Columns["address"].Visible = false;
                dgv_materials.Columns["balance"].HeaderText = DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
                dgv_materials.Columns["balance_dolar"].HeaderText = DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
                dgv_materials.Columns["balance"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                dgv_materials.Columns["balance_dolar"].DefaultCellStyle.Font = new Font("tahoma", 9f, FontStyle.Bold);
                dgv_materials.Columns["name"].Width = 160;
                
                calc_box_dollar();
                calc_footers_dollar();
            }
            // Column headers are refreshed after the data, since set_amount_headers()
            // depends on both the row count and the currency.
            set_amount_headers();
           
        }
        /// <summary>
        /// Fills the footer for the first currency. The carried-over balance comes from
        /// get_start_box, and the day's receipts and payments are sums over dal_box.dt_from.
        /// calc_footers must run afterwards to colour the results.
        /// </summary>
        public void calc_box()
        {
            // get_start_box sets start_value, which is shown as the carried-over balance in
            // txt_prev.
            dal_box.get_start_box();
            txt_prev.Text = dal_box.start_value.ToString("N2");

            object sumObject;
            // Compute returns DBNull when dt_from has no rows or only DBNull amounts. That case is
            // written as "0" before formatting.
            sumObject = dal_box.dt_from.Compute("Sum(pay_from)", "");
            txt_loaner.Text = Convert.IsDBNull(sumObject) ? "0" : sumObject.ToString();
            txt_loaner.Text = double.Parse(txt_loaner.Text).ToString("N2");

            sumObject = dal_box.dt_from.Compute("Sum(pay_to)", "");
            txt_madiun.Text = Convert.IsDBNull(sumObject) ? "0" : sumObject.ToString();
            txt_madiun.Text = double.Parse(txt_madiun.Text).ToString("N2");

            // Balance = carried-over + receipts - payments. A carry of 100, receipts of 250 and
            // payments of 80 give 270.00. The three inputs are read back from the N2 text, so the
            // displayed, rounded values are what add up.
            double bb_value = (double.Parse(txt_prev.Text) + double.Parse(txt_loaner.Text)) - double.Parse(txt_madiun.Text);
            txt_balance.Text = (bb_value).ToString("N2");

        }
        /// <summary>
        /// Same steps as calc_box, with the second currency's start balance. dt_from is the table
        /// that GET_BOX_ALL_DOLLER loaded.
        /// </summary>
        public void calc_box_dollar()
        {
            // get_start_box_doller sets start_value_doller, the carried-over balance for the
            // second currency.
            dal_box.get_start_box_doller();
            txt_prev.Text = dal_box.start_value_doller.ToString("N2");

            object sumObject;
            sumObject = dal_box.dt_from.Compute("Sum(pay_from)", "");
            txt_loaner.Text = Convert.IsDBNull(sumObject) ? "0" : sumObject.ToString();
            txt_loaner.Text = double.Parse(txt_loaner.Text).ToString("N2");

            sumObject = dal_box.dt_from.Compute("Sum(pay_to)", "");
            txt_madiun.Text = Convert.IsDBNull(sumObject) ? "0" : sumObject.ToString();
            txt_madiun.Text = double.Parse(txt_madiun.Text).ToString("N2");

            double bb_value = (double.Parse(txt_prev.Text) + double.Parse(txt_loaner.Text)) - double.Parse(txt_madiun.Text);
            txt_balance.Text = (bb_value).ToString("N2");
        }
        /// <summary>
        /// Colours the footer from the text calc_box wrote. A zero receipt total greys the label
        /// and box, and a non-zero one turns them red. Payments go grey or black in the same way.
        /// </summary>
        public void calc_footers()
        {
            // The test parses the formatted text, so "0.00" counts as zero and "0.01" does not.
            if ((double.Parse(txt_loaner.Text)) == 0)
            {
                lbl_header1.ForeColor = Color.Gray;
                txt_loaner.StateCommon.Content.Color1 = Color.Gray;
                
            }
            else
            {
                lbl_header1.ForeColor = Color.Red;
                txt_loaner.StateCommon.Content.Color1 = Color.Red;

            }
            // The payments total uses black instead of red, as the payment cells in the grid do.
            if ((double.Parse(txt_madiun.Text)) == 0)
            {
                lbl_header2.ForeColor = Color.Gray;
                txt_madiun.StateCommon.Content.Color1 = Color.Gray;
               
            }
            else
            {
                lbl_header2.ForeColor = Color.Black;
                txt_madiun.StateCommon.Content.Color1 = Color.Black;
               
            }
        }
        /// <summary>
        /// Identical to calc_footers. It is kept as a separate method for the second-currency
        /// paths, which always call it right after calc_box_dollar.
        /// </summary>
        public void calc_footers_dollar()
        {

            if ((double.Parse(txt_loaner.Text)) == 0)
            {
                lbl_header1.ForeColor = Color.Gray;
                txt_loaner.StateCommon.Content.Color1 = Color.Gray;
                
            }
            else
            {
                lbl_header1.ForeColor = Color.Red;
                txt_loaner.StateCommon.Content.Color1 = Color.Red;
                
            }
            if ((double.Parse(txt_madiun.Text)) == 0)
            {
                lbl_header2.ForeColor = Color.Gray;
                txt_madiun.StateCommon.Content.Color1 = Color.Gray;
               
            }
            else
            {
                lbl_header2.ForeColor = Color.Black;
                txt_madiun.StateCommon.Content.Color1 = Color.Black;
                
            }
        }
        //////////////////
    }
}
