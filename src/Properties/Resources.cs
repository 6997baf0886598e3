/*
 * Gives typed access to the assembly's resources: one ResourceManager over the
 * ELDEREN.Properties.Resources set, created on first use, and two bitmaps looked up from it by
 * name.
 */
namespace ELDEREN.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("ELDEREN.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap search
        {
            // Each read asks the manager afresh, and a missing name gives null.
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search"))); }
        }

        internal static global::System.Drawing.Bitmap _154
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_154"))); }
        }
    }
}
