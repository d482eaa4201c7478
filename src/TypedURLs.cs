using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IEHistoryHelper
{
	/// <summary>
	/// The URLs typed into Internet Explorer's address bar, stored as url1, url2 ... under TypedURLs.
	/// </summary>
	public class TypedURLs
	{
		private const string strTypedURLs = @"Software\Microsoft\Internet Explorer\TypedURLs";

		/// <summary>
		/// Lists each value of the key as Name and URL, in the order of their numbers, and returns
		/// their count.
		/// </summary>
		public int FillListView(ref ListView lv)
		{
			List<string[]> rows = new List<string[]>();
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strTypedURLs))
			{
				foreach (string strName in GetNames(key))
				{
					rows.Add(new string[] { strName, Convert.ToString(key.GetValue(strName)) });
				}
			}
			return IEHistoryContainer.FillList(lv, true, new string[] { "Name", "URL" }, null, rows);
		}

		/// <summary>
		/// Deletes the checked rows' values and renumbers the rest url1...urlN in their order, since
		/// Internet Explorer reads from url1 up to the first gap.
		/// </summary>
		public void DeleteListViewSelection(ref ListView lv)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strTypedURLs))
			{
				foreach (ListViewItem item in lv.CheckedItems)
				{
					key.DeleteValue(item.Text, false);
				}

				int iNumber = 1;
				foreach (string strName in GetNames(key))
				{
					object objURL = key.GetValue(strName);
					key.DeleteValue(strName);
					key.SetValue("url" + iNumber++, objURL);
				}
			}
		}

		/// <summary>
		/// The value names in the order of their numbers: url2 before url10.
		/// </summary>
		private static string[] GetNames(RegistryKey key)
		{
			string[] names = key.GetValueNames();
			Array.Sort(names, delegate(string a, string b)
			{
				return a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b);
			});
			return names;
		}
	}
}
