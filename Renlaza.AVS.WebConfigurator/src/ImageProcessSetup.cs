using System.IO;
using System.Xml;

namespace Renlaza.AVS.WebConfigurator
{
    /// <summary>
    /// Configuración del servicio de procesamiento de imágenes instalado junto al configurador.
    /// </summary>
    public static class ImageProcessSetup
    {
        /// <summary>
        /// Escribe la carpeta de instalación de la consola en la entrada RutaConsola del archivo de
        /// configuración del servicio. Sin archivo o sin esa entrada no cambia nada.
        /// </summary>
        /// <param name="file">Archivo de configuración del servicio.</param>
        /// <param name="folder">Carpeta de instalación de la consola.</param>
        public static void UpdateConfig(string file, string folder)
        {
            if (!File.Exists(file))
            {
                return;
            }

            var document = new XmlDocument { PreserveWhitespace = true };
            document.Load(file);
            var entry = document.SelectSingleNode("configuration/appSettings/add[@key='RutaConsola']") as XmlElement;
            if (entry != null && entry.GetAttribute("value") != folder)
            {
                entry.SetAttribute("value", folder);
                document.Save(file);
            }
        }
    }
}
