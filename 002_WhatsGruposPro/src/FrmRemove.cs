/*
 * Drives WhatsApp Web in Chrome through Selenium to remove chosen contacts from a group one at a
 * time. The connect button opens or closes the shared driver. The import button fills the checked
 * list with name and number pairs from a text or CSV file, and the two select buttons check or
 * clear every entry. The start button runs the removal loop on a background thread against
 * whatever page the driver is showing, so the browser must already be open. Dispose quits the
 * driver when the form closes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WhatsGruposPro
{
	public partial class FrmRemove : Form
	{
		public FrmRemove()
		{
			Load += FrmRemove_Load;
			// The dialog is created before InitializeComponent and is reused on every import, so
			// its settings persist between clicks.
			OpenFileDialog1 = new OpenFileDialog();
			InitializeComponent();
		}

		/// <summary>
		/// Created by the connect button, read by DoRemove on the worker thread, and quit in
		/// Dispose.
		/// </summary>
		private IWebDriver whatsapp;

		private void abrirwhatsapp_Click(object sender, EventArgs e)
		{
			// The button's text serves as the connection state; the transitional texts go with a
			// disabled button, which blocks a second click while Chrome starts or stops.
			switch (abrirwhatsapp.Text ?? "")
			{
				case "Abrir WhatsApp Web":
					{
						abrirwhatsapp.Text = "Abrindo WhatsApp Web...";
						abrirwhatsapp.Enabled = false;
						var service = ChromeDriverService.CreateDefaultService();
						service.HideCommandPromptWindow = true;
						var options = new ChromeOptions();
                        // Chrome keeps its stored data in this profile folder, so the same folder
                        // is reused on every run.
                        options.AddArguments("user-data-dir=" + configs.GetDataProfile() + @"\accounts\default");
						try
						{
							whatsapp = new ChromeDriver(service, options);
							try
							{
								// A navigation failure is ignored, and the button still changes to
								// its close state because the browser did open.
								whatsapp.Navigate().GoToUrl("https://web.whatsapp.com");
							}
							catch (Exception ex)
							{
							}

							abrirwhatsapp.Text = "Fechar WhatsApp Web";
							abrirwhatsapp.Enabled = true;
						}
						catch (Exception ex)
						{
							abrirwhatsapp.Text = "Abrir WhatsApp Web";
							abrirwhatsapp.Enabled = true;
							Interaction.MsgBox("Não é possivel iniciar o navegador, já existe uma instância aberto.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
						}

						break;
					}
				case "Fechar WhatsApp Web":
					{
						abrirwhatsapp.Text = "Fechando WhatsApp Web...";
						abrirwhatsapp.Enabled = false;
						try
						{
							whatsapp.Close();
						}
						catch (Exception ex)
						{
						}
						finally
						{
							// Quit runs in the finally block, so the driver process is shut down
							// even when Close throws.
							whatsapp.Quit();
						}

						abrirwhatsapp.Text = "Abrir WhatsApp Web";
						abrirwhatsapp.Enabled = true;
						break;
					}
			}
		}

		private OpenFileDialog OpenFileDialog1;

		private void Button1_Click(object sender, EventArgs e)
		{
			numeros.DataSource = null;
			numeros.Items.Clear();
			var nums = new Dictionary<string, string>();
			try
			{
				string caminho = "";
				string linhaatual = "";
				OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				OpenFileDialog1.Filter = "TXT - Bloco de Notas|*.txt|CSV - Excel|*.csv";
				OpenFileDialog1.FilterIndex = 2;
				OpenFileDialog1.RestoreDirectory = true;
				if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
					caminho = OpenFileDialog1.FileName;
				// If the dialog is cancelled the path stays empty, nothing is read, and the list
				// is bound to an empty dictionary.
				if (System.IO.File.Exists(caminho))
				{
					var arquivo = new System.IO.StreamReader(caminho);
					if (My.MySettingsProperty.Settings.grupos == null)
						My.MySettingsProperty.Settings.grupos = new System.Collections.Specialized.StringCollection();
					My.MySettingsProperty.Settings.grupos.Clear();
					while (!(arquivo.Peek() == -1))
					{
						linhaatual = arquivo.ReadLine();
						try
						{
							string[] splitter = linhaatual.Split(',');
							// A line with no comma throws here and is handled by the catch below.
							// For example, "Ana,+55 (11) 9876-5432" becomes key "Ana" with value
							// "551198765432". A later line with the same name overwrites the
							// earlier one.
							string num = splitter[1];
							num = num.Replace("-", "");
							num = num.Replace("(", "");
							num = num.Replace(")", "");
							num = num.Replace(" ", "");
							num = num.Replace("+", "");
							if (!Information.IsNothing(num))
								nums[splitter[0]] = num;
						}
						catch (Exception ex)
						{
							linhaatual = linhaatual.Replace(" ", "");
							linhaatual = linhaatual.Replace("+", "");
							linhaatual = linhaatual.Replace(")", "");
							linhaatual = linhaatual.Replace("(", "");
							linhaatual = linhaatual.Replace("-", "");
							// Without a name column, the stripped line serves as both key and
							// value, so "11 9876-5432" becomes "1198765432".
							nums[linhaatual] = linhaatual;
						}
					}
					arquivo.Close();
				}
                Interaction.MsgBox("Importação Concluída", MsgBoxStyle.Information, ModuleConfig.App.NameApp);
			}
			catch (Exception ex)
			{
                Interaction.MsgBox("Importação Cancelada", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
			}

			// The list is bound after the outer catch, so any entries read before an error still
			// appear. Each item is a KeyValuePair that shows the name and holds the number, and
			// DoRemove casts items back to that type.
			numeros.DataSource = nums.ToList();
			numeros.ValueMember = "Value";
			numeros.DisplayMember = "Key";
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			int x = numeros.Items.Count - 1;
			// An empty list gives x = -1, so the loop does not run.
			for (int i = 0, loopTo = x; i <= loopTo; i++)
				numeros.SetItemChecked(i, true);
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			{
				int x = numeros.Items.Count - 1;
				for (int i = 0, loopTo = x; i <= loopTo; i++)
					numeros.SetItemChecked(i, false);
			}
		}

		public void DoRemove()
		{
			try
			{
				{
					if (numeros.CheckedItems.Count != 0)
					{
						// se a modal de membros não estiver aberta, sair e apagar o grupo ou parar
						if (!WA.getModalMembers((ChromeDriver)whatsapp))
						{
							// When the check fails and the box is unchecked, the method returns
							// without removing anyone. When the box is checked, the two WA calls
							// run and the loop below still proceeds.
							if (CheckBox1.Checked == true)
							{
								WA.ExitGroup((ChromeDriver)whatsapp);
								WA.DeleteGroup((ChromeDriver)whatsapp);
							}
							else
							{
								return;
							}
						}

						Thread.Sleep(1000);
						int x = numeros.CheckedItems.Count - 1;
						for (int num = 0, loopTo = x; num <= loopTo; num++)
						{
							// The fixed sleeps give the page time to render between steps, because
							// nothing waits for the elements to appear.
							Thread.Sleep(400);
							// Each checked item's Value, the number column, replaces the search box's text.
							// Selectors built on generated class names stop matching when the page
							// markup changes.
							whatsapp.FindElement(By.CssSelector("#app > div > span:nth-child(2) > div > span > div > div > div > div > div > div > div:nth-child(2) > div > div > div._16C8p > div > div._13NKt.copyable-text.selectable-text")).SendKeys(OpenQA.Selenium.Keys.Control + "a" + OpenQA.Selenium.Keys.Null + ((KeyValuePair<string, string>)numeros.CheckedItems[num]).Value);
							Thread.Sleep(1000);
							try
							{
								whatsapp.FindElement(By.CssSelector("#app > div > span:nth-child(2) > div > span > div > div > div > div > div > div > div._3Bc7H.g0rxnol2.thghmljt.p357zi0d.rjo8vgbg.ggj6brxn.f8m0rgwh.gfz4du6o.ag5g9lrv.bs7a17vp > div > div > div > div:nth-child(1) > div > div > div._3OvU8 > div._3vPI2 > div > span > span")).Click();
								Thread.Sleep(600);

								whatsapp.FindElement(By.CssSelector("[data-testid='mi-grp-remove-participant']")).Click();
								Thread.Sleep(400);
								whatsapp.FindElement(By.CssSelector("#app > div > span:nth-child(2) > div > span > div > div > div > div > div > div > div:nth-child(2) > div > div > span > button")).Click();
							}
							catch (Exception ex)
							{
								// If any step in the try fails, for example because the search
								// finds nothing, only this button is clicked. If this click also
								// throws, the outer catch ends the whole run.
								whatsapp.FindElement(By.CssSelector("#app > div > span:nth-child(2) > div > span > div > div > div > div > div > div > div:nth-child(2) > div > div > span > button")).Click();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
		}

		private Thread removeThread;

		private void Button3_Click(object sender, EventArgs e)
		{
			switch (Button3.Text ?? "")
			{
				case "Iniciar Remover Membros":
					{
						removeThread = new Thread(DoRemove);
						// The button text changes to "Parar Remover Membros" as soon as the thread
						// starts and does not change back when the loop finishes.
						removeThread.Start();
						Button3.Text = "Parar Remover Membros";
						break;
					}
				case "Parar Remover Membros":
					{
						// Pressing start again creates a new thread that begins at the first
						// checked item; the stopped thread ends.
						removeThread.Abort();
						Button3.Text = "Iniciar Remover Membros";
						break;
					}
			}
		}

		/// <summary>
		/// This handler is attached in the constructor and does nothing.
		/// </summary>
		private void FrmRemove_Load(object sender, EventArgs e)
		{
		}
	}
}
