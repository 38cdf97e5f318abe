/*
 * Fetches the latest ChromeDriver release number and downloads the matching Windows zip next to
 * the executable. It then removes any old chromedriver.exe and unpacks the archive in its place.
 * UpdateSoftware.AppChromeDriver.Update calls it once it finds the stored driver version differs.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using Microsoft.VisualBasic.CompilerServices;
using WhatsGruposPro.My;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class ChromeDriverUpdate
{
	/// <summary>
	/// Errors from the two downloads are not caught here and reach the caller; only the delete and
	/// extract steps swallow their exceptions.
	/// </summary>
	public static void GetDownloadChromeDriver()
	{
		WebClient webClient = new WebClient();
		string versionChrome = webClient.DownloadString("https://chromedriver.storage.googleapis.com/LATEST_RELEASE");
		string downloadURLChrome = "https://chromedriver.storage.googleapis.com/" + versionChrome + "/chromedriver_win32.zip";
		webClient.DownloadFile(downloadURLChrome, AppDomain.CurrentDomain.BaseDirectory + "chromedriver.zip");
		Console.WriteLine("Download Concluido: " + AppDomain.CurrentDomain.BaseDirectory + "chromedriver.zip");
		try
		{
			// The old executable has to be gone first because ZipFile.ExtractToDirectory throws
			// when a target file already exists; a failed delete is ignored, so the extract below
			// then fails and logs.
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "chromedriver.exe"))
			{
				File.Delete(AppDomain.CurrentDomain.BaseDirectory + "chromedriver.exe");
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		try
		{
			ZipFile.ExtractToDirectory(AppDomain.CurrentDomain.BaseDirectory + "chromedriver.zip", AppDomain.CurrentDomain.BaseDirectory);
			// The zip is deleted only after a successful extract; otherwise chromedriver.zip stays
			// behind and the next DownloadFile overwrites it.
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "chromedriver.zip"))
			{
				File.Delete(AppDomain.CurrentDomain.BaseDirectory + "chromedriver.zip");
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Console.WriteLine(ex.ToString());
			ProjectData.ClearProjectError();
		}
	}
}
