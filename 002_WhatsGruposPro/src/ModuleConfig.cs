/*
 * Holds the app name, version and token as static fields; ConfigApp.Read overwrites NameApp and
 * checks TokenApp.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class ModuleConfig
{
	public struct App
	{
		public static string NameApp = "TURBO GRUPOS";

		public static string VersionApp = "";

		public static string TokenApp = "YOUR_APP_TOKEN";
	}
}
