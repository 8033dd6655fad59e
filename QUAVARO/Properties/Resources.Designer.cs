namespace QUAVARO.Properties
{
    /// <summary>
    /// The project's own resources (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("QUAVARO.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap TreeView
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("TreeView"); }
        }
    }
}
