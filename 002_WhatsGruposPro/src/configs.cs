/*
 * Shared helpers: creating the per-user data folder, writing the in-memory log list to a text
 * file, and Base64 decoding for ConfigApp.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WhatsGruposPro.My;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class configs
{
	/// <summary>
	/// Ensures an Accounts folder exists under the assembly-named folder in LocalApplicationData,
	/// creating the parent first. It returns the parent path as an object. A failure to create
	/// either folder shows its message in a critical box, but the path is still returned.
	/// </summary>
	public static object GetDataProfile()
	{
		if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + MyProject.Application.Info.AssemblyName))
		{
			try
			{
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + MyProject.Application.Info.AssemblyName);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
			}
		}
		if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + MyProject.Application.Info.AssemblyName + "\\Accounts"))
		{
			try
			{
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + MyProject.Application.Info.AssemblyName + "\\Accounts");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
			}
		}
		return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + MyProject.Application.Info.AssemblyName;
	}

	/// <summary>
	/// Each call appends one entry to FrmMain's logs list, then rewrites all of logs.txt from that
	/// list. The file therefore mirrors the whole list instead of growing by one line.
	/// </summary>
	public static object gerarlogs(object log)
	{
		IEnumerator enumerator = default(IEnumerator);
		try
		{
			log = Convert.ToString(RuntimeHelpers.GetObjectValue(log));
			// For example, a log of Erro becomes Erro| followed by DateTime.Now in the current
			// culture's format.
			MyProject.Forms.FrmMain.logs.Items.Add(RuntimeHelpers.GetObjectValue(Operators.AddObject(Operators.AddObject(log, "|"), DateTime.Now)));
			// CreateDirectory does nothing when the folder exists, so it is safe to repeat on
			// every call.
			Directory.CreateDirectory("C:\\Users\\" + Environment.UserName + "\\Documents\\" + MyProject.Application.Info.AssemblyName);
			StreamWriter streamWriter = new StreamWriter("C:\\Users\\" + Environment.UserName + "\\Documents\\" + MyProject.Application.Info.AssemblyName + "\\logs.txt");
			streamWriter.WriteLine("ATENÇÃO: Esse arquivo ele é técnico, as informações que contém somente a equipe de desenvolvimento da empresa pode entender o que está escrito.");
			try
			{
				enumerator = MyProject.Forms.FrmMain.logs.Items.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object objectValue = RuntimeHelpers.GetObjectValue(enumerator.Current);
					// Each entry is preceded by a spacer line, a dashed rule and another spacer
					// line.
					streamWriter.WriteLine("        ");
					streamWriter.WriteLine("-------------------------------------------------------------------------------");
					streamWriter.WriteLine("        ");
					streamWriter.WriteLine(RuntimeHelpers.GetObjectValue(objectValue));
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
		catch (Exception ex)
		{
			// Any failure while adding or writing is swallowed, and the method returns null as on
			// success.
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return null;
	}

	/// <summary>
	/// Invalid Base64 throws FormatException; ConfigApp.Read relies on its own catch to end the app
	/// in that case.
	/// </summary>
	public static object DecodeBase64(object Base64Encoded)
	{
		return Encoding.UTF8.GetString(Convert.FromBase64String(Conversions.ToString(Base64Encoded)));
	}
}
