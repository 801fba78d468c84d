namespace MoneyControlDesktop.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's images (Resources.resx: blank placeholders, the original art is missing)
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("MoneyControlDesktop.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap EMB_T1A { get { return Image("EMB_T1A"); } }
        internal static Bitmap EMB_T1C { get { return Image("EMB_T1C"); } }
        internal static Bitmap EMB_T5A { get { return Image("EMB_T5A"); } }
        internal static Bitmap EMB_T5C { get { return Image("EMB_T5C"); } }
        internal static Bitmap accounts { get { return Image("accounts"); } }
        internal static Bitmap Reports { get { return Image("Reports"); } }
        internal static Bitmap categories { get { return Image("categories"); } }
        internal static Bitmap payeesMenu { get { return Image("payeesMenu"); } }

        private static Bitmap Image(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }
    }
}
