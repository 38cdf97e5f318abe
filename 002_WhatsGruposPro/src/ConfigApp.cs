/*
 * Loads the app settings from config/app.js, a Base64-encoded JSON file, into static fields that
 * the startup code reads. The file's tokenApp must equal ModuleConfig.App.TokenApp or the process
 * ends. A missing file, bad Base64, bad JSON or a missing key also ends the app through the catch.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class ConfigApp
{
	public static string AppJson;

	public static JObject jsonObject;

	public struct AppConfig
	{
		/// <summary>
		/// These defaults hold until Read replaces them; SplashScreen builds its license and
		/// permission checks from ServerUrl.
		/// </summary>
		public static string ServerUrl = "https://license.example/app/";

		public static string HelpLink = "https://help.example/home";

		public static string LinkLicense = "https://license.example/app/solicitar-licenca/";

		public static string IconPng;

		public static string Token;

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static void Read()
		{
			try
			{
				StreamReader streamReader = new StreamReader("config/app.js");
				AppJson = streamReader.ReadToEnd();
				streamReader.Close();
				// DecodeBase64 turns the raw file text into UTF-8 JSON before parsing.
				AppJson = Conversions.ToString(configs.DecodeBase64(AppJson));
				Console.WriteLine(AppJson);
				jsonObject = JObject.Parse(AppJson);
				// This is an ordinal, case-sensitive comparison, so a token that differs only by
				// letter case still ends the app.
				if (Operators.CompareString(jsonObject.SelectToken("tokenApp").ToString(), ModuleConfig.App.TokenApp, TextCompare: false) != 0)
				{
					ProjectData.EndApp();
				}
				// SelectToken returns null for an absent key, and ToString on that throws, which
				// lands in the catch and ends the app.
				ModuleConfig.App.NameApp = jsonObject.SelectToken("name").ToString();
				ServerUrl = jsonObject.SelectToken("serverUrl").ToString();
				HelpLink = jsonObject.SelectToken("helpLink").ToString();
				LinkLicense = jsonObject.SelectToken("linkLicense").ToString();
				IconPng = jsonObject.SelectToken("iconPng").ToString();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.EndApp();
				ProjectData.ClearProjectError();
			}
		}
	}
}
