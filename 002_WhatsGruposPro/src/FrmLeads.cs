/*
 * Shows the strings in the main form's Leads collection in a read-only grid with a group-name
 * column and a phone column, and saves them to a text file on request. On Load, each entry is
 * split at its last comma into the two columns, and the header label shows the row count. Clicking
 * the red button writes each row back out as a "group,phone" line. Each control sits behind a
 * property over a private field, and the salvar property's setter attaches the Click handler, so
 * assigning it in InitializeComponent is what makes the button work.
 */
#region "Imports"
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
#endregion

#region "Code"

namespace WhatsGruposPro
{
    [DesignerGenerated]
    public class FrmLeads : Form
    {
        // Overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                // Running the base disposal in finally means the form's own handles are released
                // even if disposing the component container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLeads));
            Panel1 = new System.Windows.Forms.Panel();
            Label12 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Panel2 = new System.Windows.Forms.Panel();
            Panel3 = new System.Windows.Forms.Panel();
            Label6 = new System.Windows.Forms.Label();
            salvar = new System.Windows.Forms.Button();
            lstLeads = new System.Windows.Forms.DataGridView();
            grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lstLeads).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.DarkGreen;
            Panel1.Controls.Add(Label12);
            Panel1.Controls.Add(Label11);
            Panel1.Location = new System.Drawing.Point(-2, -2);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(703, 78);
            Panel1.TabIndex = 1;
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Label12.ForeColor = System.Drawing.Color.White;
            Label12.Location = new System.Drawing.Point(260, 48);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(163, 15);
            Label12.TabIndex = 21;
            Label12.Text = "Contatos Extraído do Grupos";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Font = new System.Drawing.Font("Impact", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            Label11.Location = new System.Drawing.Point(314, 25);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(56, 23);
            Label11.TabIndex = 3;
            Label11.Text = "Leads";
            // 
            // Panel2
            // 
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Controls.Add(Panel3);
            Panel2.Controls.Add(salvar);
            Panel2.Controls.Add(lstLeads);
            Panel2.Location = new System.Drawing.Point(10, 83);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(678, 356);
            Panel2.TabIndex = 2;
            // 
            // Panel3
            // 
            Panel3.BackColor = System.Drawing.Color.DarkGreen;
            Panel3.Controls.Add(Label6);
            Panel3.Location = new System.Drawing.Point(10, 7);
            Panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(652, 32);
            Panel3.TabIndex = 112;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.BackColor = System.Drawing.Color.Transparent;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
            Label6.ForeColor = System.Drawing.Color.White;
            Label6.Location = new System.Drawing.Point(4, 7);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(150, 18);
            Label6.TabIndex = 87;
            Label6.Text = "Lista de Contatos (0):";
            // 
            // salvar
            // 
            salvar.BackColor = System.Drawing.Color.Red;
            salvar.FlatAppearance.BorderSize = 0;
            salvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            salvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            salvar.ForeColor = System.Drawing.Color.White;
            salvar.Location = new System.Drawing.Point(10, 308);
            salvar.Name = "salvar";
            salvar.Size = new System.Drawing.Size(652, 38);
            salvar.TabIndex = 17;
            salvar.Text = "Salvar Lista de Contatos de Grupos";
            salvar.UseVisualStyleBackColor = false;
            // 
            // lstLeads
            // 
            lstLeads.AllowUserToAddRows = false;
            lstLeads.AllowUserToDeleteRows = false;
            lstLeads.BackgroundColor = System.Drawing.Color.White;
            lstLeads.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            lstLeads.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grupo, telefone });
            lstLeads.Location = new System.Drawing.Point(10, 43);
            lstLeads.Name = "lstLeads";
            lstLeads.ReadOnly = true;
            lstLeads.Size = new System.Drawing.Size(652, 260);
            lstLeads.TabIndex = 0;
            // 
            // grupo
            // 
            grupo.FillWeight = 200.0f;
            grupo.HeaderText = "Nome do Grupo";
            grupo.Name = "grupo";
            grupo.ReadOnly = true;
            grupo.Width = 400;
            // 
            // telefone
            // 
            telefone.FillWeight = 200.0f;
            telefone.HeaderText = "Telefone";
            telefone.Name = "telefone";
            telefone.ReadOnly = true;
            telefone.Width = 200;
            // 
            // FrmLeads
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(697, 450);
            Controls.Add(Panel2);
            Controls.Add(Panel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLeads";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Leads";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            Panel2.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lstLeads).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FrmLeads()
        {
            // Subscribing before InitializeComponent is harmless because Load only fires when the
            // form is first shown, after construction has finished and the grid and label exist.
            Load += new EventHandler(FrmLeads_Load);
            // Builds every control and assigns it through its property, which is how salvar gets
            // its Click handler.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Panel1")]
        private System.Windows.Forms.Panel _Panel1;

        /// <summary>
        /// The getter and setter only read and write the backing field, with no event wiring,
        /// unlike the salvar property.
        /// </summary>
        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            // Synchronized on an instance accessor locks on the form itself, so concurrent
            // assignments of this control reference run one at a time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label12")]
        private System.Windows.Forms.Label _Label12;

        internal virtual System.Windows.Forms.Label Label12
        {
            get
            {
                return _Label12;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label11")]
        private System.Windows.Forms.Label _Label11;

        internal virtual System.Windows.Forms.Label Label11
        {
            get
            {
                return _Label11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("lstLeads")]
        private System.Windows.Forms.DataGridView _lstLeads;

        internal virtual System.Windows.Forms.DataGridView lstLeads
        {
            get
            {
                return _lstLeads;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lstLeads = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("grupo")]
        private System.Windows.Forms.DataGridViewTextBoxColumn _grupo;

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn grupo
        {
            get
            {
                return _grupo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _grupo = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("telefone")]
        private System.Windows.Forms.DataGridViewTextBoxColumn _telefone;

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn telefone
        {
            get
            {
                return _telefone;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _telefone = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("salvar")]
        private System.Windows.Forms.Button _salvar;

        internal virtual System.Windows.Forms.Button salvar
        {
            get
            {
                return _salvar;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_salvar_Click;
                // A new delegate is built on every set, but removal still works because delegates
                // compare equal by target and method, so the handler added by an earlier
                // assignment is detached.
                value_salvar_Click = new EventHandler(salvar_Click);
                // Unhooking the old button first keeps a replaced button from still calling
                // salvar_Click.
                if (_salvar != null)
                {
                    _salvar.Click -= value_salvar_Click;
                }

                _salvar = value;
                // When salvar is set to null, the old handler is removed and nothing new is
                // attached.
                if (_salvar != null)
                {
                    _salvar.Click += value_salvar_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Panel3")]
        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            get
            {
                return _Panel3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;

        internal virtual System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private void FrmLeads_Load(object sender, EventArgs e)
        {
            // Every item is treated as a string and split below, so each one becomes exactly one
            // grid row.
            foreach (string item in My.MyProject.Forms.FrmMain.Leads)
            {
                // Each entry needs at least one comma, or Substring throws and the Load handler
                // stops there. The phone follows the last comma, so "a,b,c" shows as "a,b" and
                // "c".
                int comma = item.LastIndexOf(',');
                // The two strings fill the columns in the order they were added to the grid, grupo
                // first and then telefone. An item ending in a comma gives an empty phone cell.
                lstLeads.Rows.Add(new[] { item.Substring(0, comma), item.Substring(comma + 1) });
            }

            // With AllowUserToAddRows false, there is no placeholder new row, so the count equals
            // the number of items loaded. Three items give "Lista de Contatos (3):".
            Label6.Text = string.Format("Lista de Contatos ({0}):", lstLeads.Rows.Count);
        }

        private void salvar_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            {
                // The dialog opens on the user's desktop and suggests a fixed file name, and the
                // filter offers only .txt files.
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.FileName = "Grupos Válidos";
                sfd.Filter = "TXT - Bloco de Notas|*.txt";
                // Cancelling the dialog leaves everything untouched, and no file is created.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Opening a StreamWriter on a path creates the file, or overwrites an existing
                    // one, and writes UTF-8 text by default.
                    var writer = new System.IO.StreamWriter(sfd.FileName);
                    foreach (DataGridViewRow row in lstLeads.Rows)
                    {
                        try
                        {
                            // Joining the cells with a comma rebuilds the original entry. The
                            // split at the last comma means a grid row of "a,b" and "c" is written
                            // back as "a,b,c". A cell whose Value is null makes ToString throw,
                            // and that row is skipped.
                            writer.WriteLine(string.Format("{0},{1}", row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString()));
                        }
                        catch (Exception ex)
                        {
                            // The exception is recorded in the Visual Basic Err state and then
                            // cleared at once, so a failing row leaves no trace and the loop moves
                            // on to the next row.
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }

                    // Flushing and closing push any buffered lines to disk and release the file,
                    // so the saved list is complete once the handler returns.
                    writer.Flush();
                    writer.Close();
                }
            }
        }
    }
}
#endregion
