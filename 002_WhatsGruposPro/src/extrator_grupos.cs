/*
 * Drives a Chrome browser through Selenium to page through Google search results and collect
 * WhatsApp group links into the form's list. abrir_google_Click opens or quits the browser.
 * enviar_Click builds a site-restricted query and starts the extrair timer. Each tick reads the
 * page source, adds the links it finds, clicks to the next page and restarts the timer. The
 * handlers share the page offset and two flags, so extraction can only start once the browser is
 * open, and Button1_Click saves the list to a text file.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;

namespace WhatsGruposPro
{
    public partial class extrator_grupos : Form
    {
        /// <summary>
        /// Created by abrir_google_Click; enviar_Click only uses it once abrir_google_nav shows it
        /// was opened.
        /// </summary>
        private IWebDriver google;

    public extrator_grupos()
    {
        Load += extrator_grupos_Load;
        abrir_google_nav = false;
        page = 0.0;
        iniciar = false;
        InitializeComponent();
    }


    

    private void extrair_Tick(System.Object sender, System.EventArgs e)
        {
            // Stopped first so a slow page read cannot overlap the next tick. If reading the page
            // throws, the outer catch skips every restart and extraction halts.
            extrair.Stop();
            int i, x;
            string html_fonte;
            Regex myRegex;

            try
            {
                // The offset moves in steps of ten results but only reaches Google when
                // enviar_Click builds the URL. For example, after three ticks it is 30, and a
                // pause followed by a restart resumes at start=30.
                page += 10.0; html.Text = google.PageSource;
                html_fonte = html.Text;
                myRegex = new Regex(@"chat.whatsapp.com/[([a-zA-Z0-9-1-2-4-5-6-7-8]*", RegexOptions.IgnoreCase);
                MatchCollection resultado_busca_grupo = myRegex.Matches(html_fonte);
                foreach (Match acharPalavra in resultado_busca_grupo)
                {
                    string valor_grupo = acharPalavra.Value;
                    // The prefix and spaces are stripped from each match. An empty code, or the
                    // bare word "invite" as in "chat.whatsapp.com/invite", is dropped.
                    valor_grupo = Strings.Replace(valor_grupo, "chat.whatsapp.com/", "", 1, -1, CompareMethod.Binary);
                    valor_grupo = Strings.Replace(valor_grupo, " ", "", 1, -1, CompareMethod.Binary);
                    if ((valor_grupo ?? "") == "" | (valor_grupo ?? "") == "invite")
                    {
                    }
                    else
                    {
                        // Every link is rebuilt with the same https prefix, so one code found in
                        // several forms becomes identical text that the pass below removes.
                        lista.Items.Add(string.Format("https://chat.whatsapp.com/{0}", valor_grupo));
                    }
                }

                // Tries two page layouts for the next-page link. If neither is found, the offset
                // goes back to this page and the timer still restarts, so the same page is read
                // again and its links are deduplicated below.
                try { google.FindElement(By.CssSelector("body > table > tbody > tr > td:nth-child(4) > a")).Click(); extrair.Start(); }
                catch (Exception ex) { try { google.FindElement(By.CssSelector(".frGj1b")).Click(); extrair.Start(); } catch (Exception ex1) { page -= 10.0; extrair.Start(); } }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            // For each item, later items are scanned from the end backwards and equal ones are
            // removed, so indexes not yet visited stay valid. For example, [a,b,a,a] becomes
            // [a,b].
            int ending = lista.Items.Count - 2;
            for (i = 0; i <= ending; i++)
            {
                int starting1 = lista.Items.Count - 1;
                int ending1 = i + 1;
                for (x = starting1; x >= ending1; x += -1)
                {
                    if ((lista.Items[i].ToString() ?? "") == (lista.Items[x].ToString() ?? ""))
                    {
                        lista.Items.RemoveAt(x);
                    }
                }
            }

            qtd.Text = lista.Items.Count.ToString();
        }

        

    private void abrir_google_Click(System.Object sender, System.EventArgs e)
        {
            if (abrir_google_nav == false)
            {
                abrir_google.Text = "Abrindo Google...";
                abrir_google.Enabled = false;
                ChromeDriverService service = ChromeDriverService.CreateDefaultService();
                service.HideCommandPromptWindow = true;
                var options = new ChromeOptions();
                // Chrome sends an iPad Safari user agent, and the next-page selectors in
                // extrair_Tick have to match the markup Google serves to it.
                options.AddArguments("--user-agent=Mozilla/5.0 (iPad; CPU OS 6_0 like Mac OS X) AppleWebKit/536.26 (KHTML, like Gecko) Version/6.0 Mobile/10A5355d Safari/8536.25");
                google = new ChromeDriver(service, options);
                google.Navigate().GoToUrl("https://www.google.com");
                abrir_google.Text = "Fechar Google";
                abrir_google.Enabled = true;
                abrir_google_nav = true;
            }
            else if (abrir_google_nav == true)
            {
                abrir_google.Text = "Fechando Google...";
                abrir_google.Enabled = false;
                // Close may fail, but Quit still runs in the finally block to end the driver.
                try { google.Close(); } catch (Exception ex) { } finally { google.Quit(); }
                abrir_google.Text = "Abrir Google";
                abrir_google.Enabled = true;
                abrir_google_nav = false;
            }
        }

    private void enviar_Click(System.Object sender, System.EventArgs e)
        {
            if (iniciar == false)
            {
                if (abrir_google_nav == false) { Interaction.MsgBox("Não é possivel iniciar a extração, você precisa abrir o google.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp); }
                else
                {
                    enviar.Text = "Parar Extração";
                    iniciar = true;
                    // With facebook.com, "vendas", "Natal" and "RN", the escaped query is
                    // "site:facebook.com vendas Natal RN " plus the stored chat setting. start
                    // takes the current offset.
                    google.Navigate().GoToUrl("https://www.google.com/search?q=" + Uri.EscapeDataString("site:" + origem.Text + " " + palavra_chave.Text + string.Format(" {0} {1} ", city.Text, uf.Text) + My.MySettingsProperty.Settings.chat) + "&start=" + Convert.ToString(page) + "&filter=0");
                    extrair.Start();
                }
            }

            else if (iniciar == true)
            {
                enviar.Text = "Iniciar Extração";
                iniciar = false;
                extrair.Stop();
                // Yes resets the offset so the next run starts at result 0, and No keeps it so
                // extraction resumes.
                if (Interaction.MsgBox("Você deseja parar(Sim) ou pausar(Não)?", MsgBoxStyle.YesNo, ModuleConfig.App.NameApp) == MsgBoxResult.Yes) page = 0.0;

            }
        }

    /// <summary>
    /// A double, but it only takes multiples of ten, so Convert.ToString gives "30" and not "30.0".
    /// </summary>
    double page;
        bool iniciar;
        bool abrir_google_nav;
        private void extrator_grupos_Load(System.Object sender, System.EventArgs e)
    {

    }

    private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            var save = new SaveFileDialog();
            save.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); save.FileName = string.Format("Grupos de WhatsApp {0} Extraído", palavra_chave.Text); save.Filter = "TXT - Bloco de Notas|*.txt";
            if (save.ShowDialog() == DialogResult.OK)
            {
                // Writes one list item per line in list order.
                StreamWriter arq; arq = new StreamWriter(save.FileName);
                foreach (var grupo in lista.Items) { arq.WriteLine(grupo); }
                arq.Flush();
                arq.Close();
            }
        }

        private void Button2_Click(object sender, EventArgs e) => My.MyProject.Forms.FrmFilter.ShowDialog();
    }
}
