using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

/// <summary>
/// Test helper: sets a file on the web stand-in, runs the program as a process and finds its windows.
/// </summary>
static class StandIn
{
    public static void Put(string Url, string Body) => new WebClient().UploadString(Url, "PUT", Body);

    public static string ProgramDir => AppDomain.CurrentDomain.BaseDirectory;

    public static Process Start() => Process.Start(new ProcessStartInfo("sh", "-c 'exec mono WhatsGruposPro.exe > start.log 2>&1'") { WorkingDirectory = ProgramDir, UseShellExecute = false });

    static string Xdotool(string Args)
    {
        var p = Process.Start(new ProcessStartInfo("xdotool", Args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        string Output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return Output.Trim();
    }

    /// <summary>The id of the first window whose title is Title, waiting up to Seconds; "" when none.</summary>
    public static string Window(string Title, int Seconds = 20)
    {
        for (int i = 0; i < Seconds * 5; i++)
        {
            string Id = Xdotool("search --name \"^" + Title + "$\"").Split('\n').LastOrDefault() ?? "";
            if (Id != "") return Id;
            Thread.Sleep(200);
        }
        return "";
    }

    public static void Press(string WindowId, string Key) => Xdotool("windowactivate --sync " + WindowId + " key " + Key);
}
