using System.Diagnostics;
using Microsoft.Win32;

namespace GenFuncts
{
	/// <summary>
	/// Settings under HKEY_CURRENT_USER and process checks.
	/// </summary>
	public static class Functions
	{
		/// <summary>
		/// Returns the value under HKEY_CURRENT_USER\strKey, or objDefault when the key or value is missing.
		/// </summary>
		public static object GetRegValueCU(string strKey, string strName, object objDefault)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(strKey))
			{
				return key == null ? objDefault : key.GetValue(strName, objDefault);
			}
		}

		public static void SetRegValueCU(string strKey, string strName, object objValue)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
			{
				key.SetValue(strName, objValue);
			}
		}

		public static bool IsProcessRunning(string strName)
		{
			return Process.GetProcessesByName(strName).Length > 0;
		}
	}
}
