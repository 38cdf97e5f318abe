/*
 * Builds the main window. InitializeComponent assigns each control through a property, and for the
 * buttons that property's setter attaches the button's Click handler, so the handlers below only
 * run once those assignments have happened. Four buttons open tool windows through the shared
 * default instances in MyProject.Forms. The whatsapp field holds one Selenium Chrome session that
 * the other handlers share: abrirwhatsapp_Click starts or ends it and uses the button's own text
 * as its open/closed state, btnExtrairLeads_Click reads the open group from it into Leads, and
 * Dispose quits it. Extracting before a session is open lands in that handler's catch and shows
 * its message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace WhatsGruposPro
{
    /// <summary>
    /// Main window: the log list that configs.gerarlogs fills, the leads that FrmLeads lists, the
    /// buttons that open the tool windows, and the WhatsApp Web session whose open group gives the leads.
    /// </summary>
    [DesignerGenerated]
    public class FrmMain : Form
    {
        // Overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the components or quitting
            // the browser throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
                // Disposing the form also ends the Chrome session, so closing the window without
                // the close button does not leave the driver running.
                if (disposing)
                    whatsapp?.Quit();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            logs = new System.Windows.Forms.ListBox();
            btnExtrator = new System.Windows.Forms.Button();
            btnCriar = new System.Windows.Forms.Button();
            btnRemover = new System.Windows.Forms.Button();
            btnLeads = new System.Windows.Forms.Button();
            abrirwhatsapp = new System.Windows.Forms.Button();
            btnExtrairLeads = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btnExtrator
            // 
            btnExtrator.BackColor = System.Drawing.Color.DarkGreen;
            btnExtrator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExtrator.ForeColor = System.Drawing.Color.White;
            btnExtrator.Location = new System.Drawing.Point(12, 12);
            btnExtrator.Name = "btnExtrator";
            btnExtrator.Size = new System.Drawing.Size(200, 38);
            btnExtrator.Text = "Extrator de Grupos";
            btnExtrator.UseVisualStyleBackColor = false;
            // 
            // btnCriar
            // 
            btnCriar.BackColor = System.Drawing.Color.DarkGreen;
            btnCriar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCriar.ForeColor = System.Drawing.Color.White;
            btnCriar.Location = new System.Drawing.Point(12, 56);
            btnCriar.Name = "btnCriar";
            btnCriar.Size = new System.Drawing.Size(200, 38);
            btnCriar.Text = "Criar Grupos";
            btnCriar.UseVisualStyleBackColor = false;
            // 
            // btnRemover
            // 
            btnRemover.BackColor = System.Drawing.Color.DarkGreen;
            btnRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRemover.ForeColor = System.Drawing.Color.White;
            btnRemover.Location = new System.Drawing.Point(12, 100);
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new System.Drawing.Size(200, 38);
            btnRemover.Text = "Remover Membros";
            btnRemover.UseVisualStyleBackColor = false;
            // 
            // btnLeads
            // 
            btnLeads.BackColor = System.Drawing.Color.DarkGreen;
            btnLeads.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeads.ForeColor = System.Drawing.Color.White;
            btnLeads.Location = new System.Drawing.Point(12, 144);
            btnLeads.Name = "btnLeads";
            btnLeads.Size = new System.Drawing.Size(200, 38);
            btnLeads.Text = "Leads";
            btnLeads.UseVisualStyleBackColor = false;
            // 
            // abrirwhatsapp
            // 
            abrirwhatsapp.BackColor = System.Drawing.Color.DarkGreen;
            abrirwhatsapp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            abrirwhatsapp.ForeColor = System.Drawing.Color.White;
            abrirwhatsapp.Location = new System.Drawing.Point(12, 200);
            abrirwhatsapp.Name = "abrirwhatsapp";
            abrirwhatsapp.Size = new System.Drawing.Size(200, 38);
            abrirwhatsapp.Text = "Abrir WhatsApp Web";
            abrirwhatsapp.UseVisualStyleBackColor = false;
            // 
            // btnExtrairLeads
            // 
            btnExtrairLeads.BackColor = System.Drawing.Color.DarkGreen;
            btnExtrairLeads.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExtrairLeads.ForeColor = System.Drawing.Color.White;
            btnExtrairLeads.Location = new System.Drawing.Point(12, 244);
            btnExtrairLeads.Name = "btnExtrairLeads";
            btnExtrairLeads.Size = new System.Drawing.Size(200, 38);
            btnExtrairLeads.Text = "Extrair Leads";
            btnExtrairLeads.UseVisualStyleBackColor = false;
            // 
            // logs
            // 
            logs.FormattingEnabled = true;
            logs.Location = new System.Drawing.Point(224, 12);
            logs.Name = "logs";
            logs.Size = new System.Drawing.Size(460, 420);
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(697, 450);
            Controls.Add(logs);
            Controls.Add(btnExtrator);
            Controls.Add(btnCriar);
            Controls.Add(btnRemover);
            Controls.Add(btnLeads);
            Controls.Add(abrirwhatsapp);
            Controls.Add(btnExtrairLeads);
            Name = "FrmMain";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmMain";
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        // "group,phone" entries that FrmLeads lists.
        public List<string> Leads = new List<string>();

        /// <summary>
        /// The Load handler is attached before InitializeComponent runs. The button Click handlers
        /// are attached during InitializeComponent, when it assigns each button property below.
        /// </summary>
        public FrmMain()
        {
            Load += new EventHandler(FrmMain_Load);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("logs")]
        private System.Windows.Forms.ListBox _logs;

        /// <summary>
        /// The logs setter only stores the list box, because no event of the list is handled here.
        /// MethodImplOptions.Synchronized makes each setter below lock on the form instance while
        /// it runs.
        /// </summary>
        internal virtual System.Windows.Forms.ListBox logs
        {
            get
            {
                return _logs;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _logs = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnExtrator")]
        private System.Windows.Forms.Button _btnExtrator;

        internal virtual System.Windows.Forms.Button btnExtrator
        {
            get
            {
                return _btnExtrator;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate still removes the earlier subscription, because delegate
                // equality compares the target and the method. So reassigning the property moves
                // the Click handler to the new button instead of leaving it on both.
                EventHandler value_btnExtrator_Click;
                value_btnExtrator_Click = new EventHandler(btnExtrator_Click);
                // The null checks let the property be set to null, or set for the first time,
                // without touching a missing button.
                if (_btnExtrator != null)
                {
                    _btnExtrator.Click -= value_btnExtrator_Click;
                }

                _btnExtrator = value;
                if (_btnExtrator != null)
                {
                    _btnExtrator.Click += value_btnExtrator_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnCriar")]
        private System.Windows.Forms.Button _btnCriar;

        /// <summary>
        /// Same rewiring as btnExtrator, for btnCriar_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnCriar
        {
            get
            {
                return _btnCriar;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_btnCriar_Click;
                value_btnCriar_Click = new EventHandler(btnCriar_Click);
                if (_btnCriar != null)
                {
                    _btnCriar.Click -= value_btnCriar_Click;
                }

                _btnCriar = value;
                if (_btnCriar != null)
                {
                    _btnCriar.Click += value_btnCriar_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRemover")]
        private System.Windows.Forms.Button _btnRemover;

        /// <summary>
        /// Same rewiring, for btnRemover_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnRemover
        {
            get
            {
                return _btnRemover;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_btnRemover_Click;
                value_btnRemover_Click = new EventHandler(btnRemover_Click);
                if (_btnRemover != null)
                {
                    _btnRemover.Click -= value_btnRemover_Click;
                }

                _btnRemover = value;
                if (_btnRemover != null)
                {
                    _btnRemover.Click += value_btnRemover_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnLeads")]
        private System.Windows.Forms.Button _btnLeads;

        /// <summary>
        /// Same rewiring, for btnLeads_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnLeads
        {
            get
            {
                return _btnLeads;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_btnLeads_Click;
                value_btnLeads_Click = new EventHandler(btnLeads_Click);
                if (_btnLeads != null)
                {
                    _btnLeads.Click -= value_btnLeads_Click;
                }

                _btnLeads = value;
                if (_btnLeads != null)
                {
                    _btnLeads.Click += value_btnLeads_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("abrirwhatsapp")]
        private System.Windows.Forms.Button _abrirwhatsapp;

        /// <summary>
        /// Same rewiring, for abrirwhatsapp_Click, the open/close toggle.
        /// </summary>
        internal virtual System.Windows.Forms.Button abrirwhatsapp
        {
            get
            {
                return _abrirwhatsapp;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_abrirwhatsapp_Click;
                value_abrirwhatsapp_Click = new EventHandler(abrirwhatsapp_Click);
                if (_abrirwhatsapp != null)
                {
                    _abrirwhatsapp.Click -= value_abrirwhatsapp_Click;
                }

                _abrirwhatsapp = value;
                if (_abrirwhatsapp != null)
                {
                    _abrirwhatsapp.Click += value_abrirwhatsapp_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnExtrairLeads")]
        private System.Windows.Forms.Button _btnExtrairLeads;

        /// <summary>
        /// Same rewiring, for btnExtrairLeads_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnExtrairLeads
        {
            get
            {
                return _btnExtrairLeads;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_btnExtrairLeads_Click;
                value_btnExtrairLeads_Click = new EventHandler(btnExtrairLeads_Click);
                if (_btnExtrairLeads != null)
                {
                    _btnExtrairLeads.Click -= value_btnExtrairLeads_Click;
                }

                _btnExtrairLeads = value;
                if (_btnExtrairLeads != null)
                {
                    _btnExtrairLeads.Click += value_btnExtrairLeads_Click;
                }
            }
        }

        /// <summary>
        /// The title comes from the app name, which is also the caption of every message box in
        /// this form.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            Text = ModuleConfig.App.NameApp;
        }

        /// <summary>
        /// Show uses the default instance from MyProject.Forms. If that form was closed and
        /// disposed, Create__Instance__ makes a new one, so each click after a close opens a fresh
        /// window.
        /// </summary>
        private void btnExtrator_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.extrator_grupos.Show();
        }

        private void btnCriar_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.CreateGroups.Show();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.FrmRemove.Show();
        }

        private void btnLeads_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.FrmLeads.Show();
        }
    
        /// <summary>
        /// This is null until the first successful open. After a close it still points at the quit
        /// driver, because nothing resets it.
        /// </summary>
        private IWebDriver whatsapp;

        private void abrirwhatsapp_Click(object sender, EventArgs e)
        {
            // The ?? "" guards against null text. Any text other than the two labels, such as the
            // "Abrindo..." label, matches no case, so the click does nothing.
            switch (abrirwhatsapp.Text ?? "")
            {
                case "Abrir WhatsApp Web":
                    {
                        abrirwhatsapp.Text = "Abrindo WhatsApp Web...";
                        // The button stays disabled while the driver starts, and is re-enabled
                        // after both success and failure.
                        abrirwhatsapp.Enabled = false;
                        var service = ChromeDriverService.CreateDefaultService();
                        service.HideCommandPromptWindow = true;
                        var options = new ChromeOptions();
                        // This points Chrome at a fixed profile folder under the data path, so the
                        // WhatsApp Web login kept in that profile carries over between runs.
                        options.AddArguments("user-data-dir=" + configs.GetDataProfile() + @"\accounts\default");
                        try
                        {
                            // The driver is created before the label changes, so the button only
                            // reads "Fechar" once a session exists.
                            whatsapp = new ChromeDriver(service, options);
                            whatsapp.Navigate().GoToUrl("https://web.whatsapp.com");
                            abrirwhatsapp.Text = "Fechar WhatsApp Web";
                        }
                        catch (Exception ex)
                        {
                            // Any exception from starting Chrome or from navigating ends here. The
                            // label goes back to "Abrir" and the same "instance already open"
                            // message is shown, whatever the cause was. SetProjectError and
                            // ClearProjectError update and then reset VB's Err state around the
                            // message.
                            ProjectData.SetProjectError(ex);
                            abrirwhatsapp.Text = "Abrir WhatsApp Web";
                            Interaction.MsgBox("Não é possivel iniciar o navegador, já existe uma instância aberto.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
                            ProjectData.ClearProjectError();
                        }

                        abrirwhatsapp.Enabled = true;
                        break;
                    }
                case "Fechar WhatsApp Web":
                    {
                        try
                        {
                            // Errors from closing the window are swallowed. Quit in the finally
                            // block still ends the driver and its browser.
                            whatsapp.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        finally
                        {
                            whatsapp.Quit();
                        }

                        // The label is reset after Quit, so the next click takes the open branch
                        // again.
                        abrirwhatsapp.Text = "Abrir WhatsApp Web";
                        break;
                    }
            }
        }

        // Adds one "group,member" lead per member of the group open in WhatsApp Web.
        private void btnExtrairLeads_Click(object sender, EventArgs e)
        {
            try
            {
                // The group name is the title of the chat currently open. If no chat header
                // matches the selector, FindElement throws and the catch below shows the "open a
                // group" message.
                string grupo = whatsapp.FindElement(By.CssSelector("[data-testid='conversation-info-header-chat-title']")).Text;
                int total = 0;
                // The contacts come back as one comma-separated string. The cast works because the
                // session was created as a ChromeDriver. For example, "a, ,b" splits into "a", " "
                // and "b", and only "a" and "b" become leads.
                foreach (string membro in WA.GetGroupContacts((ChromeDriver)whatsapp).Split(','))
                {
                    // CompareString with a binary comparison against "" skips parts that are empty
                    // after trimming.
                    if (Operators.CompareString(membro.Trim(), "", false) != 0)
                    {
                        // No duplicate check is made, so extracting the same group twice adds its
                        // members twice.
                        Leads.Add(grupo + "," + membro.Trim());
                        total++;
                    }
                }

                // For example, two members in group "X" log "Leads extraídos do grupo X: 2".
                configs.gerarlogs("Leads extraídos do grupo " + grupo + ": " + Conversions.ToString(total));
            }
            catch (Exception ex)
            {
                // Any failure is reported as "no group open", including a session that was never
                // opened, where whatsapp is null.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("Abra um grupo no WhatsApp Web para extrair os leads.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
                ProjectData.ClearProjectError();
            }
        }
    }
}
