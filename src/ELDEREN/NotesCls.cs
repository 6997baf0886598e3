namespace ELDEREN
{
    /// <summary>The captions of the program's message boxes.</summary>
    public static class NotesCls
    {
        public static class errors
        {
            public static string delete = "حذف";
            public static string no_permission = "لا توجد صلاحية";
        }
    }
}
