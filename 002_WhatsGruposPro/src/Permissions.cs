/*
 * Downloads two line-based lists, update and block, and answers whether a given URL contains any
 * of their entries. Init must run before IsBlock or IsUpdate, or both lists are empty and both
 * checks return false. SplashScreen_Load calls them in that order with the configured server URL.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WhatsGruposPro
{
	[StandardModule]
	internal sealed class Permissions
	{
		public struct AppPermissions
		{
			/// <summary>
			/// Both ListBoxes are used here only as in-memory string lists.
			/// </summary>
			public static ListBox block = new ListBox();

			public static ListBox update = new ListBox();

			/// <summary>
			/// Network or HTTP errors are not caught and reach the caller; calling Init again
			/// appends the lists a second time, duplicating their entries.
			/// </summary>
			public static object Init()
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create("https://updates.example/atualizacao/permissions/update.txt");
				WebResponse response = httpWebRequest.GetResponse();
				StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
				// Peek returns -1 only at the end of the stream, so every line, blank ones
				// included, becomes an entry.
				while (streamReader.Peek() != -1)
				{
					update.Items.Add(streamReader.ReadLine());
				}
				response.Close();
				HttpWebRequest httpWebRequest2 = (HttpWebRequest)WebRequest.Create("https://updates.example/atualizacao/permissions/block.txt");
				response = httpWebRequest2.GetResponse();
				StreamReader streamReader2 = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
				while (streamReader2.Peek() != -1)
				{
					block.Items.Add(streamReader2.ReadLine());
				}
				response.Close();
				return null;
			}

			public static bool IsBlock(string url)
			{
				bool result = default(bool);
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = block.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						string objectValue = Conversions.ToString(enumerator.Current);
						Console.WriteLine(objectValue);
						// The match is a case-sensitive substring test, so an entry matches any
						// URL containing it anywhere; the first match ends the loop with true.
						if (url.Contains(objectValue))
						{
							result = true;
							break;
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
				return result;
			}

			/// <summary>
			/// Runs the same scan as IsBlock, but over the update list.
			/// </summary>
			public static bool IsUpdate(string url)
			{
				bool result = default(bool);
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = update.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						string objectValue = Conversions.ToString(enumerator.Current);
						Console.WriteLine(objectValue);
						if (url.Contains(objectValue))
						{
							result = true;
							break;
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
				return result;
			}
		}
	}
}
