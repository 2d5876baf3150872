namespace Image_Converter.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Image_Converter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap FIXED_SPLASH_2_1 => (Bitmap)ResourceManager.GetObject("FIXED_SPLASH_2_1");
        internal static Bitmap Splash => (Bitmap)ResourceManager.GetObject("Splash");
        internal static Bitmap location => (Bitmap)ResourceManager.GetObject("location");
        internal static Bitmap genSplash4 => (Bitmap)ResourceManager.GetObject("genSplash4");
        internal static Bitmap genSplash5 => (Bitmap)ResourceManager.GetObject("genSplash5");
        internal static Bitmap genSplash6 => (Bitmap)ResourceManager.GetObject("genSplash6");
    }
}
