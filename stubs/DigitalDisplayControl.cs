// Stand-in for the Owf.Controls digital display control, which no package registry here serves:
// a label that shows DigitText.
namespace Owf.Controls
{
    public class DigitalDisplayControl : System.Windows.Forms.Label
    {
        public string DigitText { get { return Text; } set { Text = value; } }
    }
}
