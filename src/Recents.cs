using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace IEHistoryHelper
{
	/// <summary>
	/// The files in the user's recent items folder.
	/// </summary>
	public class Recents
	{
		/// <summary>
		/// Lists each file of the folder as Name (without .lnk) and Path, and returns their number.
		/// </summary>
		public string FillListView(ref ListView lv)
		{
			List<string[]> rows = new List<string[]>();
			foreach (string strFile in Directory.GetFiles(IEHistoryContainer.RecentDir))
			{
				string strName = Path.GetExtension(strFile).Equals(".lnk", StringComparison.OrdinalIgnoreCase) ? Path.GetFileNameWithoutExtension(strFile) : Path.GetFileName(strFile);
				rows.Add(new string[] { strName, strFile });
			}
			return IEHistoryContainer.FillList(lv, true, new string[] { "Name", "Path" }, null, rows).ToString();
		}

		public void DeleteRecents(ref ListView lv)
		{
			foreach (ListViewItem item in lv.CheckedItems)
			{
				File.Delete(item.SubItems[1].Text);
			}
		}

		public void LaunchRecent(string strPath)
		{
			Process.Start("Explorer.exe", strPath);
		}
	}
}
