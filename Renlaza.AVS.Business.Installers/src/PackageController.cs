/*
 * Builds company-specific installers and reads version data from existing installers through two
 * native wrappers. GenerateInstaller copies connection settings onto a shared setup builder before
 * it generates. GetInstallerInfo reads the values that verification left on the shared package
 * wrapper.
 */
using Renlaza.AVS.Business.Installers.Wrapper;
using Renlaza.AVS.Common.Entities;
using Renlaza.AVS.Common.Interfaces.Business.Admin.Installers;
using System;
using System.IO;

namespace Renlaza.AVS.Business.Installers
{
    public class PackageController : IPackageController
    {
        #region Private Fields

        Wrapper.CPackage package;

        Wrapper.CSetupBuilder builder;

        #endregion

        #region Public Properties

        /// <summary>
        /// Created on first use and reused afterwards, so Version and Type keep the results of the
        /// latest Verify call.
        /// </summary>
        public CPackage Package { get { return package ?? (package = new Wrapper.CPackage()); } }

        public CSetupBuilder Builder { get { return builder ?? (builder = new Wrapper.CSetupBuilder()); } }

        #endregion

        #region Public Methods

        public bool GenerateInstaller(RenlazaGateway gateway, SoftClient softClient, Company company)
        {
            Builder.Company = company.ClientCode;
            Builder.Host = gateway.Host;
            // In an unchecked context, values above 65535 wrap; for example, 70000 becomes 4464.
            Builder.Port = (ushort)gateway.ServerPort;
            Builder.UseSSL = gateway.EnableSSL;

            // Takes the directory part of CompanyPath. The path needs at least one backslash,
            // otherwise LastIndexOf gives -1 and Substring throws.
            string path = softClient.CompanyPath.Substring(0, softClient.CompanyPath.LastIndexOf("\\"));

            // An existing installer file is kept and reported as success without being
            // regenerated.
            if (!Directory.Exists(path) || !File.Exists(softClient.CompanyPath))
            {
                Directory.CreateDirectory(path);
                return Builder.Generate(softClient.BasePath, softClient.CompanyPath);
            }


            return true;
        }

        public SoftClient GetInstallerInfo(string installerPath)
        {
            bool result = Verify(installerPath);
            if (result)
            {
                SoftClient softClient = new SoftClient();

                softClient.Version = Package.Version;
                // Code is the numeric package type written in decimal; for example, type 3 gives
                // "3".
                softClient.Code = ((int)Package.Type).ToString();

                return softClient;
            }
            return null;
        }

        #endregion

        #region Private Methods

        private bool Verify(string installerPath)
        {
            return Package.Verify(installerPath);
        }

        #endregion
    }
}
