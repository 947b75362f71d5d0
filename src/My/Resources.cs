using System.Drawing;
using System.Resources;

namespace sylator.com.My.Resources
{
    // The project's strongly typed resources, as VB's My.Resources holds them.
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("sylator.com.My.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap logo1
        {
            get
            {
                // A missing resource name gives null.
                return (Bitmap)ResourceManager.GetObject("logo1");
            }
        }
    }
}
