/*
 * Static helpers: a file's extension without the dot, a file's bytes as an audio data URI, and a
 * text resource.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace WhatsGruposPro;

[StandardModule]
internal sealed class WhatsAppModule
{
	public static string GetExtension(string file)
	{
		return Path.GetExtension(file).TrimStart('.');
	}

	/// <summary>
	/// For example, ext "OGG" gives "data:audio/ogg;base64,...", and the whole file is read into
	/// memory.
	/// </summary>
	public static string ConvertFileBase64(string file, string ext)
	{
		return "data:audio/" + ext.ToLower() + ";base64," + Convert.ToBase64String(File.ReadAllBytes(file));
	}

	public static string GetWAPI()
	{
		return My.Resources.Resources.Whatsapi;
	}
}
