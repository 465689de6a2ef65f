namespace Renlaza.AVS.WebConfigurator.Properties
{
    /// <summary>
    /// Acceso a las imágenes de Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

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

        internal static System.Drawing.Bitmap abrir
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("abrir"); }
        }

        internal static System.Drawing.Bitmap cab_instalador
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cab_instalador"); }
        }

        internal static System.Drawing.Bitmap cancelar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancelar"); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close"); }
        }

        internal static System.Drawing.Bitmap comprobar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("comprobar"); }
        }

        internal static System.Drawing.Bitmap fondo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fondo"); }
        }

        internal static System.Drawing.Bitmap guardar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("guardar"); }
        }
    }
}
