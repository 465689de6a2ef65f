/*
 * Interface tests for a form that edits a site's Web.config: database engine, server, database,
 * user, password and licence service URL. SampleSite builds a sample site folder, and
 * FormDriver.Run drives the form: each test shows a Configurator, finds controls by name, sets
 * text, clicks buttons and reads the messages the form shows through ui.Messages. Expected
 * messages are read from the form's own labels with ui.Text, so the tests don't depend on their
 * wording. Comparing the file's text before and after a session tells whether the form wrote to
 * it. The RutaConsola application setting is shared state, cleared in one test and checked in
 * another.
 */
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Renlaza.AVS.WebConfigurator;
using Renlaza.AVS.WebConfigurator.Data.Objects;
using Xunit;

namespace WebConfigurator.Tests
{
    public class ConfiguratorTests
    {
        [Fact]
        public void StartWithoutArgument_SaveAndTestStayDisabled()
        {
            FormDriver.Run(ui =>
            {
                // The RutaConsola setting is emptied before the form is shown, so it starts with
                // no file, and Save and Test stay disabled.
                FormDriver.SetRutaConsola(string.Empty);
                ui.Show(new Configurator());

                Assert.False(ui.Get<Control>("BtnGuardar").Enabled);
                Assert.False(ui.Get<Control>("btnTest").Enabled);
                // The form starts on the engine whose server label reads "Servidor:", which is
                // index 0 in the engine switch test.
                Assert.Equal("Servidor:", ui.Text("lblTitleServer"));
            });
        }

        [Fact]
        public void StartWithInstallFolder_LoadsItsWebConfig()
        {
            // An Oracle provider folder whose connection string gives a Data Source alias and a
            // User ID.
            string folder = SampleSite.Create("System.Data.OracleClient", "Data Source=AVSTNS;User ID=avs;Password=secreto");
            string before = File.ReadAllText(Path.Combine(folder, "Web.config"));
            FormDriver.Run(ui =>
            {
                // The folder is passed with a trailing separator, and the setting must hold the
                // plain combined path to its Web.config.
                ui.Show(new Configurator(folder + Path.DirectorySeparatorChar));

                Assert.Equal(Path.Combine(folder, "Web.config"), ConfigurationManager.AppSettings["RutaConsola"]);
                Assert.True(ui.Get<Control>("BtnGuardar").Enabled);
                Assert.True(ui.Get<Control>("btnTest").Enabled);
                // Index 1 is Oracle, chosen from the file's provider name, and Oracle hides the
                // database box.
                Assert.Equal(1, ui.Get<ComboBox>("cmboDbEngine").SelectedIndex);
                Assert.False(ui.Get<Control>("txtDataBase").Visible);
                // The Data Source value fills the server box and User ID fills the user box.
                Assert.Equal("AVSTNS", ui.Text("txtServer"));
                Assert.Equal("avs", ui.Text("txtUser"));
            });
            // Loading the folder at start-up must not rewrite the file.
            Assert.Equal(before, File.ReadAllText(Path.Combine(folder, "Web.config")));
        }

        [Fact]
        public void Open_ShowsTheFileValuesAndLeavesTheFileAsItWas()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            string before = File.ReadAllText(file);
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);

