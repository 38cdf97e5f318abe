/*
 * Drives WhatsApp Web in a Selenium ChromeDriver session: it opens chat links, enters and leaves
 * groups, pastes text messages, sends files with captions and checks page state. Text reaches the
 * page through the system clipboard followed by Ctrl+V, so SendMessage and CaptionSender both
 * depend on SetTextCopy finishing before the paste. WaitTocompleteLoading also sets the driver's
 * implicit wait, and that setting then decides how long later FindElement lookups block before
 * they throw. Most methods catch their own exceptions, log them and return false or nothing, so a
 * true result only means that no step threw.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using WhatsGruposPro.My;

namespace WhatsGruposPro
{
    /// <summary>
    /// A value type that holds only static helpers; it keeps no state, and every method takes the
    /// driver it acts on.
    /// </summary>
    public struct WA
    {
        public static void OpenChat(ChromeDriver Driver, string Link)
        {
            try
            {
                // Spaces are stripped before use, so "chat.whatsapp.com/ AB C" becomes
                // "chat.whatsapp.com/ABC". A null Link throws here and is only logged.
                Link = Link.Replace(" ", "");
                // The link is passed as arguments[0] rather than spliced into the script text. A
                // temporary anchor is appended and clicked so the page itself follows the link.
                Driver.ExecuteScript("var b=document.createElement('a');b.setAttribute('href',arguments[0]);document.body.appendChild(b);b.click();", Link);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static bool SendMedia(ChromeDriver ChromeDrv, string FileName, string Caption, string FullName, string Speed)
        {
            int CounterToFailed = default;

            while (true)
            {
                // Files for which the extension helper returns exactly "mp3" or "ogg" skip the
                // attach, icon wait, caption and send-button steps below. They are handed to the
                // page script instead, and any Caption is ignored.
                if (WhatsAppModule.GetExtension(FileName) == "mp3" | WhatsAppModule.GetExtension(FileName) == "ogg")
                {
                    // just enviar audio ne
                    string base64 = WhatsAppModule.ConvertFileBase64(FileName, WhatsAppModule.GetExtension(FileName));
                    Thread.Sleep(400);
                    try
                    {
                        // The script resource must contain "{{audio}}", which is replaced by
                        // "audio@@" and the file's Base64 text. This branch returns true once the
                        // script has run, and false once its error has been logged.
                        ChromeDrv.ExecuteScript(My.Resources.Resources.WhatsAppApiJS.Replace("{{audio}}", "audio@@" + base64));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        return false;
                    }

                    return true;
                }
                else
                {
                    try
                    {
                        ChromeDrv.FindElement(By.CssSelector("span[data-icon='attach-menu-plus']")).Click();
                        Thread.Sleep(1200);
                        // Speed is a number of milliseconds taken as text. A non-numeric value
                        // throws inside this try, so it counts as one of the three failures.
                        Thread.Sleep(Conversions.ToInteger(Speed));
                        // Selenium uploads a file when a local path is typed into a file input.
                        // The first file input on the page receives it, so FileName must be a path
                        // that the browser's machine can read.
                        ChromeDrv.FindElements(By.CssSelector("input[type='file']"))[0].SendKeys(FileName);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        // Each failure clicks the attach icon again on the next pass. The third
                        // failure, for example after attach, attach, attach, gives up and returns
                        // false before anything has been sent.
                        CounterToFailed = checked(CounterToFailed + 1);
                        if (CounterToFailed == 3)
                        {
                            ProjectData.ClearProjectError();
                            return false;
                        }

                        ProjectData.ClearProjectError();
                        continue;
                    }
                }

                break;
            }

            // This also leaves the implicit wait at 3 seconds, so each lookup in the loop below
            // can block for that long before it throws.
            WaitTocompleteLoading(ChromeDrv, 3);
            // It polls every 500 ms, plus the implicit wait, until the x-alt icon appears. The
            // third failed look gives up and returns false.
            CounterToFailed = 0;
            while (true)
            {
                Thread.Sleep(500);
                try
                {
                    ChromeDrv.FindElement(By.CssSelector("span[data-testid='x-alt']"));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    CounterToFailed = checked(CounterToFailed + 1);
                    if (CounterToFailed == 3)
                    {
                        ProjectData.ClearProjectError();
                        return false;
                    }

                    ProjectData.ClearProjectError();
                    continue;
                }
                break;
            }

            // A null or empty caption skips all placeholder work and pasting, and control goes
            // straight to the send click.
            if ((Caption ?? "") != "")
            {
                WaitTocompleteLoading(ChromeDrv, 3);
                Thread.Sleep(Conversions.ToInteger(Speed));
                try
                {
                    // An empty name or the literal "N/A" removes "[[fullname]]"; any other name
                    // replaces it verbatim, including every word of the name.
                    if ((FullName ?? "") == "" | (FullName ?? "") == "N/A")
                        Caption = Caption.Replace("[[fullname]]", "");
                    else
                    {
                        Caption = Caption.Replace("[[fullname]]", FullName);
                    }

                    // Only the first two space-separated words are used. For "Ana Maria Silva",
                    // first name is "Ana" and last name is "Maria". A one-word name is the first
                    // name and removes the last-name placeholder; "N/A" removes both.
                    var NameParts = (FullName ?? "").Split(' ');
                    if (NameParts.Length > 1)
                    {
                        Caption = Caption.Replace("[[firstname]]", NameParts[0]);
                        Caption = Caption.Replace("[[lastname]]", NameParts[1]);
                    }
                    else
                    {
                        Caption = Caption.Replace("[[firstname]]", (FullName ?? "") == "N/A" ? "" : NameParts[0]);
                        Caption = Caption.Replace("[[lastname]]", "");
                    }

                    Thread.Sleep(10);
                    CaptionSender(ChromeDrv, Caption);
                    Thread.Sleep(200);
                }
                catch (Exception ex)
                {
                    // A caption failure is only printed. The media is still sent below without a
                    // caption, and the method still returns true.
                    Debug.Print("Erro no envio da legenda:");
                    Debug.Print(ex.Message);
                }
            }

            // The 5-second pause comes before the send click. ClickSendImage swallows its own
            // errors, so true is returned whether or not the click worked.
            Thread.Sleep(5000);
            ClickSendImage(ChromeDrv);
            return true;
        }

        public static bool EnterGroup(ChromeDriver Driver)
        {
            bool functionReturnValue;
            try
            {
                // This clicks the second matching element. With fewer than two matches the index
                // throws, and the method returns false.
                Driver.FindElements(By.CssSelector("div[data-testid='content']"))[1].Click();
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        public static bool EnterOk(ChromeDriver Driver)
        {
            bool functionReturnValue;
            try
            {
                Driver.FindElement(By.CssSelector("[data-testid='content']")).Click();
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        public static bool SendMessage(ChromeDriver Driver, string Body)
        {
            bool functionReturnValue;
            try
            {
                SetTextCopy(Body);
                // The pasted text goes into the first paragraph that matches the editable-text
                // classes. The user's clipboard keeps this text afterwards.
                Driver.FindElement(By.CssSelector("p.selectable-text.copyable-text")).SendKeys(OpenQA.Selenium.Keys.Control + "v");
                Thread.Sleep(5000);
                // ClickSend logs its own errors, so a true result here only shows that the copy
                // and the paste did not throw.
                ClickSend(Driver);
                functionReturnValue = true;
            }
            catch (Exception)
            {
                // An empty Body also ends here, because setting empty clipboard text throws in
                // SetTextCopy.
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        public static bool IsSentMessage(ChromeDriver Driver)
        {
            bool functionReturnValue;
            try
            {
                // The result is inverted: a visible pending-clock icon means false. When no clock
                // icon is found within the implicit wait, the message counts as sent and true is
                // returned.
                Driver.FindElement(By.CssSelector("[data-icon='msg-time']"));
                functionReturnValue = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                functionReturnValue = true;
            }

            return functionReturnValue;
        }

        public static void ClickSend(ChromeDriver Driver)
        {
            try
            {
                // The whole script comes from the ClickSend string resource; any script error is
                // logged and not rethrown.
                Driver.ExecuteScript(My.Resources.Resources.ClickSend);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void SetTextCopy(string text)
        {
            // Clipboard access needs an STA thread. Join blocks until the text is set, so a paste
            // that follows sees it; a failure, such as empty text, is thrown to the caller.
            Exception failure = null;
            var thread = new Thread(() => { try { Clipboard.SetText(text); } catch (Exception ex) { failure = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw failure;
        }

        public static void ClickSendImage(ChromeDriver Driver)
        {
            try
            {
                Driver.FindElement(By.CssSelector("span[data-testid='send']")).Click();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void CaptionSender(ChromeDriver Driver, string Caption)
        {
            try
            {
                SetTextCopy(Caption);
                Driver.FindElement(By.CssSelector("[data-testid='media-caption-input-container']")).SendKeys(OpenQA.Selenium.Keys.Control + "v");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static string WAEscape(string str)
        {
            return str;
        }

        public static void InjectWapi(ChromeDriver Driver)
        {
            try
            {
                // Runs whatever script text the module returns, with no arguments.
                Driver.ExecuteScript(WhatsAppModule.GetWAPI());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void ExitGroup(ChromeDriver Driver)
        {
            try
            {
                // Both menu lookups use fixed indices, the second menu icon and later the third
                // content element. If any step throws, the steps after it are skipped.
                Driver.FindElements(By.CssSelector("span[data-testid='menu']"))[1].Click();
                Thread.Sleep(300);
                Driver.FindElement(By.CssSelector("[data-testid='mi-delete']")).Click();
                Thread.Sleep(200);
                Driver.FindElements(By.CssSelector("[data-testid='content']"))[2].Click();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void DeleteGroup(ChromeDriver Driver)
        {
            try
            {
                Driver.FindElements(By.CssSelector("span[data-testid='menu']"))[1].Click();
                Thread.Sleep(300);
                Driver.FindElement(By.CssSelector("[data-testid='mi-delete']")).Click();
                Thread.Sleep(200);
                // Unlike ExitGroup, this confirms a popup first and then clicks the second content
                // element.
                Driver.FindElement(By.CssSelector("[data-testid='popup-controls-ok']")).Click();
                Thread.Sleep(200);
                Driver.FindElements(By.CssSelector("[data-testid='content']"))[1].Click();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static bool IsLoggedIn(ChromeDriver Driver)
        {
            bool functionReturnValue;
            try
            {
                // The script result is converted to a Boolean. A script error, or a result that
                // cannot be converted, yields false.
                functionReturnValue = Conversions.ToBoolean(Driver.ExecuteScript(My.Resources.Resources.IsLoggedIn));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        public static bool WaitTocompleteLoading(ChromeDriver ChromeDrv, int TimerOutInSecond)
        {
            try
            {
                // The implicit wait is set before polling and stays in force after this method
                // returns, so it changes the timing of every later lookup on this driver.
                ChromeDrv.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(TimerOutInSecond);
                long CounterInMiliSecond = 0L;
                do
                {
                    Thread.Sleep(1);
                    // The limit counts loop passes, not clock time. With 3 seconds the limit is
                    // 3000 passes, and each pass sleeps at least 1 ms and runs a script, so the
                    // real wait can be much longer than 3 seconds.
                    if (CounterInMiliSecond >= checked(TimerOutInSecond * 1000))
                    {
                        // False means the page had not reported a readyState of "complete" within
                        // the limit. Callers in this type ignore the result.
                        return false;
                    }
                    CounterInMiliSecond++;
                }
                while (!ChromeDrv.ExecuteScript("return document.readyState").Equals("complete"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }

            return true;
        }

        public static bool IsParticipe(ChromeDriver ChromeDrv)
        {
            bool functionReturnValue;
            try
            {
                // The result is inverted: true is returned only when this element is absent after
                // the implicit wait.
                ChromeDrv.FindElement(By.CssSelector("div.f8jlpxt4.iuhl9who"));
                functionReturnValue = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                functionReturnValue = true;
            }

            return functionReturnValue;
        }

        public static string GetGroupContacts(ChromeDriver ChromeDrv)
        {
            // A fixed 2-second pause comes first. An empty string means the subtitle element was
            // not found, not that the group has no members.
            Thread.Sleep(2000);
            string functionReturnValue;
            try
            {
                functionReturnValue = ChromeDrv.FindElement(By.CssSelector("[data-testid='chat-subtitle']")).Text;
            }
            catch (Exception)
            {
                functionReturnValue = "";
            }

            return functionReturnValue;
        }

        public static bool getModalMembers(ChromeDriver ChromeDrv)
        {
            bool functionReturnValue;
            try
            {
                // True means the click succeeded. A missing element, after the implicit wait,
                // gives false.
                ChromeDrv.FindElement(By.CssSelector("div.ggj6brxn.ljrqcn24.jq3rn4u7")).Click();
                functionReturnValue = true;
            }
            catch (Exception)
            {
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        public static void InitiateSender(ChromeDriver Driver)
        {
        }

        public static void InitiateMessage(ChromeDriver Driver, string Link)
        {
            string scriptAddressOpen = null;
            // Every exception in this block is discarded, so a caller gets no sign of whether
            // anything ran.
            try
            {

                // Abrir link
                scriptAddressOpen = Conversions.ToString(scriptAddressOpen == scriptAddressOpen.Replace("{{LINK}}", Link));
                Driver.ExecuteScript(scriptAddressOpen);
            }
            catch (Exception)
            {
            }
        }
    }
}
