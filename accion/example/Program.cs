using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Runtime.InteropServices;
using accion;

namespace AccionExample
{
    /// <summary>
    /// The host's part of the custom action: AccionExample install|uninstall INSTALLDIR
    /// </summary>
    internal static class Program
    {
        [DllImport("libc")]
        private static extern int symlink(string target, string linkPath);

        private static int Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "install" && args[0] != "uninstall"))
            {
                Console.Error.WriteLine("usage: AccionExample install|uninstall INSTALLDIR");
                return 2;
            }

            var action = new CustomAction();
            action.Context = new InstallContext();
            action.Context.Parameters["INSTALLDIR"] = args[1];

            if (args[0] == "install")
            {
                // Install starts ProgramFiles + \Renlaza\Renlaza AVS Web\Renlaza.AVS.WebConfigurator.exe;
                // the setup would have put the configurator there. Backslashes become the local separator.
                string target = (Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Renlaza\Renlaza AVS Web")
                    .Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(target);
                string source = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(source))
                {
                    string name = Path.GetFileName(file);
                    if (name.StartsWith("Renlaza.AVS.WebConfigurator.") || (name.EndsWith(".dll") && name != "accion.dll"))
                    {
                        File.Copy(file, Path.Combine(target, name), true);
                    }
                }

                Console.WriteLine("Configurator installed in " + target);
                if (target.StartsWith("/"))
                {
                    // Mono starts the exe at /Renlaza/..., but takes the working folder as its base
                    // folder and looks for its .config at "<cwd>/\Renlaza\...": Install runs from the
                    // install folder, in which "Renlaza" leads back to /Renlaza.
                    string link = Path.Combine(target, "Renlaza");
                    if (!Directory.Exists(link))
                    {
                        symlink("/Renlaza", link);
                    }

                    Directory.SetCurrentDirectory(target);
                }

                action.Install(new Hashtable());
                Console.WriteLine("Install started the configurator on " + args[1]);
            }
            else
            {
                action.Uninstall(new Hashtable());
                Console.WriteLine("Uninstall finished for " + args[1]);
            }

            return 0;
        }
    }
}
