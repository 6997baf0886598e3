namespace ELDEREN
{
    /// <summary>
    /// The notification window that the main window keeps open and transparent.
    /// </summary>
    public partial class frm_Message_notification : System.Windows.Forms.Form
    {
    }
}
