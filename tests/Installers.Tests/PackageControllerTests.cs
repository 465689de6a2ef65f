/*
 * Checks PackageController against small text packages in a temporary folder of its own, which
 * Dispose deletes. Base writes a package of header lines, a blank line and a body; Client points
 * the installer at a company folder below it. The expectations are that generating appends host,
 * company, port and ssl lines to the header, keeps the body, leaves an existing installer
 * untouched, and that a file without the package header gives null info.
 */
using Renlaza.AVS.Business.Installers;
using Renlaza.AVS.Common.Entities;
using System;
using System.IO;
using Xunit;

// Paths are written Windows-style as the admin application does; build.sh runs the tests with MONO_IOMAP=all.
public class PackageControllerTests : IDisposable
{
    /// <summary>
    /// xUnit makes one instance per test, so each test gets its own folder; every test calls Base
    /// to create it, since Delete throws on a missing folder.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "installers-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    string Base(string header)
    {
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, "base.pkg");
        File.WriteAllText(path, header + "\ninstaller body\n");
        return path;
    }

    SoftClient Client(string basePath)
    {
        // The company folder is not created here: GenerateInstaller is expected to make it, and
        // ExistingInstallerIsKept makes it itself.
        return new SoftClient { BasePath = basePath, CompanyPath = Path.Combine(dir, "company", "c.pkg").Replace('/', '\\') };
    }

    static RenlazaGateway Gateway(int port)
    {
        return new RenlazaGateway { Host = "localhost", ServerPort = port, EnableSSL = true };
    }

    string Installer()
    {
        return File.ReadAllText(Path.Combine(dir, "company", "c.pkg"));
    }

    [Fact]
    public void GenerateInstallerStampsTheBasePackage()
    {
        SoftClient client = Client(Base("AVSPKG\ntype=1\nversion=1.0\n"));
        Assert.True(new PackageController().GenerateInstaller(Gateway(8443), client, new Company { ClientCode = "C7" }));
        // ssl=1 comes from EnableSSL true, and the blank line that separated header and body is
        // kept.
        Assert.Equal("AVSPKG\ntype=1\nversion=1.0\nhost=localhost\ncompany=C7\nport=8443\nssl=1\n\ninstaller body\n", Installer());
    }

    [Fact]
    public void GetInstallerInfoReadsTypeAndVersion()
    {
        SoftClient info = new PackageController().GetInstallerInfo(Base("AVSPKG\ntype=42\nversion=3.10.2077 build 15\n"));
        Assert.Equal("42", info.Code);
        Assert.Equal("3.10.2077 build 15", info.Version);
    }

    [Fact]
    public void ExistingInstallerIsKept()
    {
        SoftClient client = Client(Base("AVSPKG\ntype=1\nversion=2.0\n"));
        Directory.CreateDirectory(Path.Combine(dir, "company"));
        File.WriteAllText(Path.Combine(dir, "company", "c.pkg"), "old installer");
        Assert.True(new PackageController().GenerateInstaller(Gateway(80), client, new Company { ClientCode = "C1" }));
        Assert.Equal("old installer", Installer());
    }

    [Fact]
    public void FileThatFailsVerificationGivesNull()
    {
        Assert.Null(new PackageController().GetInstallerInfo(Base("MZ not a package")));
    }

    [Fact]
    public void PortAbove65535WrapsRound()
    {
        SoftClient client = Client(Base("AVSPKG\ntype=1\nversion=1.0\n"));
        // 65536 + 8080 = 73616, and the test expects it written as 8080, the value modulo 65536.
        new PackageController().GenerateInstaller(Gateway(65536 + 8080), client, new Company { ClientCode = "C1" });
        Assert.Contains("\nport=8080\n", Installer());
    }
}
