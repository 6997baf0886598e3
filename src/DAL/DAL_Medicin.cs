using System;
using System.Data;
using System.Linq;

namespace ELDEREN.DAL
{
    public class DAL_Medicin
    {
        /// <summary>
        /// The catalogue's columns in the order of the fields that the user ticks
        /// (frm_Medicin_Customize.field_names).
        /// </summary>
        public static readonly string[] fields = new string[]
        {
            "com_name", "med_name", "med_english", "med_rate", "med_composition", "med_indication", "med_buy_price", "med_buy_price2",
            "med_unit1", "med_unit2", "med_unit2_num", "med_unit2_price", "med_place", "med_time", "med_balance", "med_balance_part",
            "med_discount1", "med_addition1", "med_offer1", "med_discount2", "med_addition2", "med_offer2", "cur_name", "med_hidden",
            "med_notes", "med_print", "med_sell_price"
        };

        /// <summary>
        /// Every medicine with med_id, com_id and the catalogue's columns; the stock, from the
        /// bills, in whole boxes (med_balance) and the parts left over (med_balance_part).
        /// </summary>
        public DataTable Medicin_All()
        {
            return DAL_General.select(@"select m.med_id, m.com_id, c.com_name, m.med_name, m.med_english, m.med_rate, m.med_composition, m.med_indication,
    m.med_buy_price, m.med_buy_price2, m.med_unit1, m.med_unit2, m.med_unit2_num, m.med_unit2_price, m.med_place, m.med_time,
    floor(ifnull(b.parts, 0) / m.med_unit2_num) as med_balance, ifnull(b.parts, 0) mod m.med_unit2_num as med_balance_part,
    m.med_discount1, m.med_addition1, m.med_offer1, m.med_discount2, m.med_addition2, m.med_offer2, cu.cur_name, m.med_hidden,
    m.med_notes, m.med_print, m.med_sell_price
from medicin m
    left join company c on c.com_id = m.com_id
    left join currency cu on cu.cur_id = m.cur_id
    left join (select d.med_id, sum((d.det_quntity + d.det_show) * if(d.det_kind = 0, dm.med_unit2_num, 1)) as parts
        from bill_details d inner join medicin dm on dm.med_id = d.med_id group by d.med_id) b on b.med_id = m.med_id
order by c.com_name, m.med_name");
        }

        public DataTable Medicin_Get(int med_id)
        {
            return DAL_General.select("select * from medicin where med_id=@med_id", med_id);
        }

        /// <summary>
        /// Stores the row's columns as the medicine med_id, or as a new medicine when med_id is 0.
        /// </summary>
        public void Medicin_Save(int med_id, DataRow row)
        {
            string[] columns = row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "med_id").ToArray();
            object[] values = columns.Select(c => row[c]).Concat(new object[] { med_id }).ToArray();
            if (med_id == 0)
                DAL_General.one_op("insert into medicin (" + string.Join(", ", columns) + ") values (" + string.Join(", ", columns.Select(c => "@" + c)) + ")", values);
            else
                DAL_General.one_op("update medicin set " + string.Join(", ", columns.Select(c => c + "=@" + c)) + " where med_id=@med_id", values);
        }

        public void Medicin_Delete(int med_id)
        {
            DAL_General.one_op("delete from medicin where med_id=@med_id", med_id);
        }

        /// <summary>
        /// The movement of each medicine (or of med_id alone when it is not 0) between the two
        /// dates, in parts: sales, their gifts and returns, purchases (kinds 0 and 1) with their
        /// gifts, with their amounts. The stock at the start and at the end is valued at the
        /// average cost of the purchases up to then, and winer is the profit they give: sales less
        /// returns less the cost of what was sold (start stock + purchases - end stock).
        /// </summary>
        public DataTable Material_Movement(DateTime date_from, DateTime date_to, int med_id)
        {
            return DAL_General.select(@"select med_id, com_name, med_name, SELL_quntity, SELL_price, SELL_show, UNDO_QUNTITY, UNDO_PRICE,
    round(SELL_price - UNDO_PRICE - (MED_COST_START + buy_price - MED_COST_END), 2) as winer,
    MED_COST_START, MED_COST_END, buy_show, buy_price, buy_quntity
from (select med_id, com_name, med_name, SELL_quntity, SELL_price, SELL_show, UNDO_QUNTITY, UNDO_PRICE, buy_show, buy_price, buy_quntity,
        round(if(start_cost_quntity = 0, 0, start_balance * start_cost_price / start_cost_quntity), 2) as MED_COST_START,
        round(if(end_cost_quntity = 0, 0, end_balance * end_cost_price / end_cost_quntity), 2) as MED_COST_END
    from (select m.med_id, c.com_name, m.med_name,
            sum(if(l.bil_kind = 2 and l.bil_date between @date_from and @date_to, -l.quntity, 0)) as SELL_quntity,
            sum(if(l.bil_kind = 2 and l.bil_date between @date_from and @date_to, l.price, 0)) as SELL_price,
            sum(if(l.bil_kind = 2 and l.bil_date between @date_from and @date_to, -l.show_quntity, 0)) as SELL_show,
            sum(if(l.bil_kind = 3 and l.bil_date between @date_from and @date_to, l.quntity, 0)) as UNDO_QUNTITY,
            sum(if(l.bil_kind = 3 and l.bil_date between @date_from and @date_to, l.price, 0)) as UNDO_PRICE,
            sum(if(l.bil_kind in (0, 1) and l.bil_date between @date_from and @date_to, l.quntity, 0)) as buy_quntity,
            sum(if(l.bil_kind in (0, 1) and l.bil_date between @date_from and @date_to, l.show_quntity, 0)) as buy_show,
            sum(if(l.bil_kind in (0, 1) and l.bil_date between @date_from and @date_to, l.price, 0)) as buy_price,
            sum(if(l.bil_date < @date_from, l.quntity + l.show_quntity, 0)) as start_balance,
            sum(if(l.bil_kind in (0, 1) and l.bil_date < @date_from, l.price, 0)) as start_cost_price,
            sum(if(l.bil_kind in (0, 1) and l.bil_date < @date_from, l.quntity + l.show_quntity, 0)) as start_cost_quntity,
            sum(if(l.bil_date <= @date_to, l.quntity + l.show_quntity, 0)) as end_balance,
            sum(if(l.bil_kind in (0, 1) and l.bil_date <= @date_to, l.price, 0)) as end_cost_price,
            sum(if(l.bil_kind in (0, 1) and l.bil_date <= @date_to, l.quntity + l.show_quntity, 0)) as end_cost_quntity
        from medicin m
            inner join company c on c.com_id = m.com_id
            left join (select d.med_id, b.bil_kind, b.bil_date,
                    d.det_quntity * if(d.det_kind = 0, dm.med_unit2_num, 1) as quntity,
                    d.det_show * if(d.det_kind = 0, dm.med_unit2_num, 1) as show_quntity,
                    abs(d.det_quntity) * d.det_price as price
                from bill_details d
                    inner join bill b on b.bil_id_pk = d.bil_id_pk
                    inner join medicin dm on dm.med_id = d.med_id) l on l.med_id = m.med_id
        where @med_id = 0 or m.med_id = @med_id
        group by m.med_id, c.com_name, m.med_name) sums) movement
order by com_name, med_name", date_from.Date, date_to.Date, med_id);
        }
    }
}
