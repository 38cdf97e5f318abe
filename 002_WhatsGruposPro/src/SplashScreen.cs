/*
 * Startup form shown before the main window. On load it fetches the permission lists, ends the app
 * if the server URL is blocked, starts a forced software update if listed, and starts the
 * ChromeDriver check. When the 3000 ms timer set in InitializeComponent first fires, it checks the
 * license against the server. It then opens either the main form or the licensing form and closes
 * itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using atlantasistemas;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WhatsGruposPro.My;

namespace WhatsGruposPro;

[DesignerGenerated]
public class SplashScreen : Form
{
	private IContainer components;

	[AccessedThroughProperty("splash_logo")]
	private PictureBox _splash_logo;

	[AccessedThroughProperty("splashtimer")]
	private System.Windows.Forms.Timer _splashtimer;

	internal virtual PictureBox splash_logo
	{
		get
		{
			return _splash_logo;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_splash_logo = value;
		}
	}

	internal virtual System.Windows.Forms.Timer splashtimer
	{
		get
		{
			return _splashtimer;
		}
		// The setter moves the Tick handler from the old timer to the new one, so the assignment
		// in InitializeComponent is what wires splashtimer_Tick.
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = splashtimer_Tick;
			System.Windows.Forms.Timer splashtimer = _splashtimer;
			if (splashtimer != null)
			{
				splashtimer.Tick -= value2;
			}
			_splashtimer = value;
			splashtimer = _splashtimer;
			if (splashtimer != null)
			{
				splashtimer.Tick += value2;
			}
		}
	}

	public SplashScreen()
	{
		base.Load += SplashScreen_Load;
		base.Activated += SplashScreen_Activated;
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatsGruposPro.SplashScreen));
		this.splash_logo = new System.Windows.Forms.PictureBox();
		this.splashtimer = new System.Windows.Forms.Timer(this.components);
		((System.ComponentModel.ISupportInitialize)this.splash_logo).BeginInit();
		base.SuspendLayout();
		this.splash_logo.Image = (System.Drawing.Image)resources.GetObject("splash_logo.Image");
		this.splash_logo.Location = new System.Drawing.Point(4, 6);
		this.splash_logo.Name = "splash_logo";
		this.splash_logo.Size = new System.Drawing.Size(479, 242);
		this.splash_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.splash_logo.TabIndex = 0;
		this.splash_logo.TabStop = false;
		this.splashtimer.Enabled = true;
		this.splashtimer.Interval = 3000;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.BackColor = System.Drawing.Color.Navy;
		base.ClientSize = new System.Drawing.Size(488, 257);
		base.Controls.Add(this.splash_logo);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.Name = "SplashScreen";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "SplashScreen";
		((System.ComponentModel.ISupportInitialize)this.splash_logo).EndInit();
		base.ResumeLayout(false);
	}

	private void splashtimer_Tick(object sender, EventArgs e)
	{
		// Stopping first keeps the tick from firing again while the license check runs.
		splashtimer.Stop();
		atlantasistemas.atlantasistemas atlantasistemas = new atlantasistemas.atlantasistemas();
		// The activation code is expected to be appended to this URL, which ends with the query
		// parameter name.
		atlantasistemas.Set_URL_API(ConfigApp.AppConfig.ServerUrl + "/api/validar_licenca.php?codigo_ativacao=");
		atlantasistemas.Generate_KEY();
		atlantasistemas.Ative_Key();
		// The status is compared as an object with true, so any other status opens the licenciar
		// form instead of FrmMain.
		if (Operators.ConditionalCompareObjectEqual(atlantasistemas.Get_Status_KEY(), true, TextCompare: false))
		{
			MyProject.Forms.FrmMain.Show();
			Close();
		}
		else
		{
			MyProject.Forms.licenciar.Show();
			Close();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
	private void SplashScreen_Load(object sender, EventArgs e)
	{
		base.Text = ModuleConfig.App.NameApp;
		Permissions.AppPermissions.Init();
		// When blocked, the timer is stopped so no license check follows, a critical message is
		// shown, and EndApp terminates the process.
		if (Permissions.AppPermissions.IsBlock(ConfigApp.AppConfig.ServerUrl))
		{
			splashtimer.Stop();
			Interaction.MsgBox("Sistema Bloqueado, contate o suporte.", MsgBoxStyle.Critical, ModuleConfig.App.NameApp);
			ProjectData.EndApp();
		}
		if (Permissions.AppPermissions.IsUpdate(ConfigApp.AppConfig.ServerUrl))
		{
			UpdateSoftware.GetUpdateSoftware();
		}
		// The returned Task is not awaited, so the driver check continues after Load returns while
		// the splash stays up.
		UpdateSoftware.AppChromeDriver.Update();
	}

	private void SplashScreen_Activated(object sender, EventArgs e)
	{
	}
}
