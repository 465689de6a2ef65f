/*
 * Acts as a Windows Installer custom action that runs when an installer loads the assembly. On
 * install, it starts a configurator executable from the Program Files folder and passes it the
 * INSTALLDIR parameter as a quoted argument. On uninstall, it opens the IIS metabase for the first
 * web site on localhost and deletes the virtual directory whose name equals INSTALLDIR. Any
 * exception during uninstall is swallowed, so the uninstall goes on.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Collections;
using Microsoft.Win32;
using System.DirectoryServices;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;

namespace accion {
    [RunInstallerAttribute(true)]
    public class CustomAction : Installer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) 
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        public CustomAction()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            string instalarDirectorio = Context.Parameters["INSTALLDIR"];
            string appNameConfigurador = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)+@"\Renlaza\Renlaza AVS Web\Renlaza.AVS.WebConfigurator.exe";

            ProcessStartInfo p = new ProcessStartInfo(appNameConfigurador);
            p.WindowStyle = ProcessWindowStyle.Normal;
            // A trailing backslash is doubled so it cannot escape the closing quote, e.g. C:\App\
            // becomes "C:\App\\". A null INSTALLDIR passes no arguments.
            p.Arguments = instalarDirectorio == null ? null : "\"" + instalarDirectorio + (instalarDirectorio.EndsWith(@"\") ? @"\" : "") + "\"";
            // The process is not waited on, so Install returns while the configurator runs.
            Process.Start(p);
        }

        public override void Uninstall(IDictionary savedState)
        {
            try
            {
                base.Uninstall(savedState);
                string name = Context.Parameters["INSTALLDIR"];
                string tipoVirtual = "IIsWebVirtualDir";
                string iis = "IIS://{0}/W3SVC/1";

                var root = new DirectoryEntry(string.Format(iis, "localhost"));
                // Find throws if there is no Root entry, and the catch below absorbs it.
                DirectoryEntry vDirectory = root.Children.Find("Root", tipoVirtual);

                foreach (DirectoryEntry item in vDirectory.Children)
                {
                    if (item.Name == name)
                    {
                        // Only the first match is deleted, through the ADSI Delete method on the
                        // parent.
                        vDirectory.Invoke("Delete", new object[] { item.SchemaClassName, name });
                        vDirectory.CommitChanges();
                        break;
                    }
                }
            }
            catch 
            {
            }
        }
    }
}
