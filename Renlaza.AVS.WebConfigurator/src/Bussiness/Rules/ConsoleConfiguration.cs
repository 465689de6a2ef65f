using System.Configuration;
using System.Web.Configuration;
using System.Xml;
using Renlaza.AVS.WebConfigurator.Data.Objects;

namespace Renlaza.AVS.WebConfigurator.Bussiness.Rules
{
    /// <summary>
    /// Gestiona los datos de configuracion.
    /// </summary>
    public abstract class ConsoleConfiguration
    {
        public static string fileconfig;

        #region Querys

        private const string LicenseQuery =
            "configuration/applicationSettings/Renlaza.AVS.Web.Console.Properties.Settings/setting";

        private const string DataBaseQuery =
            "configuration/connectionStrings";

        #endregion

        public ConsoleConfiguration()
        {
        }

        /// <summary>
        /// Permite guardar la información de configuración.
        /// </summary>
        /// <param name="section">El objeto de seccion que contiene las configuraciones.</param>
        /// <param name="configInf">La información de configuración.</param>
        public static void SaveGeneralConfigInformation(
            System.Configuration.Configuration section, ConfigurationInfo configInf)
        {
            // Each key must already exist in appSettings; none is added, and a missing one throws
            // NullReferenceException.
            section.AppSettings.Settings["denyExtensions"].Value = configInf.Extensions;
            section.AppSettings.Settings["hostMail"].Value = configInf.HostMail;
            section.AppSettings.Settings["portMail"].Value = configInf.PortMail;
            section.AppSettings.Settings["userMail"].Value = configInf.UserMail;
            section.AppSettings.Settings["pwdMail"].Value = configInf.PwdMail;
            // Modified mode writes back only the changed values and keeps the rest of the file as
            // it was.
            section.Save(ConfigurationSaveMode.Modified);

        }

        /// <summary>
        /// Permite guardar la información de configuración de las conexión con la base de datos.
        /// </summary>
        /// <param name="section">El objeto de seccion que contiene las configuraciones.</param>
        /// <param name="dbConfigInf">La información de configuración de la conexión.</param>
        public static void SaveDBConfigInformation(
            System.Configuration.Configuration section, DataBaseConnectionInfo dbConfigInf)
        {
            // The entry named "Arandaconn" must already exist; both reads and writes use this
            // single entry.
            section.ConnectionStrings.ConnectionStrings["Arandaconn"].ConnectionString = dbConfigInf.ToString();
            // Any engine other than SqlServer is stored as the Oracle provider.
            section.ConnectionStrings.ConnectionStrings["Arandaconn"].ProviderName = dbConfigInf.DBEngine == DatabaseEngine.SqlServer
                                                                                         ? "System.Data.SqlClient"
                                                                                         : "System.Data.OracleClient";
            // Full mode writes every property of every section, not only the changed connection
            // string.
            section.Save(ConfigurationSaveMode.Full);

        }

        /// <summary>
        /// Permite guardar la información de configuración de idioma.
        /// </summary>
        /// <param name="section">El objeto de seccion que contiene las configuraciones.</param>
        /// <param name="culture">El idioma del sistema.</param>
        public static void SaveGlobalizationInformation(System.Configuration.Configuration section, string culture)
        {
            var globalizationParams = (GlobalizationSection)section.GetSection("system.web/globalization");
            globalizationParams.Culture = culture;
            globalizationParams.UICulture = culture;
            section.Save(ConfigurationSaveMode.Modified);

        }

