// Replacement for AutoUpdater.NET (not served by NuGet): only the members the program calls.
// Start(appCast) reads <item><version> and <url> and downloads the file when the version is newer
// than InstalledVersion. The download is a .zip, installed as AutoUpdater.NET installs one:
// unpacked into the program's folder, replacing files of the same name.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public enum Mode
    {
        Normal,
        Forced,
        ForcedDownload
    }

    public static class AutoUpdater
    {
        public static Version InstalledVersion;

        public static bool Mandatory;

        public static Mode UpdateMode;

        public static void Start(string appCast)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(new WebClient().DownloadString(appCast));
            Version version = new Version(doc.SelectSingleNode("//item/version").InnerText.Trim());
            if (InstalledVersion == null || version > InstalledVersion)
            {
                Download(doc.SelectSingleNode("//item/url").InnerText.Trim());
            }
        }

        private static void Download(string url)
        {
            string file = Path.GetTempFileName();
            new WebClient().DownloadFile(url, file);
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    entry.ExtractToFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, entry.FullName), true);
                }
            }
            File.Delete(file);
        }
    }
}
