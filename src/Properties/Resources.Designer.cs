namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties
{
    /// <summary>
    /// Strongly typed access to the module's resources (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap xml32x32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xml32x32"); } }

        internal static System.Drawing.Bitmap Convert { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Convert"); } }

        internal static System.Drawing.Bitmap folder { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder"); } }

        internal static System.Drawing.Bitmap folder_gray { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_gray"); } }
    }
}
