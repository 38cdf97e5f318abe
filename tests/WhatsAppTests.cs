using System;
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

    static JObject Group(string Code) => JObject.Parse(new WebClient().DownloadString("https://web.whatsapp.com/api/groups/" + Uri.EscapeDataString(Code)));

    static JObject NewGroup(string Name, params string[] Members)
    {
        var Client = new WebClient();
        Client.Headers[HttpRequestHeader.ContentType] = "application/json";
        return JObject.Parse(Client.UploadString("https://web.whatsapp.com/api/groups", new JObject { ["name"] = Name, ["members"] = new JArray(Members) }.ToString()));
    }

    static ChromeDriver Browser()
    {
        var Driver = new ChromeDriver(ChromeDriverService.CreateDefaultService(), new ChromeOptions());
        Driver.Navigate().GoToUrl("https://web.whatsapp.com");
        return Driver;
    }

    static IWebDriver DriverOf(Form f) => (IWebDriver)f.GetType().GetField("whatsapp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);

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
        using (var Image = new System.Drawing.Bitmap(8, 8)) Image.Save(File0, System.Drawing.Imaging.ImageFormat.Png);
        return File0;
    }

    [Fact]
    public void JoinsTakesPartThenLeavesAndDeletesAGroup()
    {
        string Code = (string)NewGroup("Entrar e sair", "+55 81 97777-0001")["code"];
        new WebClient().UploadString("https://web.whatsapp.com/api/groups/" + Code + "/exit", "{}");
        using (var Driver = Browser())
        {
            WA.OpenChat(Driver, "https://chat.whatsapp.com/ " + Code);
            Assert.Contains("Entrar no grupo Entrar e sair", Driver.FindElement(By.Id("popup")).Text);
            Assert.True(WA.EnterGroup(Driver));
            Assert.True((bool)Group(Code)["member"]);
            Assert.True(WA.EnterOk(Driver));
            Assert.False(Driver.FindElement(By.Id("popup")).Displayed);
            Assert.True(WA.IsParticipe(Driver));
            Assert.Equal("+55 81 97777-0001", WA.GetGroupContacts(Driver));

            WA.ExitGroup(Driver);
            Assert.False((bool)Group(Code)["member"]);
            Assert.False(WA.IsParticipe(Driver));
            WA.DeleteGroup(Driver);
            Assert.True((bool)Group(Code)["deleted"]);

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
            Assert.True(Pumped(() => WA.SendMessage(Driver, "Olá grupo")));
            Assert.False(WA.IsSentMessage(Driver));
            Thread.Sleep(2500);
            Assert.True(WA.IsSentMessage(Driver));

            Assert.True(Pumped(() => WA.SendMedia(Driver, Picture(), "Olá [[firstname]]", "Ana Maria Silva", "100")));
            Assert.True(WA.SendMedia(Driver, Audio, "", "", "0"));
            WA.InjectWapi(Driver);
            Assert.Equal("object", Driver.ExecuteScript("return typeof window.WAPI"));
            Thread.Sleep(2500);
            Driver.Quit();
        }
        var Messages = Group(Code)["messages"].ToArray();
        Assert.Equal(new[] { "text", "image", "audio" }, Messages.Select(m => (string)m["kind"]));
        Assert.Equal("Olá grupo", (string)Messages[0]["body"]);
        Assert.Equal("Olá Ana", (string)Messages[1]["caption"]);
        Assert.Equal("data:audio/ogg;base64," + Convert.ToBase64String(File.ReadAllBytes(Audio)), (string)Messages[2]["body"]);
    }
}
