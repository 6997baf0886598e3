/*
 * Computes the purchase cost of a sales bill's lines by matching them against the purchase lots
 * that make up the stock held on the bill date. The constructor does all the work in order: it
 * stores the bill date in query_date so the SQL can filter on it, reads each medicine's stock
 * balance (leaving out this bill) and its purchase lines, assigns that balance to the newest
 * purchase lots, then spends each bill line's quantity from those lots oldest first. The resulting
 * rows, one per lot touched, fill the grid, and the totals per currency fill the two read-only
 * boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ELDEREN
{
    public partial class frm_Bill_cost : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        DAL.DAL_Medicin dal_med = new DAL.DAL_Medicin();
        /// <summary>
        /// dt_details must hold the columns med_id, med_name, det_quntity, det_kind, med_unit2_num
        /// and det_unit for every line of the bill; bil_id is the bill to leave out of the balance.
        /// </summary>
        public frm_Bill_cost(DataTable dt_details , DateTime bil_date , int bil_id)
        {
            InitializeComponent();

            // Must run before both selects, which read the date back through (select parm1 from
            // query_date); the value stays in that table for later queries.
            DAL.DAL_General.one_op("update query_date set parm1=@parm1,parm2=@parm2", bil_date , bil_date);

            // Joins the medicine ids into a comma list for the IN clauses below, e.g. ids 4, 9 and
            // 12 give "4,9,12".
            string medicin_id = "";
            foreach(DataRow row in dt_details.Rows)
            {
                if (medicin_id.Length > 0) medicin_id += ",";
                medicin_id += row["med_id"].ToString();
            }

            // Stock per medicine in the smaller unit up to the bill date, leaving out this bill:
            // DET_QUNTITY plus DET_SHOW, multiplied by MED_UNIT2_NUM when DET_kind is 0. For a
            // non-negative integer sum S and unit count N, Int(S/N)*N + S Mod N gives back S, e.g.
            // S=25, N=10: 2*10+5=25.
            DataTable dt_balance = DAL.DAL_General.select(@"SELECT Int(Sum((BILL_DETAILS.DET_QUNTITY+BILL_DETAILS.DET_SHOW)*IIf([DET_kind]=0,med_unit2_num,1))/MED_UNIT2_NUM)*MED_UNIT2_NUM+ Sum((BILL_DETAILS.DET_QUNTITY+BILL_DETAILS.DET_SHOW)*IIf([DET_kind]=0,med_unit2_num,1)) Mod (MED_UNIT2_NUM) AS BALANCE, BILL_DETAILS.MED_ID
FROM BILL INNER JOIN (BILL_DETAILS INNER JOIN MEDICIN ON BILL_DETAILS.MED_ID = MEDICIN.MED_ID) ON BILL.BIL_ID_PK = BILL_DETAILS.BIL_ID_PK
WHERE bil_date<=(select parm1  from query_date) and MEDICIN.med_id in (" + medicin_id + ") and bill.bil_id_pk<>" + bil_id + @"  GROUP BY BILL_DETAILS.MED_ID, MEDICIN.MED_UNIT2_NUM");

            // Purchase lines (bil_kind 0 or 1) for the same medicines up to the bill date, with
            // quantity in the smaller unit, unit cost, and cur set to '$' unless cur_id is 0.
            DataTable dt_med_price_det = DAL.DAL_General.select(@"SELECT Company.com_name
                                                     ,Medicin.med_name                                                                                                          
                                                     ,IIF(DET_KIND=0,(DET_QUNTITY+DET_SHOW)* MED_UNIT2_NUM,DET_QUNTITY+DET_SHOW) AS QUNTITY                                                                                                                                                              
                                                     ,det_cost
                                                     ,iif(BILL.cur_id=0,'ل.س','$') as cur 
                                                     ,med_buy_price 
                                                     ,med_sell_price 
                                                     ,0 as det_price                                                     
                                                     ,Factory.name
                                                     ,BILL.BIL_DATE
                                                     ,DET_ENDDATE
                                                     ,Medicin.med_id                                                     
                                                     ,med_unit2_num                                                                                                          
                                               FROM (((BILL INNER JOIN BILL_DETAILS ON BILL.BIL_ID_PK = BILL_DETAILS.BIL_ID_PK) 
                                                    LEFT JOIN Factory ON BILL.FID = Factory.fid)
                                                    INNER JOIN (Medicin INNER JOIN Company ON Medicin.com_id = Company.com_id) ON BILL_DETAILS.MED_ID = Medicin.med_id) 
                                                    INNER JOIN VW_MATERIAL_BALANCE_DATE ON Medicin.med_id = VW_MATERIAL_BALANCE_DATE.MED_ID
            where  bil_date<=(select parm1  from query_date) and (bil_kind=0 or bil_kind=1) AND Medicin.med_id in(" + medicin_id + ") order by medicin.med_id asc,bil_date desc,det_id_pk");

            // Holds the purchase lots that the current balance is assigned to, one row per lot,
            // with med_balance being the part of the balance taken from that lot.
            DataTable dt_med_price = new DataTable();
            dt_med_price.Columns.Add("com_name", typeof(string));
            dt_med_price.Columns.Add("med_name", typeof(string));
            dt_med_price.Columns.Add("med_unit1_balance", typeof(int));
            dt_med_price.Columns.Add("med_unit2_balance", typeof(int));
            dt_med_price.Columns.Add("med_balance", typeof(Decimal));
            dt_med_price.Columns.Add("med_buy_price", typeof(int));
            dt_med_price.Columns.Add("med_sell_price", typeof(int));
            dt_med_price.Columns.Add("det_cost", typeof(Decimal));
            dt_med_price.Columns.Add("cur", typeof(string));
            dt_med_price.Columns.Add("det_price", typeof(Decimal));
            dt_med_price.Columns.Add("det_enddate", typeof(DateTime));
            dt_med_price.Columns.Add("name", typeof(string));
            dt_med_price.Columns.Add("bil_date", typeof(DateTime));
            dt_med_price.Columns.Add("med_unit2_num", typeof(int));
            dt_med_price.Columns.Add("med_id", typeof(int));
            dt_med_price.Rows.Clear();

            foreach (DataRow row in dt_balance.Rows)
            {
                long med_balance = int.Parse(row["BALANCE"].ToString());

                // Newest purchase first, so the balance still on hand is laid on the most recent
                // lots.
                DataRow[] rows = dt_med_price_det.Select("med_id=" + row["med_id"], "bil_date desc");
                for (int i = 0; i < rows.Length; i++)
                {

                    // The lot covers what is left of the balance: it takes only that remainder and
                    // the walk stops. Example: balance 30, lots newest first of 20 and 50 give
                    // rows of 20 and 10.
                    if ((long)rows[i]["QUNTITY"] >= med_balance)
                    {
                        DataRow new_row = dt_med_price.NewRow();

                        new_row["com_name"] = rows[i]["com_name"];
                        new_row["med_name"] = rows[i]["med_name"];
                        new_row["med_balance"] = med_balance;
                        new_row["det_cost"] = rows[i]["det_cost"];
                        new_row["cur"] = rows[i]["cur"];
                        new_row["med_buy_price"] = rows[i]["med_buy_price"];
                        new_row["med_sell_price"] = rows[i]["med_sell_price"];
                        new_row["det_enddate"] = rows[i]["det_enddate"];
                        new_row["name"] = rows[i]["name"];
                        new_row["bil_date"] = rows[i]["bil_date"];
                        new_row["med_id"] = rows[i]["med_id"];
                        new_row["med_unit2_num"] = rows[i]["med_unit2_num"];
                        dt_med_price.Rows.Add(new_row);
                        break;

                    }
                    else
                    {
                        // The lot is smaller than what is left, so it is taken whole and the
                        // remainder carries to the next older lot; if the lots run out first, the
                        // uncovered part of the balance is dropped.
                        DataRow new_row = dt_med_price.NewRow();

                        new_row["com_name"] = rows[i]["com_name"];
                        new_row["med_name"] = rows[i]["med_name"];
                        new_row["med_balance"] = rows[i]["QUNTITY"];
                        new_row["det_cost"] = rows[i]["det_cost"];
                        new_row["cur"] = rows[i]["cur"];
                        new_row["med_buy_price"] = rows[i]["med_buy_price"];
                        new_row["med_sell_price"] = rows[i]["med_sell_price"];
                        new_row["det_enddate"] = rows[i]["det_enddate"];
                        new_row["name"] = rows[i]["name"];
                        new_row["bil_date"] = rows[i]["bil_date"];
                        new_row["med_id"] = rows[i]["med_id"];
                        new_row["med_unit2_num"] = rows[i]["med_unit2_num"];
                        dt_med_price.Rows.Add(new_row);
                        med_balance -= (long)rows[i]["QUNTITY"];
                    }
                }

            }

            foreach (DataRow row in dt_med_price.Rows)
            {
                decimal med_balance= (decimal) row["med_balance"];
               
                // Splits the smaller-unit balance into whole larger units and a remainder, e.g. 25
                // with med_unit2_num 10 gives 2 and 5.
                row["med_unit1_balance"] = (int)med_balance / (int) row["med_unit2_num"];
                row["med_unit2_balance"] = ( med_balance % (int)row["med_unit2_num"]);
            }

            // One row per lot a bill line draws from, with that lot's unit cost, currency and
            // purchase date.
            DataTable dt_result = new DataTable();
             dt_result.Columns.Add("med_id", typeof(int));
            dt_result.Columns.Add("med_name", typeof(string));
            dt_result.Columns.Add("det_cost", typeof(decimal));
            dt_result.Columns.Add("cur", typeof(string));
            dt_result.Columns.Add("det_quntity", typeof(int));
            dt_result.Columns.Add("det_unit", typeof(string));
            dt_result.Columns.Add("bil_date", typeof(DateTime));

            foreach (DataRow row in dt_details.Rows)
            {
                // Quantities are compared with med_balance, which is in the smaller unit, so the
                // line quantity is converted first.
                int  det_quntity = int.Parse(row["det_quntity"].ToString());
                // A det_kind of 0 (box) is multiplied by med_unit2_num to reach the smaller unit, as
                // in the queries above.
                if(int.Parse(row["det_kind"].ToString())==0) det_quntity = int.Parse(row["det_quntity"].ToString())*int.Parse(row["med_unit2_num"].ToString());

                // Oldest lot first, so the bill line spends the stock in the order it was bought.
                // A medicine with no lots adds no row for its line.
                DataRow[] rows = dt_med_price.Select("med_id=" + row["med_id"], " bil_date ");
                if (rows.Length > 0)
                {
                    decimal cost_bil_det = 0;
                    // k advances only when a lot is used up; the loop ends through the break once
                    // the quantity fits, or when every lot is spent.
                    for (int k = 0; k < rows.Length; )
                    {
                        cost_bil_det = decimal.Parse(rows[k]["det_cost"].ToString());
                       
                        DataRow new_row = dt_result.NewRow();
                        // Fits in this lot: the whole remaining quantity is costed at this lot's
                        // price. Example: selling 35 against lots of 10 and 20 gives rows of 10
                        // and 20 and a leftover of 5.
                        if (det_quntity <= int.Parse(rows[k]["med_balance"].ToString()))
                        {

                            new_row["det_quntity"] = det_quntity;
                            new_row["med_id"] = row["med_id"];
                            new_row["med_name"] = row["med_name"];
                            // DataTable column lookup falls back to a case-insensitive match, so
                            // det_COST writes the det_cost column.
                            new_row["det_COST"] = cost_bil_det;
                            new_row["cur"] = rows[k]["cur"].ToString();
                            new_row["det_unit"] = row["det_unit"];
                            new_row["bil_date"] = rows[k]["bil_date"];
                            dt_result.Rows.Add(new_row);
                            break;

                        }
                        // The lot is spent whole and the rest of the line quantity moves on to the
                        // next lot.
                        new_row["det_quntity"] = int.Parse(rows[k]["med_balance"].ToString());
                        det_quntity = det_quntity - int.Parse(rows[k]["med_balance"].ToString());
                        new_row["med_id"] = row["med_id"];
                        new_row["med_name"] = row["med_name"];
                        new_row["det_COST"] = cost_bil_det;
                        new_row["cur"] = rows[k]["cur"].ToString();
                        new_row["det_unit"] = row["det_unit"];
                        new_row["bil_date"] = rows[k]["bil_date"];
                        dt_result.Rows.Add(new_row);
                        k++;
                        // Past the last lot, any quantity still unmatched gets a row with zero
                        // cost, no currency and no purchase date so it still shows in the grid.
                        if (k == rows.Length)
                        {
                            if (det_quntity > 0)
                            {
                                DataRow new_row1 = dt_result.NewRow();
                                new_row1["det_quntity"] = det_quntity;
                                new_row1["med_id"] = row["med_id"];
                                new_row1["med_name"] = row["med_name"];
                                new_row1["det_COST"] = 0;
                                new_row1["cur"] = "";
                                new_row1["det_unit"] = row["det_unit"];
                                new_row1["bil_date"] = DBNull.Value;
                                dt_result.Rows.Add(new_row1);
                            }
                        }
                    }
                }
                
               
            }
            
            // Columns are generated from dt_result, so the names used here must match those added
            // above; FillWeight sets relative widths because the grid fills its width.
            dgv_details.DataSource = dt_result;
            dgv_details.Columns["med_id"].Visible = false;
            dgv_details.Columns["med_name"].HeaderText = "المادة";
            dgv_details.Columns["det_quntity"].HeaderText = "الكمية";
            dgv_details.Columns["det_cost"].HeaderText = "الكلفة";
            dgv_details.Columns["cur"].HeaderText = "العملة";
            dgv_details.Columns["det_unit"].HeaderText = "الوحدة";
            dgv_details.Columns["bil_date"].HeaderText = "تاريخ الشراء";
            dgv_details.Columns["det_unit"].FillWeight = 60;
            dgv_details.Columns["det_quntity"].FillWeight = 70;
            dgv_details.Columns["med_name"].FillWeight = 180;
            decimal sp = 0;
            decimal doller = 0;
            // Adds cost times quantity per row: rows whose cur is "$" go to the dollar total, all
            // others, including the zero-cost leftovers, to the other total.
            foreach (DataRow row in dt_result.Rows)
            {
                if (row["det_cost"]!=DBNull.Value)
                    if (row["cur"].ToString().Equals("$")) doller += decimal.Parse(row["det_cost"].ToString()) * decimal.Parse(row["det_quntity"].ToString());
                    else  sp += decimal.Parse(row["det_cost"].ToString()) * decimal.Parse(row["det_quntity"].ToString());
            }
            TXT_SP.Text = sp.ToString();
            TXT_DOLAR.Text = doller.ToString();
        }

        private void frm_Bill_cost_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs from a header button bound to cmd_close, since the form has no control box.
        /// </summary>
        private void cmd_close_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs from the header button bound to cmd_min.
        /// </summary>
        private void cmd_min_Execute(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
