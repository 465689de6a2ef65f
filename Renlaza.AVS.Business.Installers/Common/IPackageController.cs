/*
 * Declares installer generation from gateway, client and company inputs, and reading client
 * details back from an installer path.
 */
using Renlaza.AVS.Common.Entities;

namespace Renlaza.AVS.Common.Interfaces.Business.Admin.Installers
{
    public interface IPackageController
    {
        bool GenerateInstaller(RenlazaGateway gateway, SoftClient softClient, Company company);

        SoftClient GetInstallerInfo(string installerPath);
    }
}
