using System;
using System.IO;
using System.Net;
using WhatsGruposPro;
using WhatsGruposPro.My;
using Xunit;

public class UpdateTests
{
    static string Dir => AppDomain.CurrentDomain.BaseDirectory;

    [Fact]
    public void ChromeDriverDownloadsAndUnpacksTheLatestRelease()
    {
        // The program's own folder name ends with a separator, which the code relies on; the test host's does not.
        var Setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
        Setup.ApplicationBase = Dir.TrimEnd('/') + "/";
        Environment.CurrentDirectory = Dir;
        string Version = new WebClient().DownloadString("https://chromedriver.storage.googleapis.com/LATEST_RELEASE");
        File.WriteAllText(Path.Combine(Dir, "chromedriver.exe"), "old");

        ChromeDriverUpdate.GetDownloadChromeDriver();
        Assert.Equal(File.ReadAllBytes("/usr/bin/chromedriver").Length, File.ReadAllBytes(Path.Combine(Dir, "chromedriver.exe")).Length);
        Assert.False(File.Exists(Path.Combine(Dir, "chromedriver.zip")));

        string Zip = Path.Combine(Dir, "chromedriver_win32.zip");
        File.Delete(Zip);
        MySettingsProperty.Settings.VersionChromeDriver = "";
        UpdateSoftware.AppChromeDriver.Update().Wait();
        Assert.Equal(Version, MySettingsProperty.Settings.VersionChromeDriver);
        Assert.True(File.Exists(Zip));

        File.Delete(Zip);
        UpdateSoftware.AppChromeDriver.Update().Wait();
        Assert.False(File.Exists(Zip), "the same version is not downloaded again");
    }

    [Fact]
    public void AppUpdateDownloadsANewerVersionFromTheSplash()
    {
        string File0 = Path.Combine(Dir, "WhatsGruposPro-1.0.0.1.zip");
        File.Delete(File0);
        ModuleConfig.App.VersionApp = "1.0.0.1";
        UpdateSoftware.GetUpdateSoftware();
        Assert.False(File.Exists(File0));
        ModuleConfig.App.VersionApp = "1.0.0.0";
        UpdateSoftware.GetUpdateSoftware();
        Assert.True(File.Exists(File0));

        File.Delete(File0);
        StandIn.Put("https://updates.example/atualizacao/permissions/update.txt", "license.example");
        var Program = StandIn.Start();
        try
        {
            StandIn.Press(StandIn.Window("Licen.*"), "alt+F4");
            Assert.True(Program.WaitForExit(15000));
            Assert.True(File.Exists(File0), "the splash runs the update when update.txt names the server");
        }
        finally
        {
            if (!Program.HasExited) Program.Kill();
            StandIn.Put("https://updates.example/atualizacao/permissions/update.txt", "");
        }
    }
}
