/*
 * Checks the two update paths. The driver update is called directly and must replace the file
 * beside the program from any current directory and remove the downloaded archive. Whole starts of
 * the program are run up to the licence window: with no saved settings, the first start installs
 * the app update and the driver and saves the driver release and the default site to user.config.
 * A later start with the same saved release skips the driver download. The update list is cleared
 * again in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using WhatsGruposPro;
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
        // Started from another folder, as from a shortcut.
        string Cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Path.GetTempPath();
        // An old file is put in place so that a real replacement shows as a change in size.
        File.WriteAllText(Path.Combine(Dir, "chromedriver.exe"), "old");
        try
        {
            ChromeDriverUpdate.GetDownloadChromeDriver();
            // Compares sizes with the locally installed driver, which the download is expected to
            // match.
            Assert.Equal(File.ReadAllBytes("/usr/bin/chromedriver").Length, File.ReadAllBytes(Path.Combine(Dir, "chromedriver.exe")).Length);
            Assert.False(File.Exists(Path.Combine(Dir, "chromedriver.zip")));
        }
        finally { Environment.CurrentDirectory = Cwd; }
    }

    /// <summary>
    /// Starts the program, waits up to 10 for a window whose title matches "Licen.*", closes it
    /// with Alt+F4 and expects the process to end within 15 seconds; otherwise it is killed.
    /// </summary>
    static void StartToTheLicenceWindow()
    {
        var Program = StandIn.Start();
        try
        {
            StandIn.Press(StandIn.Window("Licen.*", 10), "alt+F4");
            Assert.True(Program.WaitForExit(15000));
        }
        finally { if (!Program.HasExited) Program.Kill(); }
    }

    [Fact]
    public void TheSplashUpdatesTheAppAndChromeDriverOnce()
    {
        string Unpacked = Path.Combine(Dir, "versao.txt"), Driver = Path.Combine(Dir, "chromedriver.exe");
        File.Delete(Unpacked);
        // With this version number, the update check downloads nothing, so no versao.txt appears.
        ModuleConfig.App.VersionApp = "1.0.0.1";
        UpdateSoftware.GetUpdateSoftware();
        Assert.False(File.Exists(Unpacked), "the installed version is not downloaded");

        // A first start, with no saved settings; the update list ends with its line end.
        string Saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WhatsGruposPro");
        // Deleting the settings folder and the driver makes the next start behave as a first
        // start.
        if (Directory.Exists(Saved)) Directory.Delete(Saved, true);
        File.Delete(Driver);
        StandIn.Put("https://updates.example/atualizacao/permissions/update.txt", "license.example\n");
        try
        {
            StartToTheLicenceWindow();
            Assert.True(File.Exists(Unpacked), "the splash installs the app update when update.txt names the server");
            Assert.Equal(File.ReadAllBytes("/usr/bin/chromedriver"), File.ReadAllBytes(Driver));
            // The expected release is read from the same public endpoint and must be the value
            // stored in the settings.
            string Version = new WebClient().DownloadString("https://chromedriver.storage.googleapis.com/LATEST_RELEASE");
            string Settings = File.ReadAllText(Directory.GetFiles(Saved, "user.config", SearchOption.AllDirectories).Single());
            Assert.Contains("<value>" + Version + "</value>", Settings);
            Assert.Contains("<value>chat.whatsapp.com</value>", Settings);

            // The saved release now matches the latest one, so the second start does not download
            // the driver, even though the file is missing.
            File.Delete(Driver);
            StartToTheLicenceWindow();
            Assert.False(File.Exists(Driver), "the saved release is not downloaded again");
        }
        finally { StandIn.Put("https://updates.example/atualizacao/permissions/update.txt", ""); }
    }
}