        /// <summary>
        /// Permite guardar la información de configuración de idioma.
        /// </summary>
        /// <param name="section">El xml que contiene las configuraciones.</param>
        /// <param name="culture">El idioma del sistema.</param>
        public static void SaveGlobalizationInformation(XmlDocument section, string culture)
        {
            // Only the four display names map to culture codes; any other value is written to the
            // file unchanged.
            switch (culture.ToUpper())
            {
                case "ESPAÑOL":
                    culture = "es-co";
                    break;
                case "ENGLISH (US)":
                    culture = "en-us";
                    break;
                case "PORTUGUESE (BR)":
                    culture = "pt-br";
                    break;
                case "AUTO":
                    culture = "auto";
                    break;
            }

            // Only the first child of the first ListItems node is updated; with no such node or
            // Language attribute this throws before anything is written.
            section.SelectNodes("configuration/renlazaMultiTenant/ListItems").Item(0).ChildNodes[0].Attributes["Language"].Value = culture;

            // The XML overload writes to the path in this tool's own RutaConsola setting, not to
            // the file the document was loaded from. The writer is not disposed if WriteTo throws,
            // which leaves the file open.
            var writer = new XmlTextWriter(ConfigurationManager.AppSettings["RutaConsola"], null);
            section.WriteTo(writer);
            writer.Close();

        }

        /// <summary>
        /// Modifica el servicio de licencias.
        /// </summary>
        /// <param name="section">El xml que contiene las configuraciones.</param>
        /// <param name="urlLicense">La url de las licencias.</param>
        public static void SaveLicenseService(XmlDocument section, string urlLicense)
        {
            // Sets the text of the last child of the first setting element, which is taken to be
            // its value.
            section.SelectNodes(LicenseQuery).Item(0).ChildNodes[0].LastChild.Value = urlLicense;

            var writer = new XmlTextWriter(ConfigurationManager.AppSettings["RutaConsola"], null);
            section.WriteTo(writer);
            writer.Close();
        }

        /// <summary>
        /// Guarda la informacion de la base de datos.
        /// </summary>
        /// <param name="section">El xml que contiene las configuraciones.</param>
        /// <param name="dbConfigInf">La base de datos.</param>
        public static void SaveDBConfigInformation(XmlDocument section, DataBaseConnectionInfo dbConfigInf)
        {
            // The first child of connectionStrings must be the "Arandaconn" entry; if it is not,
            // nothing changes but the file is still rewritten.
            if (section.SelectNodes(DataBaseQuery).Item(0).ChildNodes[0].Attributes["name"].Value.Equals("Arandaconn"))
            {
                // Every attribute is looked up again by its own query; connectionString and
                // providerName must already be present.
                section.SelectNodes(DataBaseQuery).Item(0).ChildNodes[0].Attributes["connectionString"].Value = dbConfigInf.ToString();
                section.SelectNodes(DataBaseQuery).Item(0).ChildNodes[0].Attributes["providerName"].Value =
                    dbConfigInf.DBEngine == DatabaseEngine.SqlServer
                        ? "System.Data.SqlClient"
                        : "System.Data.OracleClient";
            }

            var writer = new XmlTextWriter(ConfigurationManager.AppSettings["RutaConsola"], null);
            section.WriteTo(writer);
            writer.Close();
        }

        /// <summary>
        /// Permite obtener la infomación de configuración.
        /// </summary>
        /// <param name="config">El objeto de seccion que contiene las configuraciones.</param>
        /// <returns>Un objeto <see cref="ConfigurationInfo"/> de la configuración.</returns>
        public static ConfigurationInfo GetConfigInformation(System.Configuration.Configuration config)
        {
            return new ConfigurationInfo(config);

        }

        /// <summary>
        /// Permite obtener la información de configuración de las conexión con la base de
        /// datos.
        /// </summary>
        /// <param name="config">El objeto de seccion que contiene las configuraciones.</param>
        /// <returns>
        /// Un objeto <see cref="DataBaseConnectionInfo"/> que contiene la información de
        /// configuración.
        /// </returns>
        public static DataBaseConnectionInfo GetDBConnInfo(System.Configuration.Configuration config)
        {
            var conectionStringSect = config.ConnectionStrings;
            var conectionStringSettings = conectionStringSect.ConnectionStrings["Arandaconn"];
            string conString = conectionStringSettings.ConnectionString;
            string providerName = conectionStringSettings.ProviderName;
            return new DataBaseConnectionInfo(conString, providerName);
        }

