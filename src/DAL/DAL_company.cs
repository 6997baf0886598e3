/*
 * Lists, adds, renames and deletes rows of the company table, each call running one statement
 * through DAL_General on its own connection.
 */
using System.Data;

namespace ELDEREN.DAL
{
    /// <summary>
    /// The companies that group the medicines (the catalogue's categories).
    /// </summary>
    public class DAL_company
    {
        public DataTable company_all()
        {
            return DAL_General.select("select com_id, com_name from company order by com_name");
        }

        public void company_new(string com_name)
        {
            DAL_General.one_op("insert into company (com_name) values (@com_name)", com_name);
        }

        public void company_rename(int com_id, string com_name)
        {
            // Values bind in the order their @names first appear in the text, so com_name must be
            // passed before com_id.
            DAL_General.one_op("update company set com_name=@com_name where com_id=@com_id", com_name, com_id);
        }

        public void company_delete(int com_id)
        {
            DAL_General.one_op("delete from company where com_id=@com_id", com_id);
        }
    }
}
