using System.Data;

namespace Model
{
    public class PrintOptions
    {
        int _doc_id = 0;
        string _report_type = "pdf";
        string _print_type = "print";
        string _form_name = "";
        int _copy_count = 0;
        int _copy_count2 = 0;
        DataTable _DT_MATERIAL = new DataTable();
        BILL _bill = new BILL();
        /// <summary>
        /// The auto-properties do not use the initialized fields above, so their defaults are 0,
        /// null and null, not "pdf", "print" or an empty table.
        /// </summary>
        public  int doc_id { get; set; }// Post ID
        public string report_type { get; set; }// نوع فایل گزارش
        public string print_type { get; set; }// نوع پرینت مستقیم 
        public string form_name { get; set; }// نام فرم مجزا
        /// <summary>
        /// Zero is the default, so callers must set a positive count to get any copies.
        /// </summary>
        public int copy_count { get; set; }//تعداد نمایش خود گزارش در فایل گزارشی
        public  int  des_id { get; set; }// printer destinaton 
        public DataTable DT_MATERIAL { get; set; }
        public BILL bill { get; set; }



    }
}