        /// <summary>
        /// Permite obtener la informacíon de configuración de idioma.
        /// </summary>
        /// <param name="config">El objeto de seccion que contiene las configuraciones.</param>
        public static string GetGlobalizationInfo(System.Configuration.Configuration config)
        {
            // The "auto" default is always overwritten by the culture that
            // SaveGlobalizationInformation stores in this section.
            string culture = "auto";
            var section = (GlobalizationSection)config.GetSection("system.web/globalization");

            culture = section.Culture;
            return culture;
        }

        /// <summary>
        /// Permite obtener la información de configuración de idioma.
        /// </summary>
        /// <param name="config">El xml que contiene las configuraciones.</param>
        public static string GetGlobalizationInfo(XmlDocument config)
        {
            string culture = "auto";
            culture = config.SelectNodes("configuration/renlazaMultiTenant/ListItems").Item(0).ChildNodes[0].Attributes["Language"].Value;

            // Reverses the mapping in SaveGlobalizationInformation, though the casing differs:
            // saving upper-cases the name, so both casings work. Unknown codes are returned as
            // stored.
            switch (culture.ToLower())
            {
                case "es-co":
                    culture = "español";
                    break;
                case "en-us":
                    culture = "english (US)";
                    break;
                case "pt-br":
                    culture = "portuguese (Br)";
                    break;
                case "auto":
                    culture = "auto";
                    break;
            }
            return culture;
        }

        /// <summary>
        /// Permite obtener la informacíon de configuración del tipo de autenticacion del
        /// sistema.
        /// </summary>
        /// <param name="config">El objeto de seccion que contiene las configuraciones.</param>
        /// <returns>La informacíon del tipo de autenticacion del sistema.</returns>
        public static string GetAuthenticationInfo(System.Configuration.Configuration config)
        {
            // The variable holds the authentication mode; the "Windows" default is always replaced
            // by the section's Mode, for example "Forms".
            string culture = "Windows";
            var section = (AuthenticationSection)config.GetSection("system.web/authentication");

            culture = section.Mode.ToString();
            return culture;
        }

        /// <summary>
        /// Permite obtener la url del servicio de licencias.
        /// </summary>
        /// <param name="config">El xml que contiene las configuraciones.</param>
        public static string GetLicenseService(XmlDocument config)
        {
            // Reads the same node that SaveLicenseService writes; this throws if the settings
            // section is missing or empty.
            string licenseUrl =
                config.SelectNodes(LicenseQuery).Item(0).ChildNodes[0].LastChild.Value;

            return licenseUrl;

        }

        /// <summary>
        /// Permite guardar la información de configuracion del tipo de autenticacion del sistema. 
        /// </summary>
        /// <param name="section">El objeto de seccion que contiene las configuraciones.</param>
        /// <param name="autenticate">El tipo de autenticacion del sistema.</param>
        public static void SaveAuthenticationInformation(System.Configuration.Configuration section, string autenticate)
        {
            var authenticationParams = (AuthenticationSection)section.GetSection("system.web/authentication");

            // The comparison is exact and case-sensitive, so any other value, including "windows",
            // switches to Forms.
            if (autenticate == "Windows")
            {
                authenticationParams.Mode = System.Web.Configuration.AuthenticationMode.Windows;
                // Forces the section to be written out even if it matches the inherited defaults,
                // so Windows mode is stated explicitly in the file.
                authenticationParams.SectionInformation.ForceDeclaration();
            }
            else
            {
                // In Forms mode this always overwrites the cookie name, pages, protection and
                // timeout with fixed values, discarding any edits made by hand.
                authenticationParams.Mode = System.Web.Configuration.AuthenticationMode.Forms;
                authenticationParams.Forms.Name = "AuthCookie";
                authenticationParams.Forms.LoginUrl = "Login.aspx";
                authenticationParams.Forms.DefaultUrl = "Default.aspx";
                authenticationParams.Forms.Protection = System.Web.Configuration.FormsProtectionEnum.All;
                // The sliding session limit is 60 minutes.
                authenticationParams.Forms.Timeout = new System.TimeSpan(0, 60, 0);

            }
            section.Save(ConfigurationSaveMode.Modified);

        }
    }
}
