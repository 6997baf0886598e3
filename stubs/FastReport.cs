// Stand-in for the FastReport report engine (FastReport, FastReport.Utils), which no package
// registry here serves: it holds only what the program's forms use of it.
namespace FastReport
{
    public class Report : System.ComponentModel.Component { }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Blue }
}
