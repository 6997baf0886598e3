using System.Data;
using ELDEREN.DAL;

namespace ELDEREN
{
    /// <summary>The signed-in user as the screens read it.</summary>
    static class MainModule
    {
        public static int USER_ID
        {
            get { return DAL_General.Entered_user.usr_id; }
        }

        /// <summary>The user's privileges that the screen being opened loaded, with the user's role.</summary>
        public static DataTable dt_user_priv
        {
            get { return DAL_General.dt_user_priv; }
        }
    }
}