                // No messages means the load succeeded; the file text is compared after the
                // session to show Open only reads.
                Assert.Empty(ui.Messages);
                Assert.Equal("127.0.0.1", ui.Text("txtServer"));
                Assert.Equal("AVS", ui.Text("txtDataBase"));
                Assert.Equal("avs", ui.Text("txtUser"));
                Assert.Equal("secreto", ui.Text("txtPassword"));
                Assert.Equal(SampleSite.LicenseUrl, ui.Text("txtUrlLic"));
                Assert.True(ui.Get<Control>("BtnGuardar").Enabled);
            });
            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void SwitchEngine_ChangesLabelsAndDatabaseBox()
        {
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                var engine = ui.Get<ComboBox>("cmboDbEngine");

                // Index 1 relabels the server as TNS and the user as Scheme and hides the database
                // box; index 0 restores the SQL Server labels and shows the box again.
                engine.SelectedIndex = 1;
                Assert.Equal("Oracle", engine.Text);
                Assert.Equal("TNS", ui.Text("lblTitleServer"));
                Assert.Equal("Scheme", ui.Text("lblTitleUser"));
                Assert.False(ui.Get<Control>("txtDataBase").Visible);

                engine.SelectedIndex = 0;
                Assert.Equal("Servidor:", ui.Text("lblTitleServer"));
                Assert.Equal("Usuario:", ui.Text("lblTitleUser"));
                Assert.True(ui.Get<Control>("txtDataBase").Visible);
            });
        }

        [Fact]
        public void TestConnection_WithNoServerRunning_ShowsTheFailureMessage()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);
                // With no database server running at the sample address, the only message is the
                // failure label.
                ui.Click("btnTest");

                Assert.Equal(new[] { ui.Text("lblCouldnotConnect") }, ui.Messages);
            });
        }

        [Fact]
        public void Save_WritesEncryptsAndReopensWithTheSavedValues()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            const string url = "https://licencias.local:8443/AVS/LicenseService.asmx";
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);
                ui.Get<ComboBox>("cmboDbEngine").SelectedIndex = 1;
                ui.Set("txtServer", "AVSTNS");
                ui.Set("txtUser", "esquema");
                // The password holds a semicolon, which must survive the connection string's
                // separators on the way to the file and back.
                ui.Set("txtPassword", "clave;nueva");
                ui.Set("txtUrlLic", url);
                ui.Click("BtnGuardar");

                // Exactly one message, the success label, and the server box keeps its value after
                // saving.
                Assert.Equal(new[] { ui.Text("lblSavedSuccesfully") }, ui.Messages);
                Assert.Equal("AVSTNS", ui.Text("txtServer"));
            });

            string saved = File.ReadAllText(file);
            // Both sections must come out protected, so the password no longer appears as plain
            // text, while the licence URL is expected in the raw file text outside those two
            // encrypted sections.
            Assert.Contains("<connectionStrings configProtectionProvider=\"DataProtectionConfigurationProvider\">", saved);
            Assert.Contains("<appSettings configProtectionProvider=\"DataProtectionConfigurationProvider\">", saved);
            Assert.DoesNotContain("clave;nueva", saved);
            Assert.Contains(url, saved);

            // A second session reopens the saved file and must show every value as entered, the
            // semicolon password included.
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);

                Assert.Empty(ui.Messages);
                Assert.Equal(1, ui.Get<ComboBox>("cmboDbEngine").SelectedIndex);
                Assert.Equal("AVSTNS", ui.Text("txtServer"));
                Assert.Equal("esquema", ui.Text("txtUser"));
                Assert.Equal("clave;nueva", ui.Text("txtPassword"));
                Assert.Equal(url, ui.Text("txtUrlLic"));
            });
            // Read after the reopening session, the file must name the Oracle provider in plain
            // text.
            Assert.Contains("providerName=\"System.Data.OracleClient\"", File.ReadAllText(file));
        }

        [Fact]
        public void Cancel_ClosesTheForm()
        {
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Click("btnCancel");

                // The form counts as closed when it is either disposed or hidden.
                Assert.True(ui.Form.IsDisposed || !ui.Form.Visible);
            });
        }

        [Fact]
        public void Save_WithoutDatabaseForSqlServer_AsksForTheMissingInformation()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);
                // SQL Server needs a database name, so an empty box stops the save with the
                // missing-information label.
                ui.Set("txtDataBase", string.Empty);
                ui.Click("BtnGuardar");

                Assert.Equal(new[] { ui.Text("lblCouldInfo") }, ui.Messages);
            });
        }

        [Fact]
        public void Save_WithAnAddressThatIsNoAsmxService_RefusesTheUrl()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            string before = File.ReadAllText(file);
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);
                // An address ending in .svc instead of .asmx is refused with the URL label, and
                // the file text must stay as it was.
                ui.Set("txtUrlLic", "http://localhost/Licencias/LicenseService.svc");
                ui.Click("BtnGuardar");

                Assert.Equal(new[] { ui.Text("lblCouldnotUrl") }, ui.Messages);
            });
            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void Open_AFileWithoutTheConnectionEntry_ReportsItCouldNotLoad()
        {
            string folder = SampleSite.Create("System.Data.SqlClient", "Data Source=127.0.0.1");
            string file = Path.Combine(folder, "Web.config");
            // Renaming the connection entry leaves the form nothing to load under the name it
            // looks for.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"Arandaconn\"", "\"Otra\""));
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);

                // GeneralPolicy answers NotifyRethrow, so the error itself is shown after the notice.
                Assert.Equal(2, ui.Messages.Count);
                // Only the first message's text is checked; the second is the error shown after
                // the notice.
                Assert.Equal(ui.Text("lblCouldnotLoadFile"), ui.Messages[0]);
            });
        }

        [Theory]
        [InlineData(DBEngineType.SQLSERVER, "System.Data.SqlClient")]
        [InlineData(DBEngineType.ORACLE, "System.Data.OracleClient")]
        public void ConnectionString_ReadsBackWhatItWrites(DBEngineType engine, string provider)
        {
            // Oracle has no database part in its connection string, so it is given an empty
            // database.
            string database = engine == DBEngineType.ORACLE ? string.Empty : "AVS";
            // A password with both ';' and '=' tests the quoting of connection-string values on
            // the way out and back.
            var written = new DataBaseConnectionInfo("srv", database, "usuario", "cla;ve=1", engine);

            // The provider name passed with the string selects the engine when it is read back.
            var read = new DataBaseConnectionInfo(written.ToString(), provider);

            Assert.Equal(engine, read.DBEngine);
            Assert.Equal("srv", read.Server);
            Assert.Equal(database, read.DataBase);
            Assert.Equal("usuario", read.UserName);
            Assert.Equal("cla;ve=1", read.Password);
        }

        [Fact]
        public void SectionProtection_RoundTripKeepsTheOtherSections()
        {
            string file = Path.Combine(SampleSite.SqlServer(), "Web.config");
            FormDriver.Run(ui =>
            {
                ui.Show(new Configurator());
                ui.Open(file);

                // ProtectSection is called by name on the form; the encrypted file must contain
                // EncryptedData and no plain password.
                ui.Call("ProtectSection", "connectionStrings");
                string protectedFile = File.ReadAllText(file);
                Assert.Contains("<EncryptedData>", protectedFile);
                Assert.DoesNotContain("secreto", protectedFile);

                // Unprotecting must restore the plain password and leave other content, such as
                // denyExtensions and the licence URL, in place, with no message shown.
                ui.Call("UnProtectSection", "connectionStrings");
                string plainFile = File.ReadAllText(file);
                Assert.Contains("Password=secreto", plainFile);
                Assert.Contains("denyExtensions", plainFile);
                Assert.Contains(SampleSite.LicenseUrl, plainFile);
                Assert.Empty(ui.Messages);
            });
        }
    }
}
