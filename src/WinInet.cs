/*
 * Walks one WinINet URL cache container with FindFirstUrlCacheEntry and FindNextUrlCacheEntry into
 * a single reused unmanaged buffer. Each entry is copied out as a managed struct before the next
 * call overwrites the buffer. When a call reports the buffer too small, the buffer grows to the
 * size that call asked for and the same step is repeated. TimeText turns the struct's FILETIME
 * fields into display text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace IEHistoryHelper
{
	/// <summary>
	/// Enumerates Internet Explorer's URL cache through wininet.dll.
	/// </summary>
	internal static class WinInet
	{
		private const int ERROR_INSUFFICIENT_BUFFER = 122;

		/// <summary>
		/// Field order and types follow the native entry layout that PtrToStructure reads;
		/// CharSet.Auto marshals the two string pointers as the wide strings of the Unicode
		/// functions.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct INTERNET_CACHE_ENTRY_INFO
		{
			public uint dwStructSize;
			public string lpszSourceUrlName;
			public string lpszLocalFileName;
			public uint CacheEntryType;
			public uint dwUseCount;
			public uint dwHitRate;
			public uint dwSizeLow;
			public uint dwSizeHigh;
			public FILETIME LastModifiedTime;
			public FILETIME ExpireTime;
			public FILETIME LastAccessTime;
			public FILETIME LastSyncTime;
			public IntPtr lpHeaderInfo;
			public uint dwHeaderInfoSize;
			public IntPtr lpszFileExtension;
			public uint dwExemptDelta;
		}

		[DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr FindFirstUrlCacheEntry(string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, ref int lpdwFirstCacheEntryInfoBufferSize);

		[DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern bool FindNextUrlCacheEntry(IntPtr hEnumHandle, IntPtr lpNextCacheEntryInfo, ref int lpdwNextCacheEntryInfoBufferSize);

		[DllImport("wininet.dll", SetLastError = true)]
		private static extern bool FindCloseUrlCache(IntPtr hEnumHandle);

		/// <summary>
		/// Returns the entries of one cache container: "visited:" the history, "cookie:" the
		/// cookies, null the temporary files.
		/// </summary>
		public static List<INTERNET_CACHE_ENTRY_INFO> GetEntries(string strPattern)
		{
			List<INTERNET_CACHE_ENTRY_INFO> entries = new List<INTERNET_CACHE_ENTRY_INFO>();
			int iSize = 4096;
			IntPtr buffer = Marshal.AllocHGlobal(iSize);
			IntPtr hEnum = IntPtr.Zero;
			try
			{
				while (true)
				{
					// Reset on each pass, because a failed call writes the required size back into
					// it.
					int iNeeded = iSize;
					bool bFound;
					// A zero handle means no first entry has been read yet, so a FindFirst that
					// failed for lack of room is retried with the larger buffer.
					if (hEnum == IntPtr.Zero)
					{
						hEnum = FindFirstUrlCacheEntry(strPattern, buffer, ref iNeeded);
						bFound = hEnum != IntPtr.Zero;
					}
					else
					{
						bFound = FindNextUrlCacheEntry(hEnum, buffer, ref iNeeded);
					}

					if (bFound)
					{
						entries.Add((INTERNET_CACHE_ENTRY_INFO)Marshal.PtrToStructure(buffer, typeof(INTERNET_CACHE_ENTRY_INFO)));
					}
					else if (Marshal.GetLastWin32Error() == ERROR_INSUFFICIENT_BUFFER)
					{
						iSize = iNeeded;
						buffer = Marshal.ReAllocHGlobal(buffer, (IntPtr)iSize);
					}
					else
					{
						// ERROR_NO_MORE_ITEMS (259) ends the list
						break;
					}
				}
			}
			finally
			{
				if (hEnum != IntPtr.Zero)
				{
					FindCloseUrlCache(hEnum);
				}
				Marshal.FreeHGlobal(buffer);
			}
			return entries;
		}

		/// <summary>
		/// Local time of a FILETIME, or "" when it is not set.
		/// </summary>
		public static string TimeText(FILETIME time)
		{
			// The low word is cast to uint so a value with its top bit set is not sign-extended:
			// high 1 and low -1 give 8589934591, not 4294967295.
			long lTime = ((long)time.dwHighDateTime << 32) + (uint)time.dwLowDateTime;
			return lTime == 0 ? "" : DateTime.FromFileTime(lTime).ToString();
		}
	}
}
