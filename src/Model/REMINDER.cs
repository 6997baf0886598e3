using System;

namespace Model
{
    /// <summary>
    /// Plain data holder: each property reads and writes its own private field with no checks, so
    /// any value passes through unchanged, including null strings and negative numbers.
    /// </summary>
    public class REMINDER {
        private int _rem_id;

        public int rem_id { get { return _rem_id; } set { _rem_id = value; } }
        private string _rem_description;

        public string rem_description { get { return _rem_description; } set { _rem_description = value; } }
        private int _rem_degree;

        public int rem_degree { get { return _rem_degree; } set { _rem_degree = value; } }
        private System.DateTime _rem_create_date;

        /// <summary>
        /// Unless set, this stays DateTime.MinValue, the struct default; nothing here records the
        /// current time.
        /// </summary>
        public System.DateTime rem_create_date { get { return _rem_create_date; } set { _rem_create_date = value; } }
        private int _usr_id;

        public int usr_id { get { return _usr_id; } set { _usr_id = value; } }
        private string _rem_days;

        /// <summary>
        /// Kept as free text, with no format enforced here.
        /// </summary>
        public string rem_days { get { return _rem_days; } set { _rem_days = value; } }
        private bool _rem_stop;

        /// <summary>
        /// False until set.
        /// </summary>
        public bool rem_stop { get { return _rem_stop; } set { _rem_stop = value; } }
    }
}
