namespace SimpleQueryAnalyzer.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SimpleQueryAnalyzer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Logo"); }
        }

        internal static System.Drawing.Bitmap Access
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Access"); }
        }

        internal static System.Drawing.Bitmap SQLServer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SQLServer"); }
        }

        internal static System.Drawing.Bitmap firebird
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("firebird"); }
        }
    }
}
