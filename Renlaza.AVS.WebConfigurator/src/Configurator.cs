namespace Renlaza.AVS.WebConfigurator
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using Renlaza.AVS.WebConfigurator.Bussiness.Rules;
    using Renlaza.AVS.WebConfigurator.Data.Objects;
    using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
    using Telerik.WinControls.UI;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Configurar ruta del servicio
    /// </summary>
    public partial class Configurator : ShapedForm     
    {       
        #region Variables
        /// <summary>
        /// Configuracion de las conexiones a la base de datos
        /// </summary>
        private Configuration config;

        /// <summary>
        /// informacion de las cadenas de conexion
        /// </summary>
        private DataBaseConnectionInfo dbConfigInfo;

        /// <summary>
        /// Documenot xml que contiene las propiedades de la consola
        /// </summary>
        private XmlDocument configFile;

        /// <summary>
        /// variable para la url del Web.Config
        /// </summary>
        public static string confiles;

        /// <summary>
        /// Mapa del archivo de configuracion
        /// </summary>
        public static ExeConfigurationFileMap confile = new ExeConfigurationFileMap();

        /// <summary>
        /// Texto original de la etiqueta del servidor
        /// </summary>
        private static string lblServerText;

        /// <summary>
        /// Texto original de la etiqueta del usuario
        /// </summary>
        private static string lblUserText;

        /// <summary>
        /// Expresion regular para webservice
        /// </summary>
        private const string RegexWebService = "^(http|https)\\://[a-zA-Z0-9\\-\\.]+(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&amp;%\\$#\\=~])*\\.asmx$";

        /// <summary>
        /// Proteccion de secciones mediante llave de maquina
        /// </summary>
        private const string Provider = "DataProtectionConfigurationProvider";
        #endregion

        /// <summary>
        /// Initializes a new instance of the Configurator class.
        /// </summary>
        public Configurator()
        {
            this.InitializeComponent();
            // The designer texts are kept in statics so Position can restore them when switching
            // back from Oracle.
            lblServerText = this.lblTitleServer.Text;
            lblUserText = this.lblTitleUser.Text;
        }

        /// <summary>
        /// Initializes a new instance of the Configurator class.
        /// </summary>
        /// <param name="filePath">path del web.config</param>
        public Configurator(string filePath)
        {
            this.InitializeComponent();
            // The setup file path is the executable's folder joined to the "ImageServiceFile"
            // setting. That setting must begin with a separator for the join to form a valid path.
            string setupConfigFilePath = Path.GetDirectoryName(Application.ExecutablePath) + ConfigurationManager.AppSettings["ImageServiceFile"];
            Renlaza.AVS.WebConfigurator.ImageProcessSetup.UpdateConfig(setupConfigFilePath, filePath);
            ////Inicializa las variables para el reemplazo de textos
            lblServerText = this.lblTitleServer.Text;
            lblUserText = this.lblTitleUser.Text;

            // The folder path is joined to the file name with no separator added, so the caller
            // must pass it with a trailing one: "C:\site\" becomes "C:\site\Web.config".
            filePath += "Web.config";
            this.CleanTextFields();
            if (File.Exists(filePath))
            {
                // GetData and the save handler read the file location from this key, so it must be
                // set before GetData runs.
                SetRutaConsola(filePath);
                this.GetData();
                this.BtnGuardar.Enabled = true;
                this.btnTest.Enabled = true;
            }
        }

        /// <summary>
        /// Guarda en RutaConsola la ruta del Web.config elegido. Mono's AppSettings collection is
        /// read-only and rebuilt from the program's loaded configuration on each read, so there the
        /// value is set in that configuration.
        /// </summary>
        /// <param name="filePath">path del web.config</param>
        private static void SetRutaConsola(string filePath)
        {
            try
            {
                ConfigurationManager.AppSettings["RutaConsola"] = filePath;
            }
            catch (NotSupportedException)
            {
                object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null);
                var loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system, null);
                loaded.AppSettings.Settings.Remove("RutaConsola");
                loaded.AppSettings.Settings.Add("RutaConsola", filePath);
            }
        }

        #region Events

        /// <summary>
        /// Setea titulos e iconos
        /// </summary>
        /// <param name="sender">objeto que genera el evento</param>
        /// <param name="e">Informacion adicional del evento</param>
        private void Configurator_Load(object sender, EventArgs e)
        {
            this.SetTitleIcons();

            // With no file chosen, save and test stay disabled until btnOpen loads a file.
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["RutaConsola"]))
            {
                this.BtnGuardar.Enabled = false;
                this.btnTest.Enabled = false;
            }
        }

        /// <summary>
        /// Configura los iconos de la barra de titulo
        /// </summary>
        private void SetTitleIcons()
        {
            /* Icono Maximizar */
            this.radTitleBar1.TitleBarElement.MaximizeButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

            /* Icono Maximizar */
            this.radTitleBar1.TitleBarElement.MaximizeButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

            /* Icono Maximizar */
            this.radTitleBar1.TitleBarElement.MaximizeButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            /* Icono cerrar */
            this.radTitleBar1.TitleBarElement.CloseButton.ImageIndex = 0;
        }

        /// <summary>
        /// obtiene el path del web.config de la consola y obtiene los datos de la información de conexion de la base de datos
        /// </summary>
        private void GetData()
        {
            // This local map shadows the static one, and only its file name is copied into the
            // static path.
            ExeConfigurationFileMap confile = new ExeConfigurationFileMap();
            this.configFile = new XmlDocument();
            try
            {
                if (ConfigurationManager.AppSettings["RutaConsola"] != String.Empty)
                {
                    confile.ExeConfigFilename = ConfigurationManager.AppSettings["RutaConsola"];
                    this.config = ConfigurationManager.OpenMappedExeConfiguration(confile, ConfigurationUserLevel.None);
                    //// Desencriptar seccion
                    this.UnProtectSection(this.config.AppSettings.SectionInformation.SectionName);
                    this.UnProtectSection(this.config.ConnectionStrings.SectionInformation.SectionName);
                    // UnProtectSection saves a decrypted section at once, so the XmlDocument load
                    // below sees the decrypted contents; a file with nothing to decrypt is not written.

                    confiles = confile.ExeConfigFilename;
                    // The license address is read from the raw XML. The database values are read
                    // through the Configuration object.
                    this.configFile.Load(confile.ExeConfigFilename);

                    //// URL Servicios webService
                    this.txtUrlLic.Text = ConsoleConfiguration.GetLicenseService(this.configFile);

                    //// data Base
                    this.dbConfigInfo = ConsoleConfiguration.GetDBConnInfo(this.config);
                    this.txtServer.Text = this.dbConfigInfo.Server;
                    // Oracle uses no database name, so that box is hidden and emptied. This
                    // matches the validation rule, which skips the database check for Oracle.
                    if (this.dbConfigInfo.DBEngine == DBEngineType.ORACLE)
                    {
                        // The combo order is fixed: index 0 is SQL Server and index 1 is Oracle.
                        // The engine is derived from SelectedIndex elsewhere in the same way.
                        this.cmboDbEngine.SelectedIndex = 1;
                        this.lblTitleDataBase.Visible = false;
                        this.txtDataBase.Visible = false;
                        this.txtDataBase.Text = string.Empty;
                    }
                    else
                    {
                        this.cmboDbEngine.SelectedIndex = 0;
                        this.lblTitleDataBase.Visible = true;
                        this.txtDataBase.Visible = true;
                        this.txtDataBase.Text = this.dbConfigInfo.DataBase;
                    }

                    this.txtUser.Text = this.dbConfigInfo.UserName;
                    this.txtPassword.Text = this.dbConfigInfo.Password;
                }
            }
            catch (Exception ex)
            {
                // HandleException applies the configured "GeneralPolicy" and returns whether that
                // policy asks for a rethrow. Here that result only controls whether the raw
                // exception text is also shown.
                bool rethrow = ExceptionPolicy.HandleException(ex, "GeneralPolicy");
                this.ShowErrorMessage(this.lblCouldnotLoadFile.Text);

                if (rethrow)
                {
                    this.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Envía los datos al controlador
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Informacion asociadad al evento.</param>
        private void BtnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateForm())
                {
                    string server = this.txtServer.Text.Trim();
                    string dataBase = this.txtDataBase.Text.Trim();
                    string user = this.txtUser.Text.Trim();
                    string pass = this.txtPassword.Text.Trim();
                    // Any index other than 0 is treated as Oracle.
                    DBEngineType dbEngine = (this.cmboDbEngine.SelectedIndex == 0) ? DBEngineType.SQLSERVER : DBEngineType.ORACLE;
                    if (dbEngine.ToString() == "ORACLE")
                    {
                        // A database name is never stored for Oracle, even if the hidden box still
                        // holds text.
                        dataBase = string.Empty;
                    }

                    if (Regex.IsMatch(this.txtUrlLic.Text, RegexWebService))
                    {
                        string urlLic = this.txtUrlLic.Text;

                        this.dbConfigInfo = new DataBaseConnectionInfo(server, dataBase, user, pass, dbEngine);
                        // The connection data is saved first. GetData then re-reads the file, so
                        // the object and the form reflect what was actually written.
                        ConsoleConfiguration.SaveDBConfigInformation(this.config, this.dbConfigInfo);

                        // se actuliza el objeto data base connection info y los datos del formulario
                        this.GetData();

                        // This writes into the XmlDocument that GetData has just reloaded, so the
                        // license address is applied to the latest file contents.
                        ConsoleConfiguration.SaveLicenseService(this.configFile, urlLic);
                        MessageBox.Show(this.lblSavedSuccesfully.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The file is reloaded after the license write so the in-memory XML
                        // matches disk before the form is refreshed.
                        this.configFile.Load(ConfigurationManager.AppSettings["RutaConsola"]);
                        //// se limpian los campos del formulario
                        this.CleanTextFields();

                        //// se actualizan los datos del formulario
                        this.GetData();

                        //// encriptar seccion
                        this.ProtectSection(this.config.AppSettings.SectionInformation.SectionName);
                        this.ProtectSection(this.config.ConnectionStrings.SectionInformation.SectionName);
                    }
                    else
                    {
                        MessageBox.Show(this.lblCouldnotUrl.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(this.lblCouldInfo.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                bool rethrow = ExceptionPolicy.HandleException(ex, "GeneralPolicy");
                if (rethrow)
                {
                    this.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// valida el formulario
        /// </summary>
        /// <returns>si el formulario es valido o no</returns>
        private bool ValidateForm()
        {
            DBEngineType dbEngine = (this.cmboDbEngine.SelectedIndex == 0) ? DBEngineType.SQLSERVER : DBEngineType.ORACLE;

            if (!string.IsNullOrEmpty(this.txtServer.Text))
            {
                // The database name is required only for SQL Server.
                if (!string.IsNullOrEmpty(this.txtDataBase.Text) || dbEngine == DBEngineType.ORACLE)
                {
                    // Both user and password are required. Values are checked before trimming, so
                    // spaces alone pass here.
                    if (!string.IsNullOrEmpty(this.txtUser.Text) && !string.IsNullOrEmpty(this.txtPassword.Text))
                    {
                        if (!string.IsNullOrEmpty(this.txtUrlLic.Text))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Metodo para encriptar la seccion de cadenas de conexion
        /// </summary>
        /// <param name="sectionName">nombre de la seccion a encriptar</param>
        private void ProtectSection(string sectionName)
        {
            try
            {
                ConfigurationSection section = this.config.GetSection(sectionName);
                // GetSection returns null when the section is absent. The IsProtected check keeps
                // an already encrypted section from being encrypted a second time.
                if (section != null && !section.SectionInformation.IsProtected)
                {
                    // The DPAPI provider ties the encryption to the machine key, so the file can
                    // only be decrypted on the same machine.
                    section.SectionInformation.ProtectSection(Provider);
                    // ForceSave together with Full mode writes the section even when the
                    // configuration system sees no other change.
                    section.SectionInformation.ForceSave = true;
                    this.config.Save(ConfigurationSaveMode.Full);
                }
            }
            catch (Exception ex)
            {
                bool rethrow = ExceptionPolicy.HandleException(ex, "GeneralPolicy");
                if (rethrow)
                {
                    this.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Metodo para desencriptar la seccion de cadenas de conexion
        /// </summary>
        /// <param name="sectionName">nombre de la seccion a desencriptar</param>
        private void UnProtectSection(string sectionName)
        {
            try
            {
                ConfigurationSection section = this.config.GetSection(sectionName);
                // Only an encrypted section is decrypted and saved. A plain or missing section is
                // left as it is.
                if (section != null && section.SectionInformation.IsProtected)
                {
                    section.SectionInformation.UnprotectSection();
                    // Full mode: Mono's Modified mode drops the other sections read so far from the file.
                    this.config.Save(ConfigurationSaveMode.Full);
                }
            }
            catch (Exception ex)
            {
                bool rethrow = ExceptionPolicy.HandleException(ex, "GeneralPolicy");
                if (rethrow)
                {
                    this.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// limpia los campos del formulario
        /// </summary>
        private void CleanTextFields()
        {
            this.txtServer.Text = string.Empty;
            this.txtDataBase.Text = string.Empty;
            this.txtUser.Text = string.Empty;
            this.txtPassword.Text = string.Empty;
            this.txtUrlLic.Text = string.Empty;
        }

        /// <summary>
        /// Colocar mensaje de error al formulario
        /// </summary>
        /// <param name="message">mensaje de error</param>
        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Evento para cerrar el formularios
        /// </summary>
        /// <param name="sender">objeto que genera el evento</param>
        /// <param name="e">Informacion adicional del evento</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Boton que abre el formulario seleccionado
        /// </summary>
        /// <param name="sender">objeto que genera el evento</param>
        /// <param name="e">Informacion adicional del evento</param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A newly chosen file replaces the current path. GetData then decrypts and loads
                // it in the same way as at startup.
                SetRutaConsola(this.openFileDialog1.FileName);
                this.GetData();
                this.BtnGuardar.Enabled = true;
                this.btnTest.Enabled = true;
            }
        }

        /// <summary>
        /// Evento del boton de probar conexión
        /// </summary>
        /// <param name="sender">objeto que genera el evento</param>
        /// <param name="e">Informacion adicional del evento</param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // For Oracle the database box is filled with a placeholder so the emptiness check
            // below passes. The placeholder is cleared again after the connection info is built.
            if (this.cmboDbEngine.Text.ToUpper() == "ORACLE")
            {
                this.txtDataBase.Text = "ORACLE";
            }

            if (this.txtDataBase.Text != "" && this.txtUser.Text != "" && this.txtPassword.Text != "")
            {
                var dbEngine = (this.cmboDbEngine.SelectedIndex == 0) ? DBEngineType.SQLSERVER : DBEngineType.ORACLE;                

                System.Data.Common.DbConnection connection;
                // The trimmed values go into a connection info object, and its ToString() output
                // is used as the connection string for the chosen engine.
                var connectionInfo = new DataBaseConnectionInfo(this.txtServer.Text.Trim(), this.txtDataBase.Text.Trim(), this.txtUser.Text.Trim(), this.txtPassword.Text.Trim(), dbEngine);

                if (dbEngine == DBEngineType.SQLSERVER)
                {
                    connection = new System.Data.SqlClient.SqlConnection(connectionInfo.ToString());
                }
                else
                {
                    this.txtDataBase.Text = "";
                    // Unpooled: a test connection leaves no pool behind for the finaliser.
                    connection = new System.Data.OracleClient.OracleConnection(connectionInfo.ToString() + ";Pooling=false");
                }

                try
                {
                    // The connection is opened and closed at once only to prove that it works. Any
                    // exception is reported as a single generic failure message.
                    connection.Open();
                    connection.Close();
                    MessageBox.Show(this.lblSuccesfullConnection.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show(this.lblCouldnotConnect.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// elimina la etiqueta forms del Web.config
        /// </summary>
        private void EliminaForm()
        {
            ////Ruta del Web.config
            string s = confiles;

            // This works on the file path recorded by GetData in the static field, not on the open
            // Configuration object.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(s);

            //// buscar el nodo system.web/authentication/forms 
            XmlNode xNode = xDoc.SelectSingleNode("configuration/system.web/authentication/forms");

            //// si existe el nodo, borrarlo
            if (xNode != null)
            {
                xNode.ParentNode.RemoveChild(xNode);
                // The file is written only when the node existed.
                xDoc.Save(s);
            }
        }

        /// <summary>
        /// Ajusta las etiquetas para la base de datos seleccionada
        /// </summary>
        private void AdjustLabelsForEngine()
        {
            if (cmboDbEngine.SelectedIndex == 0)
            {
                this.lblTitleDataBase.Visible = true;
                this.txtDataBase.Visible = true;
                // The original label texts saved in the constructor are restored here, after
                // Oracle mode has replaced them.
                lblTitleServer.Text = lblServerText;
                lblTitleUser.Text = lblUserText;
            }
            else
            {
                this.lblTitleDataBase.Visible = false;
                this.txtDataBase.Visible = false;
                ////ajusta texto de las etiquetas para oracle
                this.lblTitleServer.Text = "TNS";
                this.lblTitleUser.Text = "Scheme";
            }
        }

        /// <summary>
        /// Selecciona el motor de la base de datos
        /// </summary>
        /// <param name="sender">objeto que genera el evento</param>
        /// <param name="e">Informacion adicional del evento</param>
        private void cmboDbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdjustLabelsForEngine();
        }
        #endregion      

    }
}
