using Renlaza.AVS.Business.Installers;
using Renlaza.AVS.Common.Entities;
using System;
using System.IO;

namespace InstallerExample
{
    /// <summary>
    /// Does what the admin application does: generates a company's installer from a base package,
    /// then reads the installer's type and version back.
    /// Usage: InstallerExample.exe [base package] output-path
    /// With no base package, a small one (type 1, version 1.0.0) is written as base.pkg beside the output.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: InstallerExample.exe [base package] output-path");
                return 2;
            }
            string output = Path.GetFullPath(args[args.Length - 1]);
            string basePath = args.Length > 1 ? args[0] : Path.Combine(Path.GetDirectoryName(output), "base.pkg");
            if (args.Length == 1)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(output));
                File.WriteAllText(basePath, "AVSPKG\ntype=1\nversion=1.0.0\n\ninstaller body\n");
            }

            // The admin application works with Windows paths: the company's folder ends at the last backslash.
            SoftClient client = new SoftClient { BasePath = basePath, CompanyPath = output.Replace('/', '\\') };
            RenlazaGateway gateway = new RenlazaGateway { Host = "localhost", ServerPort = 8443, EnableSSL = true };
            Company company = new Company { ClientCode = "C001" };

            PackageController controller = new PackageController();
            bool generated = controller.GenerateInstaller(gateway, client, company);
            Console.WriteLine("GenerateInstaller: " + generated + " (" + output + ")");

            SoftClient info = controller.GetInstallerInfo(client.CompanyPath);
            if (info == null)
            {
                Console.WriteLine("GetInstallerInfo: the installer failed verification");
                return 1;
            }
            Console.WriteLine("Type: " + info.Code);
            Console.WriteLine("Version: " + info.Version);
            return generated ? 0 : 1;
        }
    }
}
