using System;
using System.Data;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The bills: the medicines a bill picks from, saving a bill with its lines, and
    /// the lines of a saved sale in the form the bill cost screen reads.
    /// </summary>
    public class DAL_Bill
    {
        public DataTable Medicins_Get()
        {
            return DAL_General.select("select med_id, med_name, med_unit2_num from medicin order by med_name");
        }

        /// <summary>Stores the bill and returns its id.</summary>
        public int Bill_Add(int bil_kind, DateTime bil_date, int cur_id, int fid)
        {
            return Convert.ToInt32(DAL_General.select("insert into bill (bil_kind, bil_date, cur_id, fid) values (@bil_kind, @bil_date, @cur_id, @fid); select last_insert_id()",
                bil_kind, bil_date.Date, cur_id, fid).Rows[0][0]);
        }

        /// <summary>Stores one line; quantity and gifts come signed, det_cost is the cost of one part.</summary>
        public int Bill_Details_Add(int bil_id, int med_id, int det_kind, int det_quntity, int det_show, decimal det_price, decimal det_cost, object det_enddate)
        {
            return DAL_General.one_op("insert into bill_details (bil_id_pk, med_id, det_kind, det_quntity, det_show, det_price, det_cost, det_enddate) values (@bil_id, @med_id, @det_kind, @det_quntity, @det_show, @det_price, @det_cost, @det_enddate)",
                bil_id, med_id, det_kind, det_quntity, det_show, det_price, det_cost, det_enddate);
        }

        /// <summary>
        /// The lines of a sale with the quantities sold (positive), the medicine's name, parts in a box
        /// and the name of a part, the unit its cost is counted in.
        /// </summary>
        public DataTable Sale_Details_Get(int bil_id)
        {
            return DAL_General.select(@"select d.med_id, -d.det_quntity as det_quntity, d.det_kind, m.med_unit2_num, m.med_name, m.med_unit2 as det_unit
from bill_details d inner join medicin m on m.med_id = d.med_id
where d.bil_id_pk = @bil_id order by d.det_id_pk", bil_id);
        }
    }
}
