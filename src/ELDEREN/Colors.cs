using System.Drawing;

namespace ELDEREN
{
    /// <summary>The colours the grids share.</summary>
    static class Colors
    {
        /// <summary>The back colour of every other row.</summary>
        public static Color color_case_1 = Color.AliceBlue;
    }
}
