namespace Renlaza.AVS.WebConfigurator.Properties
{
    /// <summary>
    /// Acceso a las imágenes de Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Renlaza.AVS.WebConfigurator.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap abrir
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("abrir", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cab_instalador
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cab_instalador", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancelar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancelar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap comprobar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("comprobar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fondo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fondo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap guardar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("guardar", resourceCulture); }
        }
    }
}
