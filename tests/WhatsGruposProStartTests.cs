/*
 * xUnit tests for the WhatsGruposPro program: its startup and server block list, the licence
 * window's activation key, the main window's tool buttons and log list, and the update and block
 * permission lists. StandIn.Put writes a list file under the Lists prefix, StandIn.Start launches
 * the program as a separate process, and StandIn.Window and StandIn.Press find windows by title
 * pattern and send them keys. Each test writes the lists before starting the program or calling
 * Init. Every test that writes a list empties it again in a finally block, so later tests start
 * with nothing blocked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsGruposPro;
using WhatsGruposPro.My;
using Xunit;

public class WhatsGruposProStartTests
{
    /// <summary>
    /// Shared prefix for block.txt and update.txt, which the first and last tests both write.
    /// </summary>
    const string Lists = "https://updates.example/atualizacao/permissions/";

    [Fact]
    public void StartOpensTheLicenceWindowOrEndsWhenBlocked()
    {
        // An empty block list blocks nothing, so both the main window and the licence window are
        // expected to open.
        StandIn.Put(Lists + "block.txt", "");
        var Program = StandIn.Start();
        try
        {
            Assert.NotEqual("", StandIn.Window("TURBO GRUPOS"));
            Assert.NotEqual("", StandIn.Window("Licen.*"));
            StandIn.Press(StandIn.Window("Licen.*"), "alt+F4");
            Assert.True(Program.WaitForExit(15000), "closing the last window ends the program");
        }
        finally { if (!Program.HasExited) Program.Kill(); }

        // Entries are separated by newlines; the last test shows that ServerUrl matches
        // license.example, so this list blocks the program's own server.
        StandIn.Put(Lists + "block.txt", "other.example\nlicense.example");
        Program = StandIn.Start();
        try
        {
            StandIn.Press(StandIn.Window("TURBO GRUPOS"), "Return");
            Assert.True(Program.WaitForExit(15000), "a blocked server ends the program");
            // An empty title here means no licence window appeared before the program exited.
            Assert.Equal("", StandIn.Window("Licen.*", 1));
        }
        finally { if (!Program.HasExited) Program.Kill(); StandIn.Put(Lists + "block.txt", ""); }
    }

    [Fact]
    public void LicenceWindowShowsAndCopiesTheActivationCode()
    {
        var Form = MyProject.Forms.licenciar;
        Form.Show();
        string Key = Form.Controls.Find("lc_chave", true).Single().Text;
        Assert.Equal(new atlantasistemas.atlantasistemas().Get_Key(), Key);
        // Four groups of four uppercase hex digits, e.g. 0A1B-2C3D-4E5F-6789.
        Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", Key);
        Assert.False((bool)new atlantasistemas.atlantasistemas().Get_Status_KEY());

        // Seeding the clipboard with "-" means the later equality proves that a copy happened.
        Clipboard.SetText("-");
        var Label = Form.Controls.Find("lc_chave", true).Single();
        // OnClick is protected, so reflection invokes it; Modal.Answer presses OK and returns the
        // message texts that were shown.
        Assert.Equal(new[] { "Chave Copiada" }, Modal.Answer("OK", () => Label.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Label, new object[] { EventArgs.Empty })));
        Assert.Equal(Key, Clipboard.GetText());

        Clipboard.SetText("-");
        var Request = (Button)Form.Controls.Find("iniciar_postagem", true).Single();
        // Mono 6.8 cannot shell-execute a URL (it throws before xdg-open runs); the copy comes first.
        var Shown = Modal.Answer("OK", () => { try { Request.PerformClick(); } catch (System.ComponentModel.Win32Exception) { } });
        Assert.Equal(new[] { "Chave Copiada" }, Shown);
        Assert.Equal(Key, Clipboard.GetText());
        Form.Close();
    }

    [Fact]
    public void MainWindowOpensTheToolWindowsAndListsLogs()
    {
        var Main = MyProject.Forms.FrmMain;
        Main.Show();
        Assert.Equal(ModuleConfig.App.NameApp, Main.Text);
        // Window() is called again for Visible and for Close, so each check reads the form from
        // MyProject.Forms at that moment.
        foreach (var (Name, Window) in new (string, Func<Form>)[] { ("btnExtrator", () => MyProject.Forms.extrator_grupos), ("btnCriar", () => MyProject.Forms.CreateGroups), ("btnRemover", () => MyProject.Forms.FrmRemove), ("btnLeads", () => MyProject.Forms.FrmLeads) })
        {
            ((Button)Main.Controls.Find(Name, true).Single()).PerformClick();
            Assert.True(Window().Visible, Name);
            Window().Close();
        }

        configs.gerarlogs("x");
        // The newest log entry must start with the message, a pipe and a digit, e.g. "x|1".
        Assert.Matches(@"^x\|\d", (string)Main.logs.Items[Main.logs.Items.Count - 1]);

        string Profile = (string)configs.GetDataProfile();
        Assert.True(Directory.Exists(Profile) && Directory.Exists(Profile + "\\Accounts"));
        Main.Close();
    }

    [Fact]
    public void PermissionListsNameTheServersToUpdateOrBlock()
    {
        StandIn.Put(Lists + "update.txt", "license.example\n");
        StandIn.Put(Lists + "block.txt", "blocked.example");
        // Clearing both lists first makes the entries loaded by Init the only ones.
        Permissions.AppPermissions.update.Items.Clear();
        Permissions.AppPermissions.block.Items.Clear();
        try
        {
            Permissions.AppPermissions.Init();
            Assert.True(Permissions.AppPermissions.IsUpdate(ConfigApp.AppConfig.ServerUrl));
            // Only the listed name matches, so a different host is neither an update server nor
            // blocked.
            Assert.False(Permissions.AppPermissions.IsUpdate("https://other.example/"));
            Assert.False(Permissions.AppPermissions.IsBlock(ConfigApp.AppConfig.ServerUrl));
            Assert.True(Permissions.AppPermissions.IsBlock("https://blocked.example/app/"));
        }
        finally
        {
            StandIn.Put(Lists + "update.txt", "");
            StandIn.Put(Lists + "block.txt", "");
        }
    }
}
