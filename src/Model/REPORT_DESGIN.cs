/*
 * Holds one stored report design: its key, name, owning report, content bytes, style and default
 * flag.
 */
namespace Model
{
    public class REPORT_DESGIN
    {
        public int DES_ID_PK { get; set; }
        public string DES_NAME { get; set; }
        public string REPORT_NAME { get; set; }
        public byte[] DES_CONTENT { get; set; }
        public string DES_STYLE { get; set; }
        public bool DES_DEFAULT { get; set; }
    }
}
