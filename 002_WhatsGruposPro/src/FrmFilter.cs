/*
 * Loads invite links from a text file into the lista grid, then checks each one in a Chrome
 * session and sorts it into lista2 (heading text and link) or lista3 (link only). Each list can
 * then be saved to a text file. A single button both starts a scan and stops it, using its own
 * caption as the run state. The filterGroups loop and the Stop branch of Button3_Click share the
 * IsStop flag, and they talk to each other through Application.DoEvents. The whatsapp driver is
 * created by filterGroups and closed by StopFilter, so StopFilter needs a run to have set that
 * field first.
 */
using atlantasistemas;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using WhatsGruposPro.My;

namespace WhatsGruposPro
{
	/// <summary>
	/// Form that imports invite links into lista, sorts them into valid (lista2) and invalid
	/// (lista3) with a Chrome session, and exports either list to a text file.
	/// </summary>
	[DesignerGenerated]
	public class FrmFilter : Form
	{
		/// <summary>
		/// The finally block makes base.Dispose run even when disposing the components container
		/// throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds three grids: lista has one link column, lista2 has name and link columns, and
		/// lista3 has one link column. It also builds the buttons and a status strip whose three
		/// counters start at "0". Assigning Button1 to Button4 and Panel1 through their properties
		/// is what attaches their Click and Paint handlers. The SuspendLayout and ResumeLayout
		/// pairs hold back layout until every child is added.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFilter));
			this.Panel2 = new Panel();
			this.Button4 = new Button();
			this.Label5 = new Label();
			this.lista3 = new DataGridView();
			this.DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.Button1 = new Button();
			this.Label4 = new Label();
			this.lista2 = new DataGridView();
			this.nome = new DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label1 = new Label();
			this.limpar_grupos = new Label();
			this.Label10 = new Label();
			this.Button3 = new Button();
			this.Button2 = new Button();
			this.lista = new DataGridView();
			this.link = new DataGridViewTextBoxColumn();
			this.Panel1 = new Panel();
			this.Label12 = new Label();
			this.Label11 = new Label();
			this.StatusStrip1 = new StatusStrip();
			this.ToolStripStatusLabel1 = new ToolStripStatusLabel();
			this.qtdgrupos = new ToolStripStatusLabel();
			this.ToolStripStatusLabel3 = new ToolStripStatusLabel();
			this.qtdvalidos = new ToolStripStatusLabel();
			this.ToolStripStatusLabel2 = new ToolStripStatusLabel();
			this.qtdinvalidos = new ToolStripStatusLabel();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lista3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lista2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lista).BeginInit();
			this.Panel1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.Panel2.BorderStyle = BorderStyle.FixedSingle;
			this.Panel2.Controls.Add(this.Button4);
			this.Panel2.Controls.Add(this.Label5);
			this.Panel2.Controls.Add(this.lista3);
			this.Panel2.Controls.Add(this.Button1);
			this.Panel2.Controls.Add(this.Label4);
			this.Panel2.Controls.Add(this.lista2);
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Controls.Add(this.Label3);
			this.Panel2.Controls.Add(this.Label1);
			this.Panel2.Controls.Add(this.limpar_grupos);
			this.Panel2.Controls.Add(this.Label10);
			this.Panel2.Controls.Add(this.Button3);
			this.Panel2.Controls.Add(this.Button2);
			this.Panel2.Controls.Add(this.lista);
			this.Panel2.Location = new System.Drawing.Point(9, 71);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(880, 318);
			this.Panel2.TabIndex = 3;
			this.Button4.BackColor = System.Drawing.Color.DarkSlateGray;
			this.Button4.FlatAppearance.BorderSize = 0;
			this.Button4.FlatStyle = FlatStyle.Flat;
			this.Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.Button4.ForeColor = System.Drawing.Color.White;
			this.Button4.Location = new System.Drawing.Point(627, 223);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(239, 38);
			this.Button4.TabIndex = 30;
			this.Button4.Text = "Exportar Grupos Inválidos";
			this.Button4.UseVisualStyleBackColor = false;
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(624, 8);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(89, 13);
			this.Label5.TabIndex = 29;
			this.Label5.Text = "Grupos Inválidos:";
			this.lista3.BackgroundColor = System.Drawing.Color.White;
			this.lista3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lista3.Columns.AddRange(new DataGridViewColumn[]
			{
				this.DataGridViewTextBoxColumn2
			});
			this.lista3.Location = new System.Drawing.Point(627, 24);
			this.lista3.Name = "lista3";
			this.lista3.Size = new System.Drawing.Size(239, 193);
			this.lista3.TabIndex = 28;
			this.DataGridViewTextBoxColumn2.Frozen = true;
			this.DataGridViewTextBoxColumn2.HeaderText = "Link do Grupo";
			this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
			this.DataGridViewTextBoxColumn2.ReadOnly = true;
			this.DataGridViewTextBoxColumn2.Width = 500;
			this.Button1.BackColor = System.Drawing.Color.DarkSlateGray;
			this.Button1.FlatAppearance.BorderSize = 0;
			this.Button1.FlatStyle = FlatStyle.Flat;
			this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.Button1.ForeColor = System.Drawing.Color.White;
			this.Button1.Location = new System.Drawing.Point(257, 223);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(364, 38);
			this.Button1.TabIndex = 27;
			this.Button1.Text = "Exportar Grupos Válidos";
			this.Button1.UseVisualStyleBackColor = false;
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(254, 8);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(81, 13);
			this.Label4.TabIndex = 26;
			this.Label4.Text = "Grupos Válidos:";
			this.lista2.BackgroundColor = System.Drawing.Color.White;
			this.lista2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lista2.Columns.AddRange(new DataGridViewColumn[]
			{
				this.nome,
				this.DataGridViewTextBoxColumn1
			});
			this.lista2.Location = new System.Drawing.Point(257, 24);
			this.lista2.Name = "lista2";
			this.lista2.Size = new System.Drawing.Size(364, 193);
			this.lista2.TabIndex = 25;
			this.nome.HeaderText = "Nome";
			this.nome.Name = "nome";
			this.nome.Width = 160;
			this.DataGridViewTextBoxColumn1.HeaderText = "Link do Grupo";
			this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
			this.DataGridViewTextBoxColumn1.ReadOnly = true;
			this.DataGridViewTextBoxColumn1.Width = 160;
			this.Label2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.Label2.AutoSize = true;
			this.Label2.Cursor = Cursors.Hand;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.Label2.Location = new System.Drawing.Point(487, -201);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(45, 13);
			this.Label2.TabIndex = 24;
			this.Label2.Text = "Excluir";
			this.Label3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.Label3.AutoSize = true;
			this.Label3.Cursor = Cursors.Hand;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.Label3.Location = new System.Drawing.Point(538, -201);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(44, 13);
			this.Label3.TabIndex = 23;
			this.Label3.Text = "Limpar";
			this.Label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.Label1.AutoSize = true;
			this.Label1.Cursor = Cursors.Hand;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.Label1.Location = new System.Drawing.Point(495, -222);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(45, 13);
			this.Label1.TabIndex = 22;
			this.Label1.Text = "Excluir";
			this.limpar_grupos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.limpar_grupos.AutoSize = true;
			this.limpar_grupos.Cursor = Cursors.Hand;
			this.limpar_grupos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.limpar_grupos.Location = new System.Drawing.Point(539, -222);
			this.limpar_grupos.Name = "limpar_grupos";
			this.limpar_grupos.Size = new System.Drawing.Size(44, 13);
			this.limpar_grupos.TabIndex = 21;
			this.limpar_grupos.Text = "Limpar";
			this.Label10.AutoSize = true;
			this.Label10.Location = new System.Drawing.Point(8, 8);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(84, 13);
			this.Label10.TabIndex = 20;
			this.Label10.Text = "Lista de Grupos:";
			this.Button3.BackColor = System.Drawing.Color.Red;
			this.Button3.FlatAppearance.BorderSize = 0;
			this.Button3.FlatStyle = FlatStyle.Flat;
			this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.Button3.ForeColor = System.Drawing.Color.White;
			this.Button3.Location = new System.Drawing.Point(11, 267);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(855, 38);
			this.Button3.TabIndex = 19;
			this.Button3.Text = "Iniciar Filtragem de Grupos";
			this.Button3.UseVisualStyleBackColor = false;
			this.Button2.BackColor = System.Drawing.Color.DarkSlateGray;
			this.Button2.FlatAppearance.BorderSize = 0;
			this.Button2.FlatStyle = FlatStyle.Flat;
			this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.Button2.ForeColor = System.Drawing.Color.White;
			this.Button2.Location = new System.Drawing.Point(10, 223);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(241, 38);
			this.Button2.TabIndex = 17;
			this.Button2.Text = "Importar Lista de Grupos";
			this.Button2.UseVisualStyleBackColor = false;
			this.lista.BackgroundColor = System.Drawing.Color.White;
			this.lista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lista.Columns.AddRange(new DataGridViewColumn[]
			{
				this.link
			});
			this.lista.Location = new System.Drawing.Point(10, 24);
			this.lista.Name = "lista";
			this.lista.Size = new System.Drawing.Size(241, 193);
			this.lista.TabIndex = 0;
			this.link.Frozen = true;
			this.link.HeaderText = "Link do Grupo";
			this.link.Name = "link";
			this.link.ReadOnly = true;
			this.link.Width = 500;
			this.Panel1.BackColor = System.Drawing.Color.DarkSlateGray;
			this.Panel1.Controls.Add(this.Label12);
			this.Panel1.Controls.Add(this.Label11);
			this.Panel1.Location = new System.Drawing.Point(-2, -8);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(909, 74);
			this.Panel1.TabIndex = 2;
			this.Label12.AutoSize = true;
			this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.Label12.ForeColor = System.Drawing.Color.White;
			this.Label12.Location = new System.Drawing.Point(337, 49);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(179, 15);
			this.Label12.TabIndex = 23;
			this.Label12.Text = "Filtre seus grupos de WhatsApp";
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Impact", 14.25f);
			this.Label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.Label11.Location = new System.Drawing.Point(368, 17);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(117, 23);
			this.Label11.TabIndex = 22;
			this.Label11.Text = "Filtrar Grupos";
			ToolStripItem[] items = new ToolStripItem[]
			{
				this.ToolStripStatusLabel1,
				this.qtdgrupos,
				this.ToolStripStatusLabel3,
				this.qtdvalidos,
				this.ToolStripStatusLabel2,
				this.qtdinvalidos
			};
			this.StatusStrip1.Items.AddRange(items);
			this.StatusStrip1.Location = new System.Drawing.Point(0, 394);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(895, 22);
			this.StatusStrip1.TabIndex = 4;
			this.StatusStrip1.Text = "StatusStrip1";
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(48, 17);
			this.ToolStripStatusLabel1.Text = "Grupos:";
			this.qtdgrupos.Name = "qtdgrupos";
			this.qtdgrupos.Size = new System.Drawing.Size(13, 17);
			this.qtdgrupos.Text = "0";
			this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
			this.ToolStripStatusLabel3.Size = new System.Drawing.Size(88, 17);
			this.ToolStripStatusLabel3.Text = "Grupos Válidos:";
			this.qtdvalidos.Name = "qtdvalidos";
			this.qtdvalidos.Size = new System.Drawing.Size(13, 17);
			this.qtdvalidos.Text = "0";
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Size = new System.Drawing.Size(98, 17);
			this.ToolStripStatusLabel2.Text = "Grupos Inválidos:";
			this.qtdinvalidos.Name = "qtdinvalidos";
			this.qtdinvalidos.Size = new System.Drawing.Size(13, 17);
			this.qtdinvalidos.Text = "0";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(895, 416);
			base.Controls.Add(this.StatusStrip1);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.Panel1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmFilter";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Filtrar Grupos de WhatsApp";
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.lista3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lista2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lista).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// As in every property here without a handler, the setter only stores the backing field,
		/// and MethodImplOptions.Synchronized locks the form instance for that store.
		/// </summary>
		internal virtual Panel Panel2
		{
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual Label limpar_grupos
		{
			get
			{
				return this._limpar_grupos;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._limpar_grupos = value;
			}
		}

		internal virtual Label Label10
		{
			get
			{
				return this._Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label10 = value;
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return this._Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Rebinding the field moves the Click handler from the old button to the new one,
				// so the handler is never attached twice or left on a replaced control.
				EventHandler value2 = new EventHandler(this.Button3_Click);
				Button button = this._Button3;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._Button3 = value;
				button = this._Button3;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		/// <summary>
		/// Same rebinding pattern as Button3, attaching the import handler Button2_Click to
		/// whichever button the field holds.
		/// </summary>
		internal virtual Button Button2
		{
			get
			{
				return this._Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button2_Click);
				Button button = this._Button2;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._Button2 = value;
				button = this._Button2;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		/// <summary>
		/// Source grid: Button2_Click appends imported lines here, and filterGroups reads column 0
		/// of each row as the URL.
		/// </summary>
		internal virtual DataGridView lista
		{
			get
			{
				return this._lista;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lista = value;
			}
		}

		/// <summary>
		/// Rebinding moves the Paint handler to the new panel in the same way the button setters
		/// move Click.
		/// </summary>
		internal virtual Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PaintEventHandler value2 = new PaintEventHandler(this.Panel1_Paint);
				Panel panel = this._Panel1;
				if (panel != null)
				{
					panel.Paint -= value2;
				}
				this._Panel1 = value;
				panel = this._Panel1;
				if (panel != null)
				{
					panel.Paint += value2;
				}
			}
		}

		internal virtual Label Label12
		{
			get
			{
				return this._Label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label12 = value;
			}
		}

		internal virtual Label Label11
		{
			get
			{
				return this._Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label11 = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn link
		{
			get
			{
				return this._link;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._link = value;
			}
		}

		/// <summary>
		/// Attaches Button1_Click, which exports lista2, to whichever button the field holds.
		/// </summary>
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button1_Click);
				Button button = this._Button1;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._Button1 = value;
				button = this._Button1;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Label Label4
		{
			get
			{
				return this._Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label4 = value;
			}
		}

		/// <summary>
		/// Valid-group grid, filled by filterGroups with the page heading in column 0 and the link
		/// in column 1. Button1_Click writes both columns out.
		/// </summary>
		internal virtual DataGridView lista2
		{
			get
			{
				return this._lista2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lista2 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}

		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return this._StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._StatusStrip1 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel1
		{
			get
			{
				return this._ToolStripStatusLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripStatusLabel1 = value;
			}
		}

		/// <summary>
		/// Shows the imported row count, which Button2_Click sets after each import attempt.
		/// </summary>
		internal virtual ToolStripStatusLabel qtdgrupos
		{
			get
			{
				return this._qtdgrupos;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._qtdgrupos = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel3
		{
			get
			{
				return this._ToolStripStatusLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripStatusLabel3 = value;
			}
		}

		internal virtual ToolStripStatusLabel qtdvalidos
		{
			get
			{
				return this._qtdvalidos;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._qtdvalidos = value;
			}
		}

		/// <summary>
		/// Attaches Button4_Click, which exports lista3, to whichever button the field holds.
		/// </summary>
		internal virtual Button Button4
		{
			get
			{
				return this._Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button4_Click);
				Button button = this._Button4;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._Button4 = value;
				button = this._Button4;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Label Label5
		{
			get
			{
				return this._Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label5 = value;
			}
		}

		/// <summary>
		/// Invalid-group grid, filled by filterGroups with the link only in column 0, and read by
		/// Button4_Click.
		/// </summary>
		internal virtual DataGridView lista3
		{
			get
			{
				return this._lista3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lista3 = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn2
		{
			get
			{
				return this._DataGridViewTextBoxColumn2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DataGridViewTextBoxColumn2 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel2
		{
			get
			{
				return this._ToolStripStatusLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripStatusLabel2 = value;
			}
		}

		internal virtual ToolStripStatusLabel qtdinvalidos
		{
			get
			{
				return this._qtdinvalidos;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._qtdinvalidos = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn nome
		{
			get
			{
				return this._nome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._nome = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn1
		{
			get
			{
				return this._DataGridViewTextBoxColumn1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DataGridViewTextBoxColumn1 = value;
			}
		}

		public FrmFilter()
		{
			// The dialog and the stop flag are set before InitializeComponent, so they exist
			// before any handler can fire.
			this.OpenFileDialog1 = new OpenFileDialog();
			this.IsStop = false;
			this.InitializeComponent();
		}

		/// <summary>
		/// Asks for a .txt file and appends each of its lines as a row of lista. Any exception
		/// during the dialog or the read shows the cancelled message instead of the completed one.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			try
			{
				string str = "";
				string fileName = "";
				this.OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				this.OpenFileDialog1.Filter = "TXT - Bloco de Notas|*.txt";
				this.OpenFileDialog1.FilterIndex = 2;
				this.OpenFileDialog1.RestoreDirectory = true;
				if (this.OpenFileDialog1.ShowDialog() == DialogResult.OK)
				{
					fileName = this.OpenFileDialog1.FileName;
				}
				// A cancelled dialog leaves fileName empty, so File.Exists is false and nothing is
				// read.
				if (File.Exists(fileName))
				{
					StreamReader streamReader = new StreamReader(fileName);
					// The settings collection is created on first use, so the Clear below never
					// runs on null.
					if (MySettingsProperty.Settings.grupos == null)
					{
						MySettingsProperty.Settings.grupos = new StringCollection();
					}
					// The settings list is created if missing and emptied, but lista itself is not
					// cleared, so repeated imports append to the rows already shown.
					MySettingsProperty.Settings.grupos.Clear();
					while (streamReader.Peek() != -1)
					{
						// Every line is added as-is, blank lines included.
						str = streamReader.ReadLine();
						this.lista.Rows.Add(new object[]
						{
							str
						});
					}
					streamReader.Close();
				}
				else
				{
				}
				// This message also appears after a cancelled dialog, because the empty-file
				// branch falls through to it.
				Interaction.MsgBox("Importação Concluída", MsgBoxStyle.Information, ModuleConfig.App.NameApp);
			}
			catch (Exception ex)
			{
				// The ProjectData calls set and then reset the Visual Basic Err state. The
				// exception is otherwise swallowed.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox("Importação Cancelada", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
				ProjectData.ClearProjectError();
			}
			// The grid keeps its blank new-row placeholder at the end, so the visible count is
			// Rows.Count - 1. For example, importing 10 lines gives Rows.Count 11 and shows 10.
			// This line also runs after a cancelled or failed import.
			this.qtdgrupos.Text = Conversions.ToString(checked(this.lista.Rows.Count - 1));
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			string text = this.Button3.Text;
			// The button's label doubles as the run state: "Iniciar…" starts a scan and "Parar…"
			// requests a stop. Any other text makes the click do nothing, so changing either
			// caption here or in the designer breaks the toggle.
			if (Operators.CompareString(text, "Iniciar Filtragem de Grupos", false) != 0)
			{
				if (Operators.CompareString(text, "Parar Filtragem de Grupos", false) != 0)
				{
					return;
				}
				// This sets the caption back before the scan loop next checks the flag, so the
				// button is ready to start again as soon as the loop returns.
				this.Button3.Text = "Iniciar Filtragem de Grupos";
				// The loop only sees this at its next DoEvents, before it navigates to the next
				// row. A page that is already loading finishes first.
				this.IsStop = true;
			}
			else
			{
				// The caption changes before filterGroups starts. A click made during the loop's
				// DoEvents therefore finds "Parar…" and takes the stop branch instead of starting
				// a second scan.
				this.Button3.Text = "Parar Filtragem de Grupos";
				this.filterGroups();
			}
		}

		/// <summary>
		/// Opens one Chrome session, visits each imported link in order and appends it to lista2
		/// (name, link) or lista3 (link). The browser is closed when the rows run out or a stop is
		/// requested.
		/// </summary>
		public void filterGroups()
		{
			// A fresh driver service and browser are created on every run, and the driver is
			// stored in whatsapp so StopFilter can end it.
			ChromeDriverService defaultService = ChromeDriverService.CreateDefaultService();
			defaultService.HideCommandPromptWindow = true;
			ChromeOptions chromeOptions = new ChromeOptions();
			// user-data-dir points Chrome at a fixed profile folder under the configured data
			// profile. Browser state in that folder is therefore reused across runs.
			chromeOptions.AddArguments("user-data-dir=" + configs.GetDataProfile() + @"\accounts\default879342");
			this.whatsapp = new ChromeDriver(defaultService, chromeOptions);
			// Moving the window off-screen and minimizing it keeps the browser out of sight.
			// HideCommandPromptWindow above does the same for the driver's console.
			this.whatsapp.Manage().Window.Position = new Point(-1000, -1000);
			this.whatsapp.Manage().Window.Minimize();
			// Standard enumerator pattern: the finally block disposes the enumerator whether the
			// loop ends normally or returns early.
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				// Rows are enumerated in grid order. Rows that filterGroups adds to lista2 and
				// lista3 do not affect this enumeration, because it walks only lista.
				enumerator = ((IEnumerable)this.lista.Rows).GetEnumerator();
				while (enumerator.MoveNext())
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
					// The whole scan runs on the UI thread. DoEvents lets a Stop click run
					// Button3_Click mid-loop and set IsStop; without it the flag could only change
					// after the loop ends.
					Application.DoEvents();
					if (this.IsStop)
					{
						// Clear the flag before returning, so the next run does not stop at its
						// first row.
						this.IsStop = false;
						this.StopFilter();
						return;
					}
					try
					{
						// The URL is column 0 of the current row, converted with ToString. If that
						// cell's value is null, the exception lands in the catch below.
						this.whatsapp.Navigate().GoToUrl(dataGridViewRow.Cells[0].Value.ToString());
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						// Any failure to read or open a row's link ends the run, including a row
						// whose cell is null, such as the trailing placeholder. The browser is
						// closed, and PerformClick goes through the Stop branch of Button3_Click,
						// which puts the button back to its start label; the stop flag it sets is
						// cleared, so the next run does not stop at its first row.
						this.StopFilter();
						this.Button3.PerformClick();
						this.IsStop = false;
						ProjectData.ClearProjectError();
						return;
					}
					Thread.Sleep(500);
					// A group counts as valid only when the page's main_block h3 heading has text.
					// That text is stored as the name next to the link, and an empty or missing
					// heading sends the link to the invalid list. The 500 ms pause above gives the
					// page time to render before the heading is read.
					if (this.whatsapp.FindElements(By.CssSelector("#main_block > h3")).Count != 0 && Operators.CompareString(this.whatsapp.FindElement(By.CssSelector("#main_block > h3")).Text, "", false) != 0)
					{
						// The heading is looked up again here to read its text for the name
						// column, so it is found three times per valid row.
						this.lista2.Rows.Add(new object[]
						{
							this.whatsapp.FindElement(By.CssSelector("#main_block > h3")).Text,
							dataGridViewRow.Cells[0].Value.ToString()
						});
						// Minus one skips the placeholder row, as with the imported count.
						this.qtdvalidos.Text = Conversions.ToString(checked(this.lista2.Rows.Count - 1));
					}
					else
					{
						// Any row that fails the heading test lands here, including a page that
						// loaded but never showed the heading within the 500 ms pause.
						this.lista3.Rows.Add(new object[]
						{
							dataGridViewRow.Cells[0].Value.ToString()
						});
						// Minus one skips the placeholder row, as with the imported count.
						this.qtdinvalidos.Text = Conversions.ToString(checked(this.lista3.Rows.Count - 1));
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			// Reached only when the enumeration runs out without the stop branch or the catch
			// returning first.
			this.StopFilter();
		}

		/// <summary>
		/// Needs whatsapp to be set by an earlier filterGroups call. It is called at each exit of
		/// that method: stop requested, navigation failed, or rows exhausted.
		/// </summary>
		public void StopFilter()
		{
			// Errors from Close and Quit are discarded, so stopping a browser that has already
			// exited raises nothing.
			try
			{
				this.whatsapp.Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Quit runs after Close whether or not Close threw, ending the browser and the
				// driver process for this run.
				this.whatsapp.Quit();
			}
		}

		/// <summary>
		/// Saves each lista3 link on its own line to a file the user picks. A cancelled dialog
		/// writes nothing.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = "Desktop";
			saveFileDialog.FileName = "Grupos inválidos";
			saveFileDialog.Filter = "TXT - Bloco de Notas|*.txt";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// StreamWriter with only a path replaces any existing file of that name instead of
				// appending.
				StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = ((IEnumerable)this.lista3.Rows).GetEnumerator();
					while (enumerator.MoveNext())
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
						// Null cells, such as the placeholder row's, are skipped. Each written
						// line holds one link.
						if (dataGridViewRow.Cells[0].Value != null)
						{
							streamWriter.WriteLine(dataGridViewRow.Cells[0].Value.ToString());
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				// Close would also flush. Calling Flush first just makes the write explicit before
				// the handle is released.
				streamWriter.Flush();
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Saves lista2 rows to a file the user picks, in the same way as the invalid export but
		/// with two columns per line.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = "Desktop";
			// Default name offered in the save dialog. The user can change it before saving.
			saveFileDialog.FileName = "Grupos Válidos";
			saveFileDialog.Filter = "TXT - Bloco de Notas|*.txt";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = ((IEnumerable)this.lista2.Rows).GetEnumerator();
					while (enumerator.MoveNext())
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
						try
						{
							// Each line is written as "name,link". Rows with a null cell,
							// including the placeholder, throw here and are skipped by the catch.
							streamWriter.WriteLine(string.Format("{0},{1}", dataGridViewRow.Cells[0].Value.ToString(), dataGridViewRow.Cells[1].Value.ToString()));
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							ProjectData.ClearProjectError();
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				streamWriter.Flush();
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Attached by the Panel1 setter. The panel's look comes entirely from its designer
		/// properties, because this handler draws nothing.
		/// </summary>
		private void Panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Container released in Dispose when it is not null.
		/// </summary>
		private IContainer components;

		private Panel _Panel2;

		private Label _Label1;

		private Label _limpar_grupos;

		private Label _Label10;

		private Button _Button3;

		private Button _Button2;

		private DataGridView _lista;

		private Panel _Panel1;

		private Label _Label12;

		private Label _Label11;

		private DataGridViewTextBoxColumn _link;

		private Button _Button1;

		private Label _Label4;

		private DataGridView _lista2;

		private Label _Label2;

		private Label _Label3;

		private StatusStrip _StatusStrip1;

		private ToolStripStatusLabel _ToolStripStatusLabel1;

		private ToolStripStatusLabel _qtdgrupos;

		private ToolStripStatusLabel _ToolStripStatusLabel3;

		private ToolStripStatusLabel _qtdvalidos;

		private Button _Button4;

		private Label _Label5;

		private DataGridView _lista3;

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn2;

		private ToolStripStatusLabel _ToolStripStatusLabel2;

		private ToolStripStatusLabel _qtdinvalidos;

		private DataGridViewTextBoxColumn _nome;

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn1;

		/// <summary>
		/// Browser driver shared by filterGroups, which creates it, and StopFilter, which closes
		/// it. It holds the most recent run's browser.
		/// </summary>
		private IWebDriver whatsapp;

		/// <summary>
		/// A single dialog is kept for the form's lifetime, so every import reuses it. It is
		/// created in the constructor before any click can reach Button2_Click.
		/// </summary>
		private OpenFileDialog OpenFileDialog1;

		/// <summary>
		/// Set to true by the Stop branch of Button3_Click and reset to false by filterGroups when
		/// it acts on the flag or ends on an error.
		/// </summary>
		private bool IsStop;
	}
}
