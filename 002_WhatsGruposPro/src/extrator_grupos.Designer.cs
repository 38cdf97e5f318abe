namespace WhatsGruposPro;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class extrator_grupos : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            if (disposing)
                google?.Quit();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Panel _Panel1;
    internal System.Windows.Forms.Panel Panel1
    {
        get
        {
            return this._Panel1;
        }
        set
        {
            this._Panel1 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.TextBox _palavra_chave;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.TextBox palavra_chave
    {
        get
        {
            return this._palavra_chave;
        }
        set
        {
            this._palavra_chave = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Button _enviar;
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.Button enviar
    {
        get
        {
            return this._enviar;
        }
        set
        {
            System.EventHandler obj = this.enviar_Click;
            if (this._enviar is not null)
            {
                this._enviar.Click -= obj;
            }

            this._enviar = value;
            if (this._enviar is not null)
            {
                this._enviar.Click += obj;
            }
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label1;
    internal System.Windows.Forms.Label Label1
    {
        get
        {
            return this._Label1;
        }
        set
        {
            this._Label1 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Timer _extrair;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.Timer extrair
    {
        get
        {
            return this._extrair;
        }
        set
        {
            System.EventHandler obj = this.extrair_Tick;
            if (this._extrair is not null)
            {
                this._extrair.Tick -= obj;
            }

            this._extrair = value;
            if (this._extrair is not null)
            {
                this._extrair.Tick += obj;
            }
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.RichTextBox _html;
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.RichTextBox html
    {
        get
        {
            return this._html;
        }
        set
        {
            this._html = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Panel _Panel2;
    internal System.Windows.Forms.Panel Panel2
    {
        get
        {
            return this._Panel2;
        }
        set
        {
            this._Panel2 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.WebBrowser _ext_grupos1;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.WebBrowser ext_grupos1
    {
        get
        {
            return this._ext_grupos1;
        }
        set
        {
            this._ext_grupos1 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label2;
    internal System.Windows.Forms.Label Label2
    {
        get
        {
            return this._Label2;
        }
        set
        {
            this._Label2 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.ComboBox _uf;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.ComboBox uf
    {
        get
        {
            return this._uf;
        }
        set
        {
            this._uf = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Button _abrir_google;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.Button abrir_google
    {
        get
        {
            return this._abrir_google;
        }
        set
        {
            System.EventHandler obj = this.abrir_google_Click;
            if (this._abrir_google is not null)
            {
                this._abrir_google.Click -= obj;
            }

            this._abrir_google = value;
            if (this._abrir_google is not null)
            {
                this._abrir_google.Click += obj;
            }
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Button _Button1;
    internal System.Windows.Forms.Button Button1
    {
        get
        {
            return this._Button1;
        }
        set
        {
            System.EventHandler obj = this.Button1_Click;
            if (this._Button1 is not null)
            {
                this._Button1.Click -= obj;
            }

            this._Button1 = value;
            if (this._Button1 is not null)
            {
                this._Button1.Click += obj;
            }
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label12;
    internal System.Windows.Forms.Label Label12
    {
        get
        {
            return this._Label12;
        }
        set
        {
            this._Label12 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label11;
    internal System.Windows.Forms.Label Label11
    {
        get
        {
            return this._Label11;
        }
        set
        {
            this._Label11 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.StatusStrip _StatusStrip1;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.StatusStrip StatusStrip1
    {
        get
        {
            return this._StatusStrip1;
        }
        set
        {
            this._StatusStrip1 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
    {
        get
        {
            return this._ToolStripStatusLabel1;
        }
        set
        {
            this._ToolStripStatusLabel1 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.ToolStripStatusLabel _qtd;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.ToolStripStatusLabel qtd
    {
        get
        {
            return this._qtd;
        }
        set
        {
            this._qtd = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label4;
    internal System.Windows.Forms.Label Label4
    {
        get
        {
            return this._Label4;
        }
        set
        {
            this._Label4 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.TextBox _city;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.TextBox city
    {
        get
        {
            return this._city;
        }
        set
        {
            this._city = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label3;
    internal System.Windows.Forms.Label Label3
    {
        get
        {
            return this._Label3;
        }
        set
        {
            this._Label3 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.ComboBox _origem;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.ComboBox origem
    {
        get
        {
            return this._origem;
        }
        set
        {
            this._origem = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Label _Label5;
    internal System.Windows.Forms.Label Label5
    {
        get
        {
            return this._Label5;
        }
        set
        {
            this._Label5 = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.ListBox _lista;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.ListBox lista
    {
        get
        {
            return this._lista;
        }
        set
        {
            this._lista = value;
        }
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Windows.Forms.Button _Button2;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal System.Windows.Forms.Button Button2
    {
        get
        {
            return this._Button2;
        }
        set
        {
            System.EventHandler obj = this.Button2_Click;
            if (this._Button2 is not null)
            {
                this._Button2.Click -= obj;
            }

            this._Button2 = value;
            if (this._Button2 is not null)
            {
                this._Button2.Click += obj;
            }
        }
    }
    
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(extrator_grupos));
        this.Panel1 = new System.Windows.Forms.Panel();
        this.Label12 = new System.Windows.Forms.Label();
        this.Label11 = new System.Windows.Forms.Label();
        this.ext_grupos1 = new System.Windows.Forms.WebBrowser();
        this.palavra_chave = new System.Windows.Forms.TextBox();
        this.enviar = new System.Windows.Forms.Button();
        this.Label1 = new System.Windows.Forms.Label();
        this.extrair = new System.Windows.Forms.Timer(this.components);
        this.html = new System.Windows.Forms.RichTextBox();
        this.Panel2 = new System.Windows.Forms.Panel();
        this.Label5 = new System.Windows.Forms.Label();
        this.lista = new System.Windows.Forms.ListBox();
        this.Label4 = new System.Windows.Forms.Label();
        this.city = new System.Windows.Forms.TextBox();
        this.Button1 = new System.Windows.Forms.Button();
        this.abrir_google = new System.Windows.Forms.Button();
        this.Label3 = new System.Windows.Forms.Label();
        this.Label2 = new System.Windows.Forms.Label();
        this.origem = new System.Windows.Forms.ComboBox();
        this.uf = new System.Windows.Forms.ComboBox();
        this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
        this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.qtd = new System.Windows.Forms.ToolStripStatusLabel();
        this.Button2 = new System.Windows.Forms.Button();
        this.Panel1.SuspendLayout();
        this.Panel2.SuspendLayout();
        this.StatusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // Panel1
        // 
        this.Panel1.BackColor = System.Drawing.Color.DarkSlateGray;
        this.Panel1.Controls.Add(this.Label12);
        this.Panel1.Controls.Add(this.Label11);
        this.Panel1.Controls.Add(this.ext_grupos1);
        this.Panel1.Location = new System.Drawing.Point(-1, -6);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(645, 64);
        this.Panel1.TabIndex = 2;
        // 
        // Label12
        // 
        this.Label12.AutoSize = true;
        this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.Label12.ForeColor = System.Drawing.Color.White;
        this.Label12.Location = new System.Drawing.Point(21, 35);
        this.Label12.Name = "Label12";
        this.Label12.Size = new System.Drawing.Size(180, 15);
        this.Label12.TabIndex = 25;
        this.Label12.Text = "Extrai grupos por Palavra-chave";
        // 
        // Label11
        // 
        this.Label11.AutoSize = true;
        this.Label11.Font = new System.Drawing.Font("Impact", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.Label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
        this.Label11.Location = new System.Drawing.Point(14, 12);
        this.Label11.Name = "Label11";
        this.Label11.Size = new System.Drawing.Size(258, 23);
        this.Label11.TabIndex = 24;
        this.Label11.Text = "Extrator de Grupos de WhatsApp";
        // 
        // ext_grupos1
        // 
        this.ext_grupos1.Location = new System.Drawing.Point(653, 38);
        this.ext_grupos1.MinimumSize = new System.Drawing.Size(20, 20);
        this.ext_grupos1.Name = "ext_grupos1";
        this.ext_grupos1.ScriptErrorsSuppressed = true;
        this.ext_grupos1.Size = new System.Drawing.Size(30, 23);
        this.ext_grupos1.TabIndex = 22;
        // 
        // palavra_chave
        // 
        this.palavra_chave.Location = new System.Drawing.Point(10, 23);
        this.palavra_chave.Name = "palavra_chave";
        this.palavra_chave.Size = new System.Drawing.Size(209, 20);
        this.palavra_chave.TabIndex = 4;
        // 
        // enviar
        // 
        this.enviar.BackColor = System.Drawing.Color.Red;
        this.enviar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.enviar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.enviar.ForeColor = System.Drawing.Color.White;
        this.enviar.Location = new System.Drawing.Point(10, 86);
        this.enviar.Name = "enviar";
        this.enviar.Size = new System.Drawing.Size(607, 32);
        this.enviar.TabIndex = 20;
        this.enviar.Text = "Iniciar Extração";
        this.enviar.UseVisualStyleBackColor = false;
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Location = new System.Drawing.Point(5, 7);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(80, 13);
        this.Label1.TabIndex = 21;
        this.Label1.Text = "Palavra-Chave:";
        // 
        // html
        // 
        this.html.Location = new System.Drawing.Point(87, 142);
        this.html.Name = "html";
        this.html.Size = new System.Drawing.Size(383, 13);
        this.html.TabIndex = 23;
        this.html.Text = "";
        // 
        // Panel2
        // 
        this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Panel2.Controls.Add(this.Button2);
        this.Panel2.Controls.Add(this.Label5);
        this.Panel2.Controls.Add(this.lista);
        this.Panel2.Controls.Add(this.Label4);
        this.Panel2.Controls.Add(this.city);
        this.Panel2.Controls.Add(this.Button1);
        this.Panel2.Controls.Add(this.abrir_google);
        this.Panel2.Controls.Add(this.Label3);
        this.Panel2.Controls.Add(this.Label2);
        this.Panel2.Controls.Add(this.origem);
        this.Panel2.Controls.Add(this.uf);
        this.Panel2.Controls.Add(this.enviar);
        this.Panel2.Controls.Add(this.Label1);
        this.Panel2.Controls.Add(this.palavra_chave);
        this.Panel2.Location = new System.Drawing.Point(6, 69);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new System.Drawing.Size(628, 462);
        this.Panel2.TabIndex = 24;
        // 
        // Label5
        // 
        this.Label5.AutoSize = true;
        this.Label5.Location = new System.Drawing.Point(7, 163);
        this.Label5.Name = "Label5";
        this.Label5.Size = new System.Drawing.Size(84, 13);
        this.Label5.TabIndex = 31;
        this.Label5.Text = "Lista de Grupos:";
        // 
        // lista
        // 
        this.lista.FormattingEnabled = true;
        this.lista.Location = new System.Drawing.Point(10, 182);
        this.lista.Name = "lista";
        this.lista.Size = new System.Drawing.Size(607, 212);
        this.lista.TabIndex = 30;
        // 
        // Label4
        // 
        this.Label4.AutoSize = true;
        this.Label4.Location = new System.Drawing.Point(449, 7);
        this.Label4.Name = "Label4";
        this.Label4.Size = new System.Drawing.Size(43, 13);
        this.Label4.TabIndex = 29;
        this.Label4.Text = "Cidade:";
        // 
        // city
        // 
        this.city.Location = new System.Drawing.Point(450, 22);
        this.city.Name = "city";
        this.city.Size = new System.Drawing.Size(167, 20);
        this.city.TabIndex = 28;
        // 
        // Button1
        // 
        this.Button1.BackColor = System.Drawing.Color.DarkSlateGray;
        this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.Button1.ForeColor = System.Drawing.Color.White;
        this.Button1.Location = new System.Drawing.Point(10, 415);
        this.Button1.Name = "Button1";
        this.Button1.Size = new System.Drawing.Size(607, 32);
        this.Button1.TabIndex = 27;
        this.Button1.Text = "Salvar Lista de Grupos de WhatsApp";
        this.Button1.UseVisualStyleBackColor = false;
        // 
        // abrir_google
        // 
        this.abrir_google.BackColor = System.Drawing.Color.DarkSlateGray;
        this.abrir_google.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.abrir_google.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.abrir_google.ForeColor = System.Drawing.Color.White;
        this.abrir_google.Location = new System.Drawing.Point(10, 48);
        this.abrir_google.Name = "abrir_google";
        this.abrir_google.Size = new System.Drawing.Size(607, 32);
        this.abrir_google.TabIndex = 25;
        this.abrir_google.Text = "Abrir Google";
        this.abrir_google.UseVisualStyleBackColor = false;
        // 
        // Label3
        // 
        this.Label3.AutoSize = true;
        this.Label3.Location = new System.Drawing.Point(226, 6);
        this.Label3.Name = "Label3";
        this.Label3.Size = new System.Drawing.Size(43, 13);
        this.Label3.TabIndex = 24;
        this.Label3.Text = "Origem:";
        // 
        // Label2
        // 
        this.Label2.AutoSize = true;
        this.Label2.Location = new System.Drawing.Point(356, 7);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(24, 13);
        this.Label2.TabIndex = 24;
        this.Label2.Text = "UF:";
        // 
        // origem
        // 
        this.origem.FormattingEnabled = true;
        this.origem.Items.AddRange(new object[] { "facebook.com", "instagram.com", "twitter.com", "pinterest.com" });
        this.origem.Location = new System.Drawing.Point(225, 22);
        this.origem.Name = "origem";
        this.origem.Size = new System.Drawing.Size(123, 21);
        this.origem.TabIndex = 23;
        this.origem.Text = "facebook.com";
        // 
        // uf
        // 
        this.uf.FormattingEnabled = true;
        this.uf.Items.AddRange(new object[] { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO" });
        this.uf.Location = new System.Drawing.Point(356, 22);
        this.uf.Name = "uf";
        this.uf.Size = new System.Drawing.Size(88, 21);
        this.uf.TabIndex = 23;
        // 
        // StatusStrip1
        // 
        this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripStatusLabel1, this.qtd });
        this.StatusStrip1.Location = new System.Drawing.Point(0, 537);
        this.StatusStrip1.Name = "StatusStrip1";
        this.StatusStrip1.Size = new System.Drawing.Size(638, 22);
        this.StatusStrip1.SizingGrip = false;
        this.StatusStrip1.TabIndex = 25;
        this.StatusStrip1.Text = "StatusStrip1";
        // 
        // ToolStripStatusLabel1
        // 
        this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
        this.ToolStripStatusLabel1.Size = new System.Drawing.Size(99, 17);
        this.ToolStripStatusLabel1.Text = "Grupos Extraídos:";
        // 
        // qtd
        // 
        this.qtd.Name = "qtd";
        this.qtd.Size = new System.Drawing.Size(13, 17);
        this.qtd.Text = "0";
        // 
        // Button2
        // 
        this.Button2.BackColor = System.Drawing.Color.DarkSlateGray;
        this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.Button2.ForeColor = System.Drawing.Color.White;
        this.Button2.Location = new System.Drawing.Point(10, 124);
        this.Button2.Name = "Button2";
        this.Button2.Size = new System.Drawing.Size(607, 32);
        this.Button2.TabIndex = 32;
        this.Button2.Text = "Filtrar Grupos";
        this.Button2.UseVisualStyleBackColor = false;
        // 
        // extrator_grupos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        this.ClientSize = new System.Drawing.Size(638, 559);
        this.Controls.Add(this.StatusStrip1);
        this.Controls.Add(this.Panel1);
        this.Controls.Add(this.Panel2);
        this.Controls.Add(this.html);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "extrator_grupos";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Extrator de Grupos de WhatsApp";
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        this.Panel2.ResumeLayout(false);
        this.Panel2.PerformLayout();
        this.StatusStrip1.ResumeLayout(false);
        this.StatusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
