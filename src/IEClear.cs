/*
 * Turns the chosen kinds of browsing data into a flag sum, runs RunDll32 on InetCpl.cpl's
 * ClearMyTracksByProcess with that sum and waits for the process to end. Both public methods go
 * through ClearMyTracks, which adds the keep-favorites flag.
 */
using System.Diagnostics;

namespace IEHistoryHelper
{
	/// <summary>
	/// Internet Explorer's Delete Browsing History, run through InetCpl.cpl's ClearMyTracksByProcess.
	/// </summary>
	public class IEClear
	{
		private const int CLEAR_HISTORY = 1;
		private const int CLEAR_COOKIES = 2;
		private const int CLEAR_TEMP_FILES = 8;
		private const int CLEAR_FORM_DATA = 16;
		private const int CLEAR_PASSWORDS = 32;
		private const int CLEAR_ALL = 255;
		private const int CLEAR_PRESERVE_FAVORITES = 8192;
		private const int CLEAR_DOWNLOAD_HISTORY = 16384;

		/// <summary>
		/// Deletes the chosen kinds of history; with none chosen nothing runs.
		/// </summary>
		public void IEClearHistory(bool bPreserve, bool bTemp, bool bCookies, bool bHistory, bool bForm, bool bPasswords, bool bDownload)
		{
			// Each flag is a separate power of two, so the sum works as a bit mask: history and
			// cookies give 1 + 2 = 3.
			int iFlags = (bHistory ? CLEAR_HISTORY : 0) + (bCookies ? CLEAR_COOKIES : 0) + (bTemp ? CLEAR_TEMP_FILES : 0)
			           + (bForm ? CLEAR_FORM_DATA : 0) + (bPasswords ? CLEAR_PASSWORDS : 0) + (bDownload ? CLEAR_DOWNLOAD_HISTORY : 0);
			if (iFlags != 0)
			{
				ClearMyTracks(iFlags, bPreserve);
			}
		}

		public void IEClearEverything(bool bPreserve)
		{
			ClearMyTracks(CLEAR_ALL, bPreserve);
		}

		private static void ClearMyTracks(int iFlags, bool bPreserve)
		{
			// This is added after the zero check in IEClearHistory, so preserve alone starts
			// nothing; 3 with preserve becomes 8195.
			iFlags += bPreserve ? CLEAR_PRESERVE_FAVORITES : 0;
			Process.Start("RunDll32.exe", "InetCpl.cpl,ClearMyTracksByProcess " + iFlags).WaitForExit();
		}
	}
}
