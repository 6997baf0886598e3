/*
 * A settable data holder for one user: id, name, password and two settings strings.
 */
namespace Model
{
    public class User
    {
        public int usr_id { get; set; }
        public string usr_name { get; set; }
        public string usr_password { get; set; }
        public string menu_settings { get; set; }
        public string medicin_settings { get; set; }
    }
}
