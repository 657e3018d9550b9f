/*
 * Reads and writes settings in config.xml beside the executable, and loads a word list from
 * ConfineWords.dat in the same folder. Every call loads the XML afresh, so a value saved by
 * SetCurrentServer is seen by the next GetServerURL without any cache.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Collections;

using Entity;

namespace DataProcess
{
	/// <summary>
	/// System Config Process
	/// </summary>
	public class Config
	{
		private static string ConfigPath=Path.Combine(Application.StartupPath,"config.xml");
		private static string SmsBadWordPath=Path.Combine(Application.StartupPath,"ConfineWords.dat");

		public static ServerInfo[] GetServerList()
		{
			ArrayList itemList=new ArrayList();
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(new XmlDocument().NameTable);
			XmlDocument doc=new XmlDocument();
			doc.Load(ConfigPath);

			// The paths have no prefix and the manager has no namespaces added, so only elements
			// in no namespace match. With no Server elements the loop is skipped and an empty
			// array is returned.
			XmlNodeList nodelist=doc.SelectNodes("FZSettings/Server",nsmgr);

			for(int i=0; i<nodelist.Count; i++)
			{
				ServerInfo si=new ServerInfo();
				// Each Server needs non-empty ServerName and ServerURL text; otherwise
				// SelectSingleNode yields null and reading Value throws NullReferenceException.
				si.ServerName=nodelist.Item(i).SelectSingleNode("ServerName/text()",nsmgr).Value;
				si.ServerURL=nodelist.Item(i).SelectSingleNode("ServerURL/text()",nsmgr).Value;

				itemList.Add(si);
			}

			return (ServerInfo[])itemList.ToArray(typeof(ServerInfo));
		}

		public static void SetCurrentServer(string ServerURL)
		{
			XmlDocument doc=new XmlDocument();
			doc.Load(ConfigPath);
			
			XmlNode root=doc.SelectSingleNode("FZSettings");
			XmlNode serverURL=root.SelectSingleNode("ServerURL");
			// Writes into the existing text child, so ServerURL must already hold text; an empty
			// element has no FirstChild and this line throws.
			serverURL.FirstChild.Value=ServerURL;
			doc.Save(ConfigPath);
		}

		public static string GetServerURL()
		{
			XmlDocument doc=new XmlDocument();
			doc.Load(ConfigPath);
			XmlNode root=doc.SelectSingleNode("FZSettings/ServerURL/text()");
			return root.Value;
		}

		public static string GetVersion()
		{
			XmlDocument doc=new XmlDocument();
			doc.Load(ConfigPath);
			XmlNode root=doc.SelectSingleNode("FZSettings/Version/text()");
			return root.Value;
		}

		public static string[] GetSmsBadWords()
		{
			StreamReader sr=null;
			// Returns null when the file is missing or can't be read. Lines may end in '\n' or
			// "\r\n", and blank lines are dropped.
			if(File.Exists(SmsBadWordPath))
			{
				try
				{
					sr = new StreamReader(SmsBadWordPath,Encoding.UTF8);
					string s1 = sr.ReadToEnd();
					sr.Close();
					sr.Dispose();

					return s1.Split(new char[]{'\r','\n'},StringSplitOptions.RemoveEmptyEntries);
				}
				catch
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}
	}
}
