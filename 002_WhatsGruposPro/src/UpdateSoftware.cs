/*
 * Two update paths: GetUpdateSoftware hands a mandatory, forced download to AutoUpdater.NET using
 * ModuleConfig's version. AppChromeDriver.Update compares the latest ChromeDriver release with the
 * one kept in user settings and downloads it when they differ or none is stored.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using AutoUpdaterDotNET;
using Microsoft.VisualBasic.CompilerServices;
using WhatsGruposPro.My;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class UpdateSoftware
{
	public static void GetUpdateSoftware()
	{
		AutoUpdater.InstalledVersion = new System.Version(ModuleConfig.App.VersionApp);
		AutoUpdater.Mandatory = true;
		AutoUpdater.UpdateMode = Mode.ForcedDownload;
		AutoUpdater.Start("https://updates.example/atualizacao/configs/wgp.xml");
	}

	public struct AppChromeDriver
	{
		public static async Task Update()
		{
			WebResponse webResponse = null;
			string versionChrome = "";
			StreamReader streamReader = null;
			try
			{
				WebRequest webRequest = WebRequest.Create("https://chromedriver.storage.googleapis.com/LATEST_RELEASE");
				webResponse = await webRequest.GetResponseAsync();
				streamReader = new StreamReader(webResponse.GetResponseStream());
				versionChrome = streamReader.ReadToEnd();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Console.WriteLine(ex.ToString());
				ProjectData.ClearProjectError();
				// On any fetch error the stored version is left unchanged, so the next run tries
				// again.
				return;
			}
			finally
			{
				streamReader?.Close();
				webResponse?.Close();
			}
			// The non-short-circuit | evaluates both tests; a differing or empty stored version
			// triggers the download. The in-memory setting is updated before downloading.
			if ((Operators.CompareString(MySettingsProperty.Settings.VersionChromeDriver, versionChrome, TextCompare: false) != 0) | (Operators.CompareString(MySettingsProperty.Settings.VersionChromeDriver, string.Empty, TextCompare: false) == 0))
			{
				MySettingsProperty.Settings.VersionChromeDriver = versionChrome;
				ChromeDriverUpdate.GetDownloadChromeDriver();
			}
		}
	}
}
