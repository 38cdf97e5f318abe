using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
namespace WhatsGruposPro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class CreateGroups : Form
    {
        public CreateGroups()
        {
            base.Load += CreateGroups_Load;
            listadeGrupos = new ListBox();
            groupsCreated = default(decimal);
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
                if (disposing)
                    whatsapp?.Quit();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateGroups));
            this.Panel1 = new Panel();
            this.Label12 = new Label();
            this.Label11 = new Label();
            this.Panel2 = new Panel();
            this.Button1 = new Button();
            this.Label10 = new Label();
            this.RichTextBox1 = new RichTextBox();
            this.Label9 = new Label();
            this.Button2 = new Button();
            this.abrirwhatsapp = new Button();
            this.Label8 = new Label();
            this.PictureBox1 = new PictureBox();
            this.Label7 = new Label();
            this.CheckBox2 = new CheckBox();
            this.CheckBox1 = new CheckBox();
            this.Label6 = new Label();
            this.NumericUpDown2 = new NumericUpDown();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.NumericUpDown1 = new NumericUpDown();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.TextBox1 = new TextBox();
            this.Label1 = new Label();
            createGroup = new System.Windows.Forms.Timer(components);
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = Color.DarkGreen;
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Location = new Point(-4, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(703, 78);
            this.Panel1.TabIndex = 0;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label12.ForeColor = Color.White;
            this.Label12.Location = new Point(44, 43);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(201, 15);
            this.Label12.TabIndex = 21;
            this.Label12.Text = "Crie seus grupos para lançamentos";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new Font("Impact", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label11.ForeColor = SystemColors.ButtonHighlight;
            this.Label11.Location = new Point(26, 20);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(257, 23);
            this.Label11.TabIndex = 3;
            this.Label11.Text = "Criador de Grupos de WhatsApp";
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.Button1);
            this.Panel2.Controls.Add(this.Label10);
            this.Panel2.Controls.Add(this.RichTextBox1);
            this.Panel2.Controls.Add(this.Label9);
            this.Panel2.Controls.Add(this.Button2);
            this.Panel2.Controls.Add(this.abrirwhatsapp);
            this.Panel2.Controls.Add(this.Label8);
            this.Panel2.Controls.Add(this.PictureBox1);
            this.Panel2.Controls.Add(this.Label7);
            this.Panel2.Controls.Add(this.CheckBox2);
            this.Panel2.Controls.Add(this.CheckBox1);
            this.Panel2.Controls.Add(this.Label6);
            this.Panel2.Controls.Add(this.NumericUpDown2);
            this.Panel2.Controls.Add(this.Label5);
            this.Panel2.Controls.Add(this.Label4);
            this.Panel2.Controls.Add(this.NumericUpDown1);
            this.Panel2.Controls.Add(this.Label3);
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Controls.Add(this.TextBox1);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Location = new Point(6, 84);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(677, 469);
            this.Panel2.TabIndex = 1;
            // 
            // Button1
            // 
            this.Button1.BackColor = Color.DarkGreen;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.FlatStyle = FlatStyle.Flat;
            this.Button1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Button1.ForeColor = Color.White;
            this.Button1.Location = new Point(19, 418);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(638, 38);
            this.Button1.TabIndex = 20;
            this.Button1.Text = "Salvar Lista de Grupos de Criados";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label10.Location = new Point(20, 77);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(65, 15);
            this.Label10.TabIndex = 19;
            this.Label10.Text = "Descrição:";
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Location = new Point(19, 95);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new Size(296, 55);
            this.RichTextBox1.TabIndex = 18;
            this.RichTextBox1.Text = "";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label9.Location = new Point(20, 34);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(98, 15);
            this.Label9.TabIndex = 17;
            this.Label9.Text = "Nome do Grupo:";
            // 
            // Button2
            // 
            this.Button2.BackColor = Color.DarkGreen;
            this.Button2.FlatAppearance.BorderSize = 0;
            this.Button2.FlatStyle = FlatStyle.Flat;
            this.Button2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Button2.ForeColor = Color.White;
            this.Button2.Location = new Point(19, 374);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(638, 38);
            this.Button2.TabIndex = 16;
            this.Button2.Text = "Iniciar Criação de Grupos";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // abrirwhatsapp
            // 
            this.abrirwhatsapp.BackColor = Color.Red;
            this.abrirwhatsapp.FlatAppearance.BorderSize = 0;
            this.abrirwhatsapp.FlatStyle = FlatStyle.Flat;
            this.abrirwhatsapp.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.abrirwhatsapp.ForeColor = Color.White;
            this.abrirwhatsapp.Location = new Point(340, 180);
            this.abrirwhatsapp.Name = "abrirwhatsapp";
            this.abrirwhatsapp.Size = new Size(317, 38);
            this.abrirwhatsapp.TabIndex = 15;
            this.abrirwhatsapp.Text = "Abrir WhatsApp Web";
            this.abrirwhatsapp.UseVisualStyleBackColor = false;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label8.Location = new Point(337, 161);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(168, 16);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "4 - Conectar um WhatsApp:";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Cursor = Cursors.Hand;
            this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new Point(19, 180);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(296, 175);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 13;
            this.PictureBox1.TabStop = false;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label7.Location = new Point(16, 161);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(157, 16);
            this.Label7.TabIndex = 12;
            this.Label7.Text = "3 - Escolha uma imagem:";
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.CheckBox2.Location = new Point(344, 120);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new Size(234, 19);
            this.CheckBox2.TabIndex = 11;
            this.CheckBox2.Text = "Somente admins pode alterar o grupo";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.CheckBox1.Location = new Point(344, 95);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new Size(188, 19);
            this.CheckBox1.TabIndex = 10;
            this.CheckBox1.Text = "Somente admins pode postar";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label6.Location = new Point(563, 68);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(68, 15);
            this.Label6.TabIndex = 9;
            this.Label6.Text = "dos grupos";
            // 
            // NumericUpDown2
            // 
            this.NumericUpDown2.Location = new Point(523, 68);
            this.NumericUpDown2.Name = "NumericUpDown2";
            this.NumericUpDown2.Size = new Size(39, 20);
            this.NumericUpDown2.TabIndex = 8;
            this.NumericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label5.Location = new Point(341, 68);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(185, 15);
            this.Label5.TabIndex = 7;
            this.Label5.Text = "Começar a contagem a parti de: ";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label4.Location = new Point(424, 42);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(47, 15);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Grupos";
            // 
            // NumericUpDown1
            // 
            this.NumericUpDown1.Location = new Point(378, 40);
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new Size(44, 20);
            this.NumericUpDown1.TabIndex = 5;
            this.NumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label3.Location = new Point(341, 42);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(39, 15);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Criar: ";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label2.Location = new Point(337, 16);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(180, 16);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "2 - Configurações do Grupos:";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new Point(19, 52);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(296, 20);
            this.TextBox1.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label1.Location = new Point(16, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(292, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "1 - Escolha um nome/descrição para os grupos:";
            // 
            // CreateGroups
            // 
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.ClientSize = new Size(689, 565);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateGroups";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Criador de Grupos de WhatsApp";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).EndInit();
            this.ResumeLayout(false);
        }

        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private Panel _Panel2;

        internal virtual Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = PictureBox1_Click;
                if (_PictureBox1 is not null)
                {
                    _PictureBox1.Click -= obj;
                }

                _PictureBox1 = value;
                if (_PictureBox1 is not null)
                {
                    _PictureBox1.Click += obj;
                }
            }
        }

        private Label _Label7;

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        private CheckBox _CheckBox2;

        internal virtual CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        private CheckBox _CheckBox1;

        internal virtual CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        private Label _Label6;

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private NumericUpDown _NumericUpDown2;

        internal virtual NumericUpDown NumericUpDown2
        {
            get
            {
                return _NumericUpDown2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown2 = value;
            }
        }

        private Label _Label5;

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private NumericUpDown _NumericUpDown1;

        internal virtual NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown1 = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label9;

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button2_Click;
                if (_Button2 is not null)
                {
                    _Button2.Click -= obj;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += obj;
                }
            }
        }

        private Button _abrirwhatsapp;

        internal virtual Button abrirwhatsapp
        {
            get
            {
                return _abrirwhatsapp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = abrirwhatsapp_Click;
                if (_abrirwhatsapp is not null)
                {
                    _abrirwhatsapp.Click -= obj;
                }

                _abrirwhatsapp = value;
                if (_abrirwhatsapp is not null)
                {
                    _abrirwhatsapp.Click += obj;
                }
            }
        }

        private Label _Label8;

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        private Label _Label10;

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        private RichTextBox _RichTextBox1;

        internal virtual RichTextBox RichTextBox1
        {
            get
            {
                return _RichTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox1 = value;
            }
        }

        private System.Windows.Forms.Timer _createGroup;

        internal virtual System.Windows.Forms.Timer createGroup
        {
            get
            {
                return _createGroup;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = createGroup_Tick;
                if (_createGroup is not null)
                {
                    _createGroup.Tick -= obj;
                }

                _createGroup = value;
                if (_createGroup is not null)
                {
                    _createGroup.Tick += obj;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button1_Click;
                if (_Button1 is not null)
                {
                    _Button1.Click -= obj;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += obj;
                }
            }
        }

        private Label _Label12;

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        private Label _Label11;

        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            var OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Title = "Escolha uma imagem";
            OpenFileDialog.ShowDialog();
            urifile = OpenFileDialog.FileName;
            PictureBox1.ImageLocation = urifile;
        }

        private string urifile;

        private IWebDriver whatsapp;

        private void abrirwhatsapp_Click(object sender, EventArgs e)
        {
            string _switch = abrirwhatsapp.Text;
            if (Operators.CompareString(_switch, "Abrir WhatsApp Web", false) == 0)
            {
                abrirwhatsapp.Text = "Abrindo WhatsApp Web...";
                abrirwhatsapp.Enabled = false;
                var service = ChromeDriverService.CreateDefaultService();
                service.HideCommandPromptWindow = true;
                var options = new ChromeOptions();
                options.AddArguments("user-data-dir=" + configs.GetDataProfile() + "\\accounts\\default");

                try
                {
                    whatsapp = new ChromeDriver(service, options);
                    try
                    {
                        whatsapp.Navigate().GoToUrl("https://web.whatsapp.com");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    abrirwhatsapp.Text = "Fechar WhatsApp Web";
                    abrirwhatsapp.Enabled = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    abrirwhatsapp.Text = "Abrir WhatsApp Web";
                    abrirwhatsapp.Enabled = true;
                    Interaction.MsgBox("Não é possivel iniciar o navegador, já existe uma instância aberto.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
                    ProjectData.ClearProjectError();
                }
            }
            else if (Operators.CompareString(_switch, "Fechar WhatsApp Web", false) == 0)
            {
                abrirwhatsapp.Text = "Fechando WhatsApp Web...";
                abrirwhatsapp.Enabled = false;
                try
                {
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
                abrirwhatsapp.Text = "Abrir WhatsApp Web";
                abrirwhatsapp.Enabled = true;
            }
        }

        private string linkGroup;
        private ListBox listadeGrupos;
        private decimal groupsCreated;
        private void createGroup_Tick(object sender, EventArgs e)
        {
            createGroup.Stop();
            try
            {
                whatsapp.FindElements(By.CssSelector("[data-icon='menu']"))[0].Click();
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='mi-new-group menu-item']")).Click();
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='inputarea']")).SendKeys(contact);
                Thread.Sleep(600);
                whatsapp.FindElements(By.CssSelector("span.ggj6brxn.gfz4du6o.r7fjleex.g0rxnol2.lhj4utae.le5p0ye3"))[0].Click();
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='arrow-forward']")).Click();
                Thread.Sleep(500);
                whatsapp.FindElements(By.CssSelector("input[type=file]"))[0].SendKeys(urifile);
                Thread.Sleep(500);
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                whatsapp.FindElement(By.CssSelector("[data-testid='crop-tool-zoom-out']")).Click();
                Thread.Sleep(1000);
                whatsapp.FindElement(By.CssSelector("[data-testid='checkmark-large']")).Click();
                Thread.Sleep(1000);
                whatsapp.FindElement(By.CssSelector("[data-testid='text-input']")).SendKeys(TextBox1.Text + " #" + NumericUpDown2.Value.ToString());
                NumericUpDown2.Value = decimal.Add(NumericUpDown2.Value, decimal.One);
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='create-group-btn']")).Click();
                Thread.Sleep(3000);
                whatsapp.FindElement(By.CssSelector("[data-testid='conversation-info-header-chat-title']")).Click();
                Thread.Sleep(700);
                var js = (IJavaScriptExecutor)whatsapp;
                js.ExecuteScript("document.querySelectorAll('span._2MviD')[1].click()");
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='group-info-drawer-description-title-input']")).SendKeys(RichTextBox1.Text);
                Thread.Sleep(500);
                whatsapp.FindElement(By.CssSelector("[data-testid='checkmark']")).Click();
                Thread.Sleep(600);
                if (CheckBox1.Checked | CheckBox2.Checked)
                {
                    whatsapp.FindElement(By.CssSelector("[data-testid='group-settings-row']")).Click();
                    if (CheckBox1.Checked)
                    {
                        whatsapp.FindElement(By.CssSelector("[data-testid='announcement-setting']")).Click();
                        Thread.Sleep(500);
                        whatsapp.FindElement(By.CssSelector("[data-testid='option-1']")).Click();
                        Thread.Sleep(500);
                        whatsapp.FindElements(By.CssSelector("[data-testid='content']"))[1].Click();
                    }

                    if (CheckBox2.Checked)
                    {
                        whatsapp.FindElement(By.CssSelector("[data-testid='restricted-setting']")).Click();
                        Thread.Sleep(500);
                        whatsapp.FindElement(By.CssSelector("[data-testid='option-1']")).Click();
                        Thread.Sleep(500);
                        whatsapp.FindElements(By.CssSelector("[data-testid='content']"))[1].Click();
                    }

                    Thread.Sleep(500);
                    whatsapp.FindElements(By.CssSelector("[data-testid='back']"))[1].Click();
                }

                whatsapp.FindElement(By.CssSelector("#app > div > div > div._2Ts6i._1xFRo > span > div > span > div > div > div > section > div.gsqs0kct.oauresqk.efgp0a3n.tio0brup.g0rxnol2.tvf2evcx.oq44ahr5.lb5m6g5c.brac1wpa.lkjmyc96.i4pc7asj.bcymb0na.przvwfww.e8k79tju > div.tt8xd2xn.dl6j7rsh.mpdn4nr2.avk8rzj1 > div:nth-child(2) > div._8nE1Y > div > div")).Click();
                Thread.Sleep(2000);
                linkGroup = whatsapp.FindElement(By.CssSelector("#group-invite-link-anchor > span")).Text;
                listadeGrupos.Items.Add(linkGroup);
                groupsCreated = decimal.Add(groupsCreated, decimal.One);
                if (decimal.Compare(groupsCreated, NumericUpDown1.Value) >= 0)
                {
                    Button2.PerformClick();
                    return;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Console.WriteLine(ex.ToString());
                ProjectData.ClearProjectError();
            }

            createGroup.Start();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (abrirwhatsapp.Text.Contains("Abrir"))
            {
                Interaction.MsgBox("Não possivel é iniciar sem conectar o WhatsApp", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
            }
            else if (Operators.CompareString(urifile, "", false) == 0)
            {
                Interaction.MsgBox("Imagem não carregada para colocar no grupo", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
            }
            else
            {
                if (Operators.CompareString(TextBox1.Text, "", false) == 0)
                {
                    Interaction.MsgBox("Insira um nome de grupo", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
                    return;
                }

                string _switch = Button2.Text;
                if (Operators.CompareString(_switch, "Iniciar Criação de Grupos", false) == 0)
                {
                    contact = Interaction.InputBox("Informe um nome ou número de WhatsApp para colocar no grupo:", ModuleConfig.App.NameApp);
                    Button2.Text = "Parar Criação de Grupos";
                    groupsCreated = 0m;
                    createGroup.Start();
                }
                else if (Operators.CompareString(_switch, "Parar Criação de Grupos", false) == 0)
                {
                    Button2.Text = "Iniciar Criação de Grupos";
                    createGroup.Stop();
                }
            }
        }

        private string contact;

        private void Button1_Click(object sender, EventArgs e)
        {
            var SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            SaveFileDialog.FileName = "Grupos";
            SaveFileDialog.Filter = "TXT - Bloco de Notas|*.txt";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var strWriter = new StreamWriter(SaveFileDialog.FileName);
                var enumerator = listadeGrupos.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    object s = enumerator.Current;
                    strWriter.WriteLine(RuntimeHelpers.GetObjectValue(s));
                }

                strWriter.Flush();
                strWriter.Close();
                Interaction.MsgBox("Exportação Concluída", MsgBoxStyle.Information, ModuleConfig.App.NameApp);
            }
        }

        private void CreateGroups_Load(object sender, EventArgs e)
        {
        }
    }
}
