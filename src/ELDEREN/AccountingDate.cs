using System;

namespace ELDEREN
{
    static class AccountingDate
    {
        /// <summary>The day the accounts are kept on: today.</summary>
        public static DateTime accountingDate
        {
            get { return DateTime.Today; }
        }
    }
}
