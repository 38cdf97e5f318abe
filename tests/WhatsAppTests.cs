/*
 * Tests the WhatsApp helpers and forms against a web service that also exposes group state as
 * JSON. NewGroup creates a group and returns its code; Group reads back its members, messages and
 * flags. Helper calls get a browser opened directly, while the forms open their own, which
 * DriverOf reaches by reflection. Pasting calls run through Pumped so the clipboard is served.
 * Long runs are awaited with Modal.Until, and each test asserts the resulting group state
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using WhatsGruposPro;
using WhatsGruposPro.My;
using Xunit;

public class WhatsAppTests
{
    static string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "whatsapptests")).FullName;

    /// <summary>
    /// The code is escaped because it forms part of the request path.
    /// </summary>
    static JObject Group(string Code) => JObject.Parse(new WebClient().DownloadString("https://web.whatsapp.com/api/groups/" + Uri.EscapeDataString(Code)));

    static JObject NewGroup(string Name, params string[] Members)
    {
        var Client = new WebClient();
        Client.Headers[HttpRequestHeader.ContentType] = "application/json";
        // Returns the service's JSON for the new group; callers read its "code".
        return JObject.Parse(Client.UploadString("https://web.whatsapp.com/api/groups", new JObject { ["name"] = Name, ["members"] = new JArray(Members) }.ToString()));
    }

    static ChromeDriver Browser()
    {
        // A fresh browser with default options, already on the web client when returned.
        var Driver = new ChromeDriver(ChromeDriverService.CreateDefaultService(), new ChromeOptions());
        Driver.Navigate().GoToUrl("https://web.whatsapp.com");
        return Driver;
    }

    /// <summary>
    /// Every form under test keeps its browser in a private field named whatsapp.
    /// </summary>
    static IWebDriver DriverOf(Form f) => (IWebDriver)f.GetType().GetField("whatsapp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);

    /// <summary>
    /// Takes the last row with that exact name, since several tests create groups with the same
    /// name and the newest is listed last.
    /// </summary>
    static void OpenChat(IWebDriver Driver, string Name) => Driver.FindElements(By.CssSelector(".chat-row")).Last(e => e.Text == Name).Click();

    /// <summary>
    /// Runs a call that pastes through the clipboard on a worker thread while this thread pumps
    /// window messages: under Mono, chromium's Ctrl+V gets the text only while the program serves
    /// its clipboard, which a UI thread blocked in the call would not.
    /// </summary>
    static bool Pumped(Func<bool> Call)
    {
        bool Result = false;
        var Worker = new Thread(() => Result = Call());
        Worker.Start();
        while (Worker.IsAlive) { Application.DoEvents(); Thread.Sleep(20); }
        return Result;
    }

    static string Picture()
    {
        string File0 = Path.Combine(Dir, "foto.png");
        // An 8 × 8 blank PNG is enough for the upload paths.
        using (var Image = new System.Drawing.Bitmap(8, 8)) Image.Save(File0, System.Drawing.Imaging.ImageFormat.Png);
        return File0;
    }

    [Fact]
    public void JoinsTakesPartThenLeavesAndDeletesAGroup()
    {
        string Code = (string)NewGroup("Entrar e sair", "+55 81 97777-0001")["code"];
        // Leaving right after creating makes the join below a real change of membership.
        new WebClient().UploadString("https://web.whatsapp.com/api/groups/" + Code + "/exit", "{}");
        using (var Driver = Browser())
        {
            WA.OpenChat(Driver, "https://chat.whatsapp.com/ " + Code);
            Assert.Contains("Entrar no grupo Entrar e sair", Driver.FindElement(By.Id("popup")).Text);
            Assert.True(WA.EnterGroup(Driver));
            Assert.True((bool)Group(Code)["member"]);
            // EnterOk closes the confirmation popup, which is then no longer shown.
            Assert.True(WA.EnterOk(Driver));
            Assert.False(Driver.FindElement(By.Id("popup")).Displayed);
            Assert.True(WA.IsParticipe(Driver));
            // Returns the members as a single string; here there is one.
            Assert.Equal("+55 81 97777-0001", WA.GetGroupContacts(Driver));

            WA.ExitGroup(Driver);
            Assert.False((bool)Group(Code)["member"]);
            Assert.False(WA.IsParticipe(Driver));
            WA.DeleteGroup(Driver);
            Assert.True((bool)Group(Code)["deleted"]);

            // IsLoggedIn is true only while the page is the web client, so it turns false after
            // navigating elsewhere.
            Assert.True(WA.IsLoggedIn(Driver));
            Driver.Navigate().GoToUrl("https://www.google.com");
            Assert.False(WA.IsLoggedIn(Driver));
            Driver.Quit();
        }
    }

    [Fact]
    public void SendsMessagesPicturesAndAudio()
    {
        string Code = (string)NewGroup("Mensagens", "+55 81 97777-0002")["code"];
        string Audio = Path.Combine(Dir, "voz.ogg");
        File.WriteAllBytes(Audio, new byte[] { 79, 103, 103, 83, 1, 2, 3 });
        using (var Driver = Browser())
        {
            OpenChat(Driver, "Mensagens");
            // SendMessage pastes through the clipboard, so it runs pumped; an empty message
            // returns false without sending.
            Assert.True(Pumped(() => WA.SendMessage(Driver, "Olá grupo")));
            Assert.False(WA.SendMessage(Driver, ""));
            // The sent check is false right away and true after 2.5 seconds, so it waits for the
            // message to be delivered.
            Assert.False(WA.IsSentMessage(Driver));
            Thread.Sleep(2500);
            Assert.True(WA.IsSentMessage(Driver));

            // The [[firstname]] placeholder becomes the first word of the full name passed, which
            // is what the stored caption later shows.
            Assert.True(Pumped(() => WA.SendMedia(Driver, Picture(), "Olá [[firstname]]", "Ana Maria Silva", "100")));
            // Audio is sent without a caption and without pasting, so it needs no pumping.
            Assert.True(WA.SendMedia(Driver, Audio, "", "", "0"));
            WA.InjectWapi(Driver);
            Assert.Equal("object", Driver.ExecuteScript("return typeof window.WAPI"));
            // The pause lets the last upload arrive before the browser quits.
            Thread.Sleep(2500);
            Driver.Quit();
        }
        var Messages = Group(Code)["messages"].ToArray();
        // The three messages are stored in the order sent: text, image, audio.
        Assert.Equal(new[] { "text", "image", "audio" }, Messages.Select(m => (string)m["kind"]));
        Assert.Equal("Olá grupo", (string)Messages[0]["body"]);
        Assert.Equal("Olá Ana", (string)Messages[1]["caption"]);
        // The audio body must carry the file's exact bytes as a base64 data URI.
        Assert.Equal("data:audio/ogg;base64," + Convert.ToBase64String(File.ReadAllBytes(Audio)), (string)Messages[2]["body"]);
    }

    [Fact]
    public void CreatesNumberedGroupsAndSavesTheirInvites()
    {
        var f = MyProject.Forms.CreateGroups;
        f.Show();
        f.abrirwhatsapp.PerformClick();
        try
        {
            // Starting without an image only shows a warning.
            Assert.Equal(new[] { "Imagem não carregada para colocar no grupo" }, Modal.Answer("OK", f.Button2.PerformClick));
            string Image = Picture();
            // PictureBox has no PerformClick, so its protected OnClick is invoked by reflection,
            // and Modal answers the open dialog with the image path.
            Modal.Answer("OK", () => f.PictureBox1.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f.PictureBox1, new object[] { EventArgs.Empty }), Image);
            f.TextBox1.Text = "";
            Assert.Equal(new[] { "Insira um nome de grupo" }, Modal.Answer("OK", f.Button2.PerformClick));
            // A missing name stops the start, and the button keeps its start text.
            Assert.Equal("Iniciar Criação de Grupos", f.Button2.Text);
            f.TextBox1.Text = "Lançamento";
            f.RichTextBox1.Text = "Grupo de lançamento";
            // Two groups numbered from 5, so the names end in #5 and #6.
            f.NumericUpDown1.Value = 2;
            f.NumericUpDown2.Value = 5;
            f.CheckBox1.Checked = true;
            f.CheckBox2.Checked = false;
            // The answer given here picks the member added to every new group.
            Modal.Answer("OK", f.Button2.PerformClick, "Bruno");
            // The button text returns to its start text when the run ends; the wait allows up to
            // 120.
            Modal.Until(() => f.Button2.Text == "Iniciar Criação de Grupos", 120);

            // Invite links are read from the private list, in creation order.
            var Links = Enumerable.Range(0, 2).Select(i => (string)((ListBox)typeof(CreateGroups).GetField("listadeGrupos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Items[i]).ToArray();
            for (int i = 0; i < 2; i++)
            {
                var g = Group(Links[i].Split('/').Last());
                Assert.Equal("Lançamento #" + (5 + i), (string)g["name"]);
                Assert.Equal("Grupo de lançamento", (string)g["description"]);
                Assert.StartsWith("data:image/png;base64,", (string)g["image"]);
                Assert.Equal(new[] { "+55 81 90000-0002" }, g["members"].Select(m => (string)m));
                // CheckBox1 on leaves posting to admins only; CheckBox2 off lets all members edit.
                Assert.True((bool)g["announcement"], "only admins post");
                Assert.False((bool)g["restricted"], "all edit the group");
            }
            string Saved = Path.Combine(Dir, "grupos.txt");
            File.Delete(Saved);
            Assert.Equal(new[] { "Exportação Concluída" }, Modal.Answer("OK", f.Button1.PerformClick, Saved));
            Assert.Equal(Links, File.ReadAllLines(Saved));
        }
        finally { f.abrirwhatsapp.PerformClick(); f.Close(); }
    }

    [Fact]
    public void RemovesTheCheckedMembersOrLeavesAndDeletesTheGroup()
    {
        string Code = (string)NewGroup("Remover membros", "+55 81 95555-0001", "+55 81 95555-0002", "+55 81 95555-0003", "+55 81 95555-0004")["code"];
        string List = Path.Combine(Dir, "membros.csv");
        // Five lines: three named numbers, a bare number and a repeat of the first line.
        File.WriteAllLines(List, new[] { "Ana,+55 81 95555-0001", "Bruno,+55 81 95555-0003", "Carla,+55 81 95555-0004", "81955550002", "Ana,+55 81 95555-0001" });

        // Both passes use the same group: the first removes the checked members and stays in the
        // group, the second finds the same members gone and also leaves and deletes it.
        foreach (bool Delete in new[] { false, true })
        {
            var f = new FrmRemove();
            f.Show();
            f.abrirwhatsapp.PerformClick();
            try
            {
                Assert.Equal(new[] { "Importação Concluída" }, Modal.Answer("OK", f.Button1.PerformClick, List));
                // The repeated line is dropped, leaving 4. Values keep only the digits of the
                // number.
                Assert.Equal(4, f.numeros.Items.Count);
                Assert.Equal("5581955550001", ((KeyValuePair<string, string>)f.numeros.Items[0]).Value);
                // The first two entries are checked, so their numbers are removed and the other
                // two members remain.
                f.numeros.SetItemChecked(0, true);
                f.numeros.SetItemChecked(1, true);
                var Driver = DriverOf(f);
                OpenChat(Driver, "Remover membros");
                if (!Delete)
                {
                    // In the first pass, the group's info and members panel are opened beforehand.
                    Driver.FindElement(By.CssSelector("[data-testid='conversation-info-header-chat-title']")).Click();
                    Driver.FindElement(By.Id("members-row")).Click();
                }
                f.CheckBox1.Checked = Delete;
                // Reads the private worker thread each time, since every start makes a new one.
                Func<Thread> Worker = () => (Thread)typeof(FrmRemove).GetField("removeThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                f.Button3.PerformClick();
                if (!Delete)
                {
                    // Stopped mid-run, the run ends; started again, it begins at the first checked number.
                    Thread.Sleep(500);
                    f.Button3.PerformClick();
                    Modal.Until(() => !Worker().IsAlive, 10);
                    f.Button3.PerformClick();
                }
                Modal.Until(() => !Worker().IsAlive, 60);
                // After the worker ends, this click resets the button to its start text.
                f.Button3.PerformClick();
                Assert.Equal("Iniciar Remover Membros", f.Button3.Text);
            }
            finally { f.abrirwhatsapp.PerformClick(); f.Close(); }

            var g = Group(Code);
            Assert.Equal(new[] { "+55 81 95555-0002", "+55 81 95555-0004" }, g["members"].Select(m => (string)m));
            // The deleted flag can be absent, and absence counts as false.
            Assert.Equal(Delete, (bool?)g["deleted"] ?? false);
            // Membership stays only when deletion was not asked for.
            Assert.Equal(!Delete, (bool)g["member"]);
        }
    }

    [Fact]
    public void ExtractsTheOpenGroupsMembersAsLeads()
    {
        NewGroup("Clientes, Olinda", "+55 81 90000-0001", "+55 81 90000-0002", "+55 81 90000-0003");
        var Main = MyProject.Forms.FrmMain;
        // Clearing first makes the count below cover only this extraction.
        Main.Leads.Clear();
        Main.Show();
        Main.abrirwhatsapp.PerformClick();
        try
        {
            OpenChat(DriverOf(Main), "Clientes, Olinda");
            Main.btnExtrairLeads.PerformClick();
        }
        finally { Main.abrirwhatsapp.PerformClick(); }
        // All three members of the open group become leads.
        Assert.Equal(3, Main.Leads.Count);
        // The log line starts with the group name and the lead count, followed by a bar.
        Assert.StartsWith("Leads extraídos do grupo Clientes, Olinda: 3|", (string)Main.logs.Items[Main.logs.Items.Count - 1]);

        var Leads = MyProject.Forms.FrmLeads;
        Leads.Show();
        // The label and the grid both show the three leads.
        Assert.Equal("Lista de Contatos (3):", Leads.Label6.Text);
        Assert.Equal(3, Leads.lstLeads.Rows.Count);
        string Saved = Path.Combine(Dir, "leads.txt");
        File.Delete(Saved);
        Modal.Answer("OK", Leads.salvar.PerformClick, Saved);
        // Each line is the group name, then a comma and the number. The group name's own comma is
        // kept, so each line has two commas.
        Assert.Equal(new[] { "Clientes, Olinda,+55 81 90000-0001", "Clientes, Olinda,+55 81 90000-0002", "Clientes, Olinda,+55 81 90000-0003" }, File.ReadAllLines(Saved));
        Leads.Close();
        Main.Close();
    }
}
