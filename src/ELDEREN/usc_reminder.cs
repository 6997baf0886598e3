namespace ELDEREN
{
    /// <summary>
    /// A reminder tile of the main window.
    /// </summary>
    public partial class usc_reminder : System.Windows.Forms.UserControl
    {
    }
}
