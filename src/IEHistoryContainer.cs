using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GenFuncts;

namespace IEHistoryHelper
{
	/// <summary>
	/// Holds one helper for each of Internet Explorer's histories and the folders they live in.
	/// </summary>
	public class IEHistoryContainer
	{
		/// <summary>
		/// The program's own settings key under HKEY_CURRENT_USER.
		/// </summary>
		public const string strBaseKey = @"Software\BrowserHistory";
		private const string strShellFolders = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders";

		public TypedURLs URLhelper = new TypedURLs();
		public IEHistory IEHistoryhelper = new IEHistory();
		public IECookies IECookiehelper = new IECookies();
		public Recents Recenthelper = new Recents();
		public IEClear IEClearhelper = new IEClear();

		public static string CacheDir
		{
			get { return ShellFolder("Cache", Environment.SpecialFolder.InternetCache); }
		}

		public static string HistDir
		{
			get { return ShellFolder("History", Environment.SpecialFolder.History); }
		}

		public static string CookiesDir
		{
			get { return ShellFolder("Cookies", Environment.SpecialFolder.Cookies); }
		}

		public static string RecentDir
		{
			get { return ShellFolder("Recent", Environment.SpecialFolder.Recent); }
		}

		private static string ShellFolder(string strName, Environment.SpecialFolder folder)
		{
			return Convert.ToString(Functions.GetRegValueCU(strShellFolders, strName, Environment.GetFolderPath(folder)));
		}

		/// <summary>
		/// Opens strURL in Internet Explorer, or hands it to the shell when bIE is false.
		/// </summary>
		public void LaunchURL(string strURL, bool bIE)
		{
			if (bIE)
			{
				Process.Start("iexplore.exe", strURL);
			}
			else
			{
				Process.Start(strURL);
			}
		}

		/// <summary>
		/// Clears lv (items and columns) and shows the rows in Details view, under the columns whose
		/// flag in bShown is set (null shows them all). Returns the number of rows.
		/// </summary>
		internal static int FillList(ListView lv, bool bChecks, string[] columns, bool[] bShown, List<string[]> rows)
		{
			lv.Clear();
			lv.View = View.Details;
			lv.CheckBoxes = bChecks;
			for (int i = 0; i < columns.Length; i++)
			{
				if (bShown == null || bShown[i])
				{
					lv.Columns.Add(columns[i]);
				}
			}

			List<ListViewItem> items = new List<ListViewItem>();
			foreach (string[] row in rows)
			{
				List<string> texts = new List<string>();
				for (int i = 0; i < row.Length; i++)
				{
					if (bShown == null || bShown[i])
					{
						texts.Add(row[i]);
					}
				}
				items.Add(new ListViewItem(texts.ToArray()));
			}
			lv.Items.AddRange(items.ToArray());
			lv.AutoResizeColumns(items.Count > 0 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
			return items.Count;
		}

		/// <summary>
		/// Internet Explorer's history and temporary files, read from the WinINet URL cache.
		/// </summary>
		public class IEHistory
		{
			/// <summary>
			/// Lists the "Visited: user@URL" entries: Site and URL, then Last Visited, Hits and Expires
			/// where bLastVisited, bHits and bExpires are set. SitesOnly keeps only http: and https: URLs.
			/// </summary>
			public string FillListViewHistory(ref ListView lv, bool SitesOnly, bool bLastVisited, bool bHits, bool bExpires)
			{
				List<string[]> rows = new List<string[]>();
				foreach (WinInet.INTERNET_CACHE_ENTRY_INFO entry in WinInet.GetEntries("visited:"))
				{
					string strURL = entry.lpszSourceUrlName.Substring(entry.lpszSourceUrlName.IndexOf('@') + 1);
					if (!SitesOnly || strURL.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || strURL.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
					{
						Uri uri;
						string strSite = Uri.TryCreate(strURL, UriKind.Absolute, out uri) ? uri.Host : strURL;
						rows.Add(new string[] { strSite, strURL, WinInet.TimeText(entry.LastAccessTime), entry.dwHitRate.ToString(), WinInet.TimeText(entry.ExpireTime) });
					}
				}
				return FillList(lv, true, new string[] { "Site", "URL", "Last Visited", "Hits", "Expires" },
				                new bool[] { true, true, bLastVisited, bHits, bExpires }, rows).ToString();
			}

			/// <summary>
			/// Lists the temporary files: File and URL, then Last Accessed, Size and Local File where
			/// bLastAccessed, bSize and bLocalFile are set.
			/// </summary>
			public string FillListViewTempFiles(ref ListView lv, bool bLastAccessed, bool bSize, bool bLocalFile)
			{
				List<string[]> rows = new List<string[]>();
				foreach (WinInet.INTERNET_CACHE_ENTRY_INFO entry in WinInet.GetEntries(null))
				{
					long lSize = ((long)entry.dwSizeHigh << 32) + entry.dwSizeLow;
					rows.Add(new string[] { Path.GetFileName(entry.lpszLocalFileName), entry.lpszSourceUrlName,
					                        WinInet.TimeText(entry.LastAccessTime), lSize.ToString(), entry.lpszLocalFileName });
				}
				return FillList(lv, true, new string[] { "File", "URL", "Last Accessed", "Size", "Local File" },
				                new bool[] { true, true, bLastAccessed, bSize, bLocalFile }, rows).ToString();
			}

			/// <summary>
			/// Writes the list to strFile, a line a row with its columns separated by tabs.
			/// </summary>
			public static void SaveHistoryToFile(ListView lv, string strFile, bool bAppend)
			{
				using (StreamWriter writer = new StreamWriter(strFile, bAppend))
				{
					foreach (ListViewItem item in lv.Items)
					{
						List<string> texts = new List<string>();
						foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						{
							texts.Add(sub.Text);
						}
						writer.WriteLine(string.Join("\t", texts.ToArray()));
					}
				}
			}
		}
	}
}
