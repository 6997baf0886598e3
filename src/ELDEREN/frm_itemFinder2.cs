using ELDEREN.DAL;

namespace ELDEREN
{
    /// <summary>The account finder over the accounts of kind ty.</summary>
    public class frm_itemFinder2 : frm_itemFinder
    {
        public frm_itemFinder2(int ty)
        {
            dgv_items.DataSource = new DAL_Factory().Factory_All_Get(ty);
        }
    }
}
