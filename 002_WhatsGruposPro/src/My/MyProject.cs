/*
 * Runs the Visual Basic application framework. Main sets the text-rendering default and starts the
 * single MyApplication. Before creating the main form, the framework raises Startup, which loads
 * the config and version, and then calls OnCreateMainForm, which makes the splash screen the main
 * form. MyProject.Forms hands out one default instance per form type on each thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WhatsGruposPro.My;

[EditorBrowsable(EditorBrowsableState.Never)]
internal class MyApplication : WindowsFormsApplicationBase
{
	[STAThread]
	[DebuggerHidden]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static void Main(string[] Args)
	{
		// This must run before any window is created, because WinForms rejects the call once a
		// window exists.
		Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
		MyProject.Application.Run(Args);
	}

	[DebuggerStepThrough]
	public MyApplication()
		: base(AuthenticationMode.Windows)
	{
		base.Startup += MyApplication_Startup;
		// More than one copy may run at once. Settings are saved on exit, and the app keeps
		// running until every form is closed, not only the splash screen.
		IsSingleInstance = false;
		EnableVisualStyles = true;
		SaveMySettingsOnExit = true;
		ShutdownStyle = ShutdownMode.AfterAllFormsClose;
	}

	[DebuggerStepThrough]
	protected override void OnCreateMainForm()
	{
		MainForm = MyProject.Forms.SplashScreen;
	}

	private void MyApplication_Startup(object sender, StartupEventArgs e)
	{
		// Startup fires before OnCreateMainForm, so the config and version are set before the
		// splash screen loads.
		ConfigApp.AppConfig.Read();
		ModuleConfig.App.VersionApp = Info.Version.ToString();
	}
}

[StandardModule]
[Microsoft.VisualBasic.HideModuleName]
internal sealed class MyProject
{
	private static MyApplication m_AppObject;

	/// <summary>
	/// ThreadStatic gives each thread its own MyForms, so the same form name reached from another
	/// thread is a different instance.
	/// </summary>
	[ThreadStatic]
	private static MyForms m_MyFormsObject;

	internal static MyApplication Application
	{
		[DebuggerHidden]
		get
		{
			if (m_AppObject == null)
			{
				m_AppObject = new MyApplication();
			}
			return m_AppObject;
		}
	}

	internal static MyForms Forms
	{
		[DebuggerHidden]
		get
		{
			if (m_MyFormsObject == null)
			{
				m_MyFormsObject = new MyForms();
			}
			return m_MyFormsObject;
		}
	}

	// VB's default form instances: one per form, made anew once disposed.
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class MyForms
	{
		public FrmMain m_FrmMain;

		public licenciar m_licenciar;

		public FrmFilter m_FrmFilter;

		public SplashScreen m_SplashScreen;

		public extrator_grupos m_extrator_grupos;

		public CreateGroups m_CreateGroups;

		public FrmRemove m_FrmRemove;

		public FrmLeads m_FrmLeads;

		public FrmMain FrmMain => m_FrmMain = Create__Instance__(m_FrmMain);

		public licenciar licenciar => m_licenciar = Create__Instance__(m_licenciar);

		public FrmFilter FrmFilter => m_FrmFilter = Create__Instance__(m_FrmFilter);

		public SplashScreen SplashScreen => m_SplashScreen = Create__Instance__(m_SplashScreen);

		public extrator_grupos extrator_grupos => m_extrator_grupos = Create__Instance__(m_extrator_grupos);

		public CreateGroups CreateGroups => m_CreateGroups = Create__Instance__(m_CreateGroups);

		public FrmRemove FrmRemove => m_FrmRemove = Create__Instance__(m_FrmRemove);

		public FrmLeads FrmLeads => m_FrmLeads = Create__Instance__(m_FrmLeads);

		[DebuggerHidden]
		private static T Create__Instance__<T>(T Instance) where T : Form, new()
		{
			// A null instance or a disposed one, such as a form closed after Show, is replaced by
			// a new one. Otherwise the same instance is returned, with its state intact.
			if (Instance == null || Instance.IsDisposed)
			{
				return new T();
			}
			return Instance;
		}
	}
}
