namespace WhatsGruposPro
{
	public partial class FrmRemove
	{
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
				if (disposing)
					whatsapp?.Quit();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemove));
			Panel1 = new System.Windows.Forms.Panel();
			Label12 = new System.Windows.Forms.Label();
			Label11 = new System.Windows.Forms.Label();
			Panel2 = new System.Windows.Forms.Panel();
			Button4 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			CheckBox1 = new System.Windows.Forms.CheckBox();
			Button3 = new System.Windows.Forms.Button();
			Label3 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Button1 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			Label10 = new System.Windows.Forms.Label();
			abrirwhatsapp = new System.Windows.Forms.Button();
			numeros = new System.Windows.Forms.CheckedListBox();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			SuspendLayout();
			// 
			// Panel1
			// 
			Panel1.BackColor = System.Drawing.Color.DarkGreen;
			Panel1.Controls.Add(Label12);
			Panel1.Controls.Add(Label11);
			Panel1.Location = new System.Drawing.Point(1, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(696, 78);
			Panel1.TabIndex = 2;
			// 
			// Label12
			// 
			Label12.AutoSize = true;
			Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Label12.ForeColor = System.Drawing.Color.White;
			Label12.Location = new System.Drawing.Point(44, 43);
			Label12.Name = "Label12";
			Label12.Size = new System.Drawing.Size(225, 15);
			Label12.TabIndex = 21;
			Label12.Text = "Remove pessoas em grupos em massa";
			// 
			// Label11
			// 
			Label11.AutoSize = true;
			Label11.Font = new System.Drawing.Font("Impact", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			Label11.Location = new System.Drawing.Point(26, 20);
			Label11.Name = "Label11";
			Label11.Size = new System.Drawing.Size(150, 23);
			Label11.TabIndex = 3;
			Label11.Text = "Remove Membros";
			// 
			// Panel2
			// 
			Panel2.BackColor = System.Drawing.Color.White;
			Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Panel2.Controls.Add(Button4);
			Panel2.Controls.Add(Button2);
			Panel2.Controls.Add(CheckBox1);
			Panel2.Controls.Add(Button3);
			Panel2.Controls.Add(Label3);
			Panel2.Controls.Add(Label2);
			Panel2.Controls.Add(Button1);
			Panel2.Controls.Add(Label1);
			Panel2.Controls.Add(Label10);
			Panel2.Controls.Add(abrirwhatsapp);
			Panel2.Controls.Add(numeros);
			Panel2.Location = new System.Drawing.Point(12, 85);
			Panel2.Name = "Panel2";
			Panel2.Size = new System.Drawing.Size(660, 363);
			Panel2.TabIndex = 3;
			// 
			// Button4
			// 
			Button4.BackColor = System.Drawing.Color.DarkGreen;
			Button4.FlatAppearance.BorderSize = 0;
			Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Button4.ForeColor = System.Drawing.Color.White;
			Button4.Location = new System.Drawing.Point(10, 276);
			Button4.Name = "Button4";
			Button4.Size = new System.Drawing.Size(284, 29);
			Button4.TabIndex = 29;
			Button4.Text = "Desfazer Seleção do Contatos";
			Button4.UseVisualStyleBackColor = false;
			Button4.Click += Button4_Click;
			// 
			// Button2
			// 
			Button2.BackColor = System.Drawing.Color.DarkGreen;
			Button2.FlatAppearance.BorderSize = 0;
			Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Button2.ForeColor = System.Drawing.Color.White;
			Button2.Location = new System.Drawing.Point(10, 242);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(284, 29);
			Button2.TabIndex = 28;
			Button2.Text = "Selecionar Todos Contatos";
			Button2.UseVisualStyleBackColor = false;
			Button2.Click += Button2_Click;
			// 
			// CheckBox1
			// 
			CheckBox1.AutoSize = true;
			CheckBox1.Location = new System.Drawing.Point(323, 97);
			CheckBox1.Name = "CheckBox1";
			CheckBox1.Size = new System.Drawing.Size(221, 17);
			CheckBox1.TabIndex = 27;
			CheckBox1.Text = "Apagar o grupo quando tiver 10 membros";
			CheckBox1.UseVisualStyleBackColor = true;
			// 
			// Button3
			// 
			Button3.BackColor = System.Drawing.Color.DarkGreen;
			Button3.FlatAppearance.BorderSize = 0;
			Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Button3.ForeColor = System.Drawing.Color.White;
			Button3.Location = new System.Drawing.Point(10, 311);
			Button3.Name = "Button3";
			Button3.Size = new System.Drawing.Size(638, 38);
			Button3.TabIndex = 26;
			Button3.Text = "Iniciar Remover Membros";
			Button3.UseVisualStyleBackColor = false;
			Button3.Click += Button3_Click;
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(320, 81);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(140, 13);
			Label3.TabIndex = 25;
			Label3.Text = "4 - Configurações do Grupo:";
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(7, 81);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(178, 13);
			Label2.TabIndex = 24;
			Label2.Text = "3 - Escolher os Membros do Grupos:";
			// 
			// Button1
			// 
			Button1.BackColor = System.Drawing.Color.DarkGreen;
			Button1.FlatAppearance.BorderSize = 0;
			Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Button1.ForeColor = System.Drawing.Color.White;
			Button1.Location = new System.Drawing.Point(323, 24);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(325, 38);
			Button1.TabIndex = 23;
			Button1.Text = "Importar Lista de Números";
			Button1.UseVisualStyleBackColor = false;
			Button1.Click += Button1_Click;
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(320, 8);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(146, 13);
			Label1.TabIndex = 22;
			Label1.Text = "2 - Importar Lista de Membros";
			// 
			// Label10
			// 
			Label10.AutoSize = true;
			Label10.Location = new System.Drawing.Point(7, 8);
			Label10.Name = "Label10";
			Label10.Size = new System.Drawing.Size(138, 13);
			Label10.TabIndex = 21;
			Label10.Text = "1 - Conectar um WhatsApp:";
			// 
			// abrirwhatsapp
			// 
			abrirwhatsapp.BackColor = System.Drawing.Color.Red;
			abrirwhatsapp.FlatAppearance.BorderSize = 0;
			abrirwhatsapp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			abrirwhatsapp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			abrirwhatsapp.ForeColor = System.Drawing.Color.White;
			abrirwhatsapp.Location = new System.Drawing.Point(10, 24);
			abrirwhatsapp.Name = "abrirwhatsapp";
			abrirwhatsapp.Size = new System.Drawing.Size(284, 38);
			abrirwhatsapp.TabIndex = 17;
			abrirwhatsapp.Text = "Abrir WhatsApp Web";
			abrirwhatsapp.UseVisualStyleBackColor = false;
			abrirwhatsapp.Click += abrirwhatsapp_Click;
			// 
			// numeros
			// 
			numeros.FormattingEnabled = true;
			numeros.Location = new System.Drawing.Point(10, 97);
			numeros.Name = "numeros";
			numeros.Size = new System.Drawing.Size(284, 139);
			numeros.TabIndex = 2;
			// 
			// FrmRemove
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(679, 456);
			Controls.Add(Panel2);
			Controls.Add(Panel1);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmRemove";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Remover Membros";
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			Panel2.ResumeLayout(false);
			Panel2.PerformLayout();
			ResumeLayout(false);
		}

		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.CheckedListBox numeros;
		internal System.Windows.Forms.Button abrirwhatsapp;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.CheckBox CheckBox1;
		internal System.Windows.Forms.Button Button4;
		internal System.Windows.Forms.Button Button2;
	}
}
