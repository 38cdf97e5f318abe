/*
 * Shows the application's license details in a small fixed window. On Load it points a license
 * helper object at the configured server's validation endpoint and calls its fetch method. It then
 * copies name, e-mail, key, category, status and software into the value labels, which otherwise
 * show "Não indentificado". Clicking the key label copies the key to the clipboard, and the bottom
 * button does the same before opening the configured license link. InitializeComponent builds the
 * controls and reaches them through properties, two of which hook their Click handlers when
 * assigned.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WhatsGruposPro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class licenciar : Form
    {
        /// <summary>
        /// Container of designer components, released in Dispose only when disposing is true.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Backing fields are hidden from the debugger and reached through the same-named
        /// properties below, which is where event wiring happens.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label27")]
        private Label _Label27;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label22")]
        private Label _Label22;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label21")]
        private Label _Label21;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label18")]
        private Label _Label18;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_nome")]
        private Label _lc_nome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_email")]
        private Label _lc_email;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_software")]
        private Label _lc_software;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_chave")]
        private Label _lc_chave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_data_vencimento")]
        private Label _lc_data_vencimento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_categoria")]
        private Label _lc_categoria;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lc_status")]
        private Label _lc_status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel3")]
        private Panel _Panel3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("iniciar_postagem")]
        private Button _iniciar_postagem;

        /// <summary>
        /// Load and FormClosing are hooked before InitializeComponent runs. The Click handlers are
        /// hooked later, inside InitializeComponent, when it assigns lc_chave and iniciar_postagem
        /// through their property setters.
        /// </summary>
        public licenciar()
        {
            Load += new EventHandler(licenciar_Load);
            FormClosing += new FormClosingEventHandler(licenciar_FormClosing);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally, so the form itself is still disposed even if disposing
            // the container throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates every control, then suspends layout so the property changes below do not each
        /// trigger a relayout. Panel1 is the green header with the title and picture. Panel3 holds
        /// a caption column at x=2 with value labels to its right, plus the full-width button at
        /// the bottom. Layout resumes at the end in reverse order of suspension.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(licenciar));
            Panel1 = new Panel();
            Label27 = new Label();
            PictureBox1 = new PictureBox();
            Label22 = new Label();
            Label21 = new Label();
            Label20 = new Label();
            Label19 = new Label();
            Label18 = new Label();
            Label17 = new Label();
            Label16 = new Label();
            lc_nome = new Label();
            lc_email = new Label();
            lc_software = new Label();
            lc_chave = new Label();
            lc_data_vencimento = new Label();
            lc_categoria = new Label();
            lc_status = new Label();
            Panel3 = new Panel();
            iniciar_postagem = new Button();
            Panel1.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            Panel3.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Panel1.BackColor = Color.DarkGreen;
            Panel1.Controls.Add(Label27);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Location = new Point(-3, -2);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(454, 63);
            Panel1.TabIndex = 0;
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Cursor = Cursors.Hand;
            Label27.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label27.ForeColor = SystemColors.ButtonHighlight;
            Label27.Location = new Point(47, 24);
            Label27.Name = "Label27";
            Label27.Size = new Size(65, 18);
            Label27.TabIndex = 3;
            Label27.Text = "Licença";
            // 
            // PictureBox1
            // 
            PictureBox1.Location = new Point(13, 15);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(36, 35);
            PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label22.Location = new Point(2, 13);
            Label22.Name = "Label22";
            Label22.Size = new Size(44, 15);
            Label22.TabIndex = 0;
            Label22.Text = "Nome:";
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label21.Location = new Point(2, 40);
            Label21.Name = "Label21";
            Label21.Size = new Size(46, 15);
            Label21.TabIndex = 1;
            Label21.Text = "E-mail:";
            //
            // Label20
            //
            Label20.AutoSize = true;
            Label20.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label20.Location = new Point(2, 65);
            Label20.Name = "Label20";
            Label20.Size = new Size(58, 15);
            Label20.TabIndex = 2;
            Label20.Text = "Software:";
            //
            // Label19
            //
            Label19.AutoSize = true;
            Label19.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label19.Location = new Point(2, 89);
            Label19.Name = "Label19";
            Label19.Size = new Size(109, 15);
            Label19.TabIndex = 3;
            Label19.Text = "Chave de Ativação:";
            //
            // Label18
            //
            Label18.AutoSize = true;
            Label18.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label18.Location = new Point(2, 113);
            Label18.Name = "Label18";
            Label18.Size = new Size(121, 15);
            Label18.TabIndex = 4;
            Label18.Text = "Data de Vencimento:";
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label17.Location = new Point(2, 136);
            Label17.Name = "Label17";
            Label17.Size = new Size(63, 15);
            Label17.TabIndex = 5;
            Label17.Text = "Categoria:";
            //
            // Label16
            //
            Label16.AutoSize = true;
            Label16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label16.Location = new Point(2, 158);
            Label16.Name = "Label16";
            Label16.Size = new Size(44, 15);
            Label16.TabIndex = 6;
            Label16.Text = "Status:";
            // 
            // lc_nome
            // 
            lc_nome.AutoSize = true;
            lc_nome.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_nome.Location = new Point(43, 15);
            lc_nome.Name = "lc_nome";
            lc_nome.Size = new Size(90, 13);
            lc_nome.TabIndex = 7;
            lc_nome.Text = "Não indentificado";
            // 
            // lc_email
            // 
            lc_email.AutoSize = true;
            lc_email.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_email.Location = new Point(45, 42);
            lc_email.Name = "lc_email";
            lc_email.Size = new Size(90, 13);
            lc_email.TabIndex = 8;
            lc_email.Text = "Não indentificado";
            //
            // lc_software
            //
            lc_software.AutoSize = true;
            lc_software.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_software.Location = new Point(57, 67);
            lc_software.Name = "lc_software";
            lc_software.Size = new Size(90, 13);
            lc_software.TabIndex = 9;
            lc_software.Text = "Não indentificado";
            //
            // lc_chave
            //
            lc_chave.AutoSize = true;
            lc_chave.Cursor = Cursors.Hand;
            lc_chave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lc_chave.Location = new Point(108, 91);
            lc_chave.Name = "lc_chave";
            lc_chave.Size = new Size(107, 13);
            lc_chave.TabIndex = 10;
            lc_chave.Text = "Não indentificado";
            //
            // lc_data_vencimento
            //
            lc_data_vencimento.AutoSize = true;
            lc_data_vencimento.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_data_vencimento.Location = new Point(120, 115);
            lc_data_vencimento.Name = "lc_data_vencimento";
            lc_data_vencimento.Size = new Size(90, 13);
            lc_data_vencimento.TabIndex = 11;
            lc_data_vencimento.Text = "Não indentificado";
            //
            // lc_categoria
            //
            lc_categoria.AutoSize = true;
            lc_categoria.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_categoria.Location = new Point(62, 138);
            lc_categoria.Name = "lc_categoria";
            lc_categoria.Size = new Size(90, 13);
            lc_categoria.TabIndex = 12;
            lc_categoria.Text = "Não indentificado";
            //
            // lc_status
            //
            lc_status.AutoSize = true;
            lc_status.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lc_status.Location = new Point(43, 160);
            lc_status.Name = "lc_status";
            lc_status.Size = new Size(90, 13);
            lc_status.TabIndex = 13;
            lc_status.Text = "Não indentificado";
            // 
            // Panel3
            // 
            Panel3.BorderStyle = BorderStyle.FixedSingle;
            Panel3.Controls.Add(iniciar_postagem);
            Panel3.Controls.Add(lc_status);
            Panel3.Controls.Add(lc_categoria);
            Panel3.Controls.Add(lc_data_vencimento);
            Panel3.Controls.Add(lc_chave);
            Panel3.Controls.Add(lc_software);
            Panel3.Controls.Add(lc_email);
            Panel3.Controls.Add(lc_nome);
            Panel3.Controls.Add(Label16);
            Panel3.Controls.Add(Label17);
            Panel3.Controls.Add(Label18);
            Panel3.Controls.Add(Label19);
            Panel3.Controls.Add(Label20);
            Panel3.Controls.Add(Label21);
            Panel3.Controls.Add(Label22);
            Panel3.Location = new Point(9, 68);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(416, 226);
            Panel3.TabIndex = 11;
            // 
            // iniciar_postagem
            // 
            iniciar_postagem.FlatStyle = FlatStyle.Popup;
            iniciar_postagem.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            iniciar_postagem.ForeColor = Color.Navy;
            iniciar_postagem.Location = new Point(5, 181);
            iniciar_postagem.Name = "iniciar_postagem";
            iniciar_postagem.Size = new Size(406, 34);
            iniciar_postagem.TabIndex = 14;
            iniciar_postagem.Text = "Solicitar Liberação da Licença";
            iniciar_postagem.UseVisualStyleBackColor = true;
            // 
            // licenciar
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.ButtonHighlight;
            ClientSize = new Size(433, 298);
            Controls.Add(Panel3);
            Controls.Add(Panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "licenciar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Licença";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((ISupportInitialize)PictureBox1).EndInit();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual Panel Panel1 { get => _Panel1; [MethodImpl(MethodImplOptions.Synchronized)] set => _Panel1 = value; }
        internal virtual Label Label27 { get => _Label27; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label27 = value; }
        internal virtual PictureBox PictureBox1 { get => _PictureBox1; [MethodImpl(MethodImplOptions.Synchronized)] set => _PictureBox1 = value; }
        internal virtual Label Label22 { get => _Label22; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label22 = value; }
        internal virtual Label Label21 { get => _Label21; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label21 = value; }
        internal virtual Label Label20 { get => _Label20; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label20 = value; }
        internal virtual Label Label19 { get => _Label19; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label19 = value; }
        internal virtual Label Label18 { get => _Label18; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label18 = value; }
        internal virtual Label Label17 { get => _Label17; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label17 = value; }
        internal virtual Label Label16 { get => _Label16; [MethodImpl(MethodImplOptions.Synchronized)] set => _Label16 = value; }
        internal virtual Label lc_nome { get => _lc_nome; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_nome = value; }
        internal virtual Label lc_email { get => _lc_email; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_email = value; }
        internal virtual Label lc_software { get => _lc_software; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_software = value; }

        /// <summary>
        /// Setter moves lc_chave_Click from the old label to the new one. The old label is detached
        /// before the field changes, so replacing the label never leaves two labels firing the
        /// handler, and assigning null only detaches.
        /// </summary>
        internal virtual Label lc_chave
        {
            get => _lc_chave;

            // Synchronized locks on the form instance, so two assignments cannot interleave their
            // detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = lc_chave_Click;
                Label lc_chave = _lc_chave;
                if (lc_chave != null)
                    lc_chave.Click -= value2;
                _lc_chave = value;
                lc_chave = _lc_chave;
                if (lc_chave != null)
                    lc_chave.Click += value2;
            }
        }

        internal virtual Label lc_data_vencimento { get => _lc_data_vencimento; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_data_vencimento = value; }
        internal virtual Label lc_categoria { get => _lc_categoria; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_categoria = value; }
        internal virtual Label lc_status { get => _lc_status; [MethodImpl(MethodImplOptions.Synchronized)] set => _lc_status = value; }
        internal virtual Panel Panel3 { get => _Panel3; [MethodImpl(MethodImplOptions.Synchronized)] set => _Panel3 = value; }

        /// <summary>
        /// Same rewiring as lc_chave, applied to the button and iniciar_postagem_Click.
        /// </summary>
        internal virtual Button iniciar_postagem
        {
            get => _iniciar_postagem;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = iniciar_postagem_Click;
                Button iniciar_postagem = _iniciar_postagem;
                if (iniciar_postagem != null)
                    iniciar_postagem.Click -= value2;
                _iniciar_postagem = value;
                iniciar_postagem = _iniciar_postagem;
                if (iniciar_postagem != null)
                    iniciar_postagem.Click += value2;
            }
        }

        /// <summary>
        /// Runs on the form's Load event before it is first shown, filling the value labels from
        /// the helper.
        /// </summary>
        private void licenciar_Load(object sender, EventArgs e)
        {
            // A new helper is created on each Load, so nothing fetched earlier carries over
            // between openings of the form.
            var metodo = new atlantasistemas.atlantasistemas();
            // The URL is the configured server base plus the validation path, ending at the
            // codigo_ativacao= parameter with no value supplied here.
            metodo.Set_URL_API(ConfigApp.AppConfig.ServerUrl + "/api/validar_licenca.php?codigo_ativacao=");
            // Every read below comes after this call, keeping the order set URL, call
            // Get_Data_Key, then call Get_Data or Get_Key.
            metodo.Get_Data_Key();
            // Each field is looked up by its key name and passed through Conversions.ToString
            // before it replaces the placeholder text.
            lc_nome.Text = Conversions.ToString(metodo.Get_Data("nome"));
            lc_email.Text = Conversions.ToString(metodo.Get_Data("email"));
            // The key comes from Get_Key rather than Get_Data, and this label text is what both
            // click handlers copy.
            lc_chave.Text = Conversions.ToString(metodo.Get_Key());
            lc_categoria.Text = Conversions.ToString(metodo.Get_Data("categoria"));
            lc_status.Text = Conversions.ToString(metodo.Get_Data("status"));
            lc_software.Text = Conversions.ToString(metodo.Get_Data("software"));
        }

        private void lc_chave_Click(object sender, EventArgs e)
        {
            // Passing true asks the clipboard to keep the text after the application exits.
            Clipboard.SetDataObject(lc_chave.Text, true);
            // The message box title is the configured application name.
            Interaction.MsgBox("Chave Copiada", MsgBoxStyle.Information, ModuleConfig.App.NameApp);
        }

        private void licenciar_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Puts the displayed key on the clipboard and confirms it before the configured license
        /// link is handed to Process.Start. Like lc_chave_Click, it copies whatever text the label
        /// currently shows.
        /// </summary>
        private void iniciar_postagem_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(lc_chave.Text, true);
            Interaction.MsgBox("Chave Copiada", MsgBoxStyle.Information, ModuleConfig.App.NameApp);
            Process.Start(ConfigApp.AppConfig.LinkLicense);
        }
    }
}
