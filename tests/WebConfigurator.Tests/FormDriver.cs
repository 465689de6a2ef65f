/*
 * Drives the configurator form from tests and builds throwaway Web.config sites for it to open.
 * Run starts an STA thread and hands the body a FormDriver. A 50 ms Windows Forms timer polls for
 * modal windows on that thread. It closes message boxes and records their text into Messages. When
 * FileToOpen is set, it fills the open-file dialog and presses Open. Show must be called before
 * Get, Set, Click, Call or Open, since these all read controls or members of Form through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Renlaza.AVS.WebConfigurator;

namespace WebConfigurator.Tests
{
    /// <summary>
    /// Runs the configurator form on its own UI thread and answers its modal windows: message boxes
    /// are read and closed, the open-file dialog gets the chosen file name and its Open button.
    /// </summary>
    internal sealed class FormDriver
    {
        /// <summary>
        /// Static is included so that the same flags also reach the static SetRutaConsola method.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>
        /// Texts of closed message boxes, in the order the timer closed them.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public Configurator Form;

        /// <summary>
        /// While this is non-null, each tick looks for the visible open-file dialog; it is cleared
        /// as soon as the name has been typed in.
        /// </summary>
        public string FileToOpen;

        public static void Run(Action<FormDriver> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                var driver = new FormDriver();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                // The timer belongs to this thread, so it keeps ticking inside the modal loops of
                // message boxes and dialogs, which answers them while the body is blocked in
                // ShowDialog.
                timer.Tick += (s, e) => driver.AnswerModalWindows();
                timer.Start();
                try
                {
                    body(driver);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    timer.Dispose();
                    // Disposes the form even when the body threw, so the thread ends with no live
                    // windows.
                    if (driver.Form != null && !driver.Form.IsDisposed)
                    {
                        driver.Form.Dispose();
                    }
                }
            });
            // Windows Forms and the common file dialog need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Rethrows on the caller's thread and keeps the original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Sets the program's RutaConsola setting, as opening a file does.</summary>
        public static void SetRutaConsola(string path)
        {
            typeof(Configurator).GetMethod("SetRutaConsola", Private).Invoke(null, new object[] { path });
        }

        public Configurator Show(Configurator form)
        {
            this.Form = form;
            form.Show();
            // Pumps pending messages so the form's load-time handlers run before the test reads
            // its controls.
            Application.DoEvents();
            return form;
        }

        public T Get<T>(string field)
        {
            // The field must be a non-public field of Configurator; its value is cast to T
            // unchecked.
            return (T)typeof(Configurator).GetField(field, Private).GetValue(this.Form);
        }

        public string Text(string field)
        {
            return this.Get<Control>(field).Text;
        }

        public void Set(string field, string text)
        {
            this.Get<Control>(field).Text = text;
        }

        public void Click(string button)
        {
            this.Get<Button>(button).PerformClick();
            // Lets handlers queued by the click run before the test checks the result.
            Application.DoEvents();
        }

        public void Call(string method, string argument)
        {
            try
            {
                typeof(Configurator).GetMethod(method, Private).Invoke(this.Form, new object[] { argument });
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so tests can expect the form's own exception
                // type.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public void Open(string file)
        {
            this.FileToOpen = file;
            // FileToOpen is set first, so the timer already sees it while the click blocks in the
            // dialog's modal loop.
            this.Click("btnOpen");
        }

        private void AnswerModalWindows()
        {
            // Copies the list, because closing a form changes OpenForms during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // The message box form type is not public, so it is matched by name, and its text
                // is read from a private field.
                if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                {
                    this.Messages.Add((string)open.GetType().GetField("msgbox_text", Private).GetValue(open));
                    open.Close();
                }
            }

            if (this.FileToOpen != null && this.Form != null)
            {
                var dialog = this.Get<OpenFileDialog>("openFileDialog1");
                var dialogForm = (Form)typeof(CommonDialog).GetField("form", Private).GetValue(dialog);
                // If the dialog is not shown yet, nothing happens and the next tick tries again.
                if (dialogForm != null && dialogForm.Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = this.FileToOpen;
                    // Cleared before the click, so a tick during the dialog's closing cannot type
                    // the name twice.
                    this.FileToOpen = null;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                }
            }
        }
    }

    /// <summary>A console Web.config as an installed web console has it.</summary>
    internal static class SampleSite
    {
        public const string LicenseUrl = "http://localhost/Licencias/LicenseService.asmx";

        public static string Create(string providerName, string connectionString)
        {
            // Each call gets its own folder, and nothing here deletes it.
            string folder = Path.Combine(Path.GetTempPath(), "webconfigurator-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Both arguments are pasted into the XML as they are, so they must not contain quotes,
            // ampersands or angle brackets.
            File.WriteAllText(Path.Combine(folder, "Web.config"),
@"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <sectionGroup name=""applicationSettings"" type=""System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"">
      <section name=""Renlaza.AVS.Web.Console.Properties.Settings"" type=""System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" requirePermission=""false"" />
    </sectionGroup>
  </configSections>
  <appSettings>
    <add key=""denyExtensions"" value="".exe;.bat"" />
  </appSettings>
  <connectionStrings>
    <add name=""Arandaconn"" connectionString=""" + connectionString + @""" providerName=""" + providerName + @""" />
  </connectionStrings>
  <applicationSettings>
    <Renlaza.AVS.Web.Console.Properties.Settings>
      <setting name=""Renlaza_AVS_Web_Console_Licencias_LicenseService"" serializeAs=""String"">
        <value>" + LicenseUrl + @"</value>
      </setting>
    </Renlaza.AVS.Web.Console.Properties.Settings>
  </applicationSettings>
  <system.web>
    <authentication mode=""Windows"" />
  </system.web>
</configuration>
");
            return folder;
        }

        public static string SqlServer()
        {
            // Same site with the SqlClient provider and a fixed SQL Server connection string.
            return Create("System.Data.SqlClient", "Data Source=127.0.0.1;Initial Catalog=AVS;User ID=avs;Password=secreto");
        }
    }
}
