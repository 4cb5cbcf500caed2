namespace JalriVan.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (the toolbar buttons' on and off art).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("JalriVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap settings_on
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("settings_on"))); }
        }

        internal static global::System.Drawing.Bitmap settings_off
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("settings_off"))); }
        }

        internal static global::System.Drawing.Bitmap stats_on
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("stats_on"))); }
        }

        internal static global::System.Drawing.Bitmap stats_off
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("stats_off"))); }
        }

        internal static global::System.Drawing.Bitmap printer_on
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("printer_on"))); }
        }

        internal static global::System.Drawing.Bitmap printer_off
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("printer_off"))); }
        }
    }
}
