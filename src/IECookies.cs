using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IEHistoryHelper
{
	/// <summary>
	/// Internet Explorer's cookies, from the URL cache and from the cookie files.
	/// </summary>
	public class IECookies
	{
		/// <summary>
		/// Lists the "Cookie:user@host/path" entries of the URL cache as Site, URL, Last Accessed and File.
		/// </summary>
		public string FillListViewCookieHistory(ref ListView lv)
		{
			List<string[]> rows = new List<string[]>();
			foreach (WinInet.INTERNET_CACHE_ENTRY_INFO entry in WinInet.GetEntries("cookie:"))
			{
				string strPath = entry.lpszSourceUrlName.Substring(entry.lpszSourceUrlName.IndexOf('@') + 1);
				rows.Add(new string[] { strPath.Split('/')[0], "http://" + strPath,
				                        WinInet.TimeText(entry.LastAccessTime), Path.GetFileName(entry.lpszLocalFileName) });
			}
			return IEHistoryContainer.FillList(lv, false, new string[] { "Site", "URL", "Last Accessed", "File" }, null, rows).ToString();
		}

		/// <summary>
		/// Lists the *.txt files of the cookies folder as File and URL. A cookie takes nine lines in
		/// such a file, the third being its host/path, so the URL is that line of the first cookie.
		/// </summary>
		public string FillListViewCookieFiles(ref ListView lv)
		{
			List<string[]> rows = new List<string[]>();
			foreach (string strFile in Directory.GetFiles(IEHistoryContainer.CookiesDir, "*.txt"))
			{
				string[] lines = File.ReadAllLines(strFile);
				rows.Add(new string[] { Path.GetFileName(strFile), lines.Length > 2 ? "http://" + lines[2] : "" });
			}
			return IEHistoryContainer.FillList(lv, false, new string[] { "File", "URL" }, null, rows).ToString();
		}
	}
}
