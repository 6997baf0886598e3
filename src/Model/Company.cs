/*
 * Plain data holder for a company: numeric id and name.
 */
namespace Model
{
    public class Company
    {
        private int _work_type;
        private string _test;
        public int com_id { get; set; }
        public string com_name { get; set; }
    }
}
