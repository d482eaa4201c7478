/*
 * Drives Form1 through reflection, reading its private control fields and calling the protected
 * On... methods of its controls, so each test acts as a user would. SetUp empties the cache file
 * and the log, and removes the TypedURLs and settings keys and the files in the cookie and recent
 * folders. Each test then seeds what it needs and calls Open. TearDown disposes the form and fails
 * the test if an event handler raised an exception. Actions that start another process are checked
 * by polling the log file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IEHistoryHelper;
using Microsoft.Win32;
using NUnit.Framework;

namespace BrowserHistory.Tests
{
	/// <summary>
	/// Uses Form1 as a person would: its buttons, lists and tabs, with the stand-ins in stubs/.
	/// make test runs these under Xvfb with a fresh HOME, the shell folders made, WININET_CACHE naming
	/// the cache file and STUBS_LOG the file the stand-ins write what they were asked to do into.
	/// </summary>
	[TestFixture]
	public class Form1Tests
	{
		private const string strTypedURLs = @"Software\Microsoft\Internet Explorer\TypedURLs";
		private static readonly string strCache = Environment.GetEnvironmentVariable("WININET_CACHE");
		private static readonly string strLog = Environment.GetEnvironmentVariable("STUBS_LOG");
		/// <summary>
		/// Set by Open; TearDown disposes it, so every test must call Open at least once.
		/// </summary>
		private Form1 form;
		/// <summary>
		/// Holds the last exception seen by the ThreadException handler; SetUp clears it.
		/// </summary>
		private Exception thrown;

		/// <summary>
		/// An exception in an event handler reaches Application.ThreadException, not the test.
		/// </summary>
		[TestFixtureSetUp]
		public void CatchHandlerExceptions()
		{
			// Subscribed once for the whole fixture; the handler only records the exception so
			// that TearDown can report it.
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				thrown = e.Exception;
			};
		}

		[SetUp]
		public void SetUp()
		{
			thrown = null;
			File.WriteAllText(strCache, "");
			File.WriteAllText(strLog, "");
			// With false, a missing key is not an error; removing strBaseKey makes each test's
			// first Open start from the form's default settings.
			Registry.CurrentUser.DeleteSubKeyTree(strTypedURLs, false);
			Registry.CurrentUser.DeleteSubKeyTree(IEHistoryContainer.strBaseKey, false);
			foreach (string strDir in new string[] { IEHistoryContainer.CookiesDir, IEHistoryContainer.RecentDir })
			{
				foreach (string strFile in Directory.GetFiles(strDir))
				{
					File.Delete(strFile);
				}
			}
		}

		[TearDown]
		public void TearDown()
		{
			// Disposed before the assertion, so a failed check does not leave the form open.
			form.Dispose();
			Assert.IsNull(thrown, Convert.ToString(thrown));
		}

		[Test]
		public void SettingsAreSavedOnCloseAndComeBack()
		{
			Open();
			Assert.IsTrue(Get<CheckBox>("checkBoxSites").Checked);
			Get<CheckBox>("checkCookies").Checked = true;
			Get<CheckBox>("checkDeleteAll").Checked = true;
			Get<CheckBox>("checkBoxSites").Checked = false;
			// The test expects closing to store the choices; the second Open reads them back.
			form.Close();

			Open();
			Assert.IsTrue(Get<CheckBox>("checkCookies").Checked);
			Assert.IsTrue(Get<CheckBox>("checkDeleteAll").Checked);
			// When Delete All is checked, the single choices stay disabled after the reload as
			// well.
			Assert.IsFalse(Get<CheckBox>("checkCookies").Enabled);
			Assert.IsFalse(Get<CheckBox>("checkBoxSites").Checked);
		}

		[Test]
		public void TypedURLsAreListedToggledAndDeletedKeepingTheirOrder()
		{
			// url10 is listed after url2 because names sort by length before text; a plain ordinal
			// sort would put url10 first.
			SetTypedURLs("url1", "http://a/", "url2", "http://b/", "url10", "http://c/");
			Open();
			ListView lv = Get<ListView>("listURL");
			Assert.AreEqual(new string[] { "http://a/", "http://b/", "http://c/" }, Column(lv, 1));
			Assert.AreEqual("There are the 3 typed URL's in Internet Explorer's History", Get<Label>("labelInfo").Text);

			Click("buttonSelectAll");
			Assert.AreEqual(3, lv.CheckedItems.Count);
			// Only url2 stays checked, so url1 and url10 survive and are renumbered url1 and url2.
			lv.Items[0].Checked = false;
			lv.Items[2].Checked = false;
			Click("buttonDelete");
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(strTypedURLs))
			{
				Assert.AreEqual(new string[] { "http://a/", "http://c/" }, new object[] { key.GetValue("url1"), key.GetValue("url2") });
				Assert.AreEqual(2, key.ValueCount);
			}

			// The list was rebuilt after the delete, so row 0 is url1 again; deleting it leaves
			// one value, renumbered url1.
			lv.Items[0].Checked = true;
			Click("buttonDelete");
			Assert.AreEqual(new string[] { "url1" }, Column(lv, 0));
			Assert.AreEqual("There is 1 typed URL in Internet Explorer's History", Get<Label>("labelInfo").Text);
		}

		[Test]
		public void ColumnClickSortsAndASecondClickReverses()
		{
			// The upper-case C checks case-insensitive order; an ordinal compare would put it
			// before a and b.
			SetTypedURLs("url1", "http://b/", "url2", "http://C/", "url3", "http://a/");
			Open();
			ShowTab(1);
			ListView lv = Get<ListView>("listURL");
			Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
			Assert.AreEqual(new string[] { "http://a/", "http://b/", "http://C/" }, Column(lv, 1));
			Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
			Assert.AreEqual(new string[] { "http://C/", "http://b/", "http://a/" }, Column(lv, 1));
		}

		[Test]
		public void SortingTheHistoryByAColumnTheTypedURLsLackLeavesThemListable()
		{
			WriteCache("Visited: user@http://a/\t\t\t1\t\t");
			SetTypedURLs("url1", "http://b/", "url2", "http://a/");
			Open();
			ShowTab(2);
			// Column 3 (Hits) exists only in the history list; after sorting by it, refreshing the
			// two-column typed-URL list must still list both rows.
			Raise(Get<ListView>("listIndex"), "OnColumnClick", new ColumnClickEventArgs(3));
			ShowTab(1);
			Click("buttonURLRefresh");
			Assert.AreEqual(2, Get<ListView>("listURL").Items.Count);
		}

		[Test]
		public void EachExploreButtonOpensItsFolder()
		{
			Open();
			Click("buttonExploreHistoryFiles");
			// The folder opens in a separate process, so the test waits on the log instead of
			// checking directly.
			WaitForLog("Explorer: " + IEHistoryContainer.CacheDir + "\n");
			Click("buttonExploreHistoryCache");
			WaitForLog("Explorer: " + IEHistoryContainer.HistDir + "\n");
			Click("buttonExploreCookieFiles");
			WaitForLog("Explorer: " + IEHistoryContainer.CookiesDir + "\n");
		}

		[Test]
		public void DoubleClickLaunchesTheRow()
		{
			SetTypedURLs("url1", "http://typed/");
			WriteCache("Visited: user@http://visited/\t\t\t\t\t", "Cookie:user@cookie/\t\t\t\t\t");
			string strRecent = Path.Combine(IEHistoryContainer.RecentDir, "recent.txt");
			File.WriteAllText(strRecent, "");
			Open();
			DoubleClick(1, "listURL");
			WaitForLog("iexplore: http://typed/\n");
			DoubleClick(2, "listIndex");
			WaitForLog("iexplore: http://visited/\n");
			Click("buttonCookieHistory");
			DoubleClick(3, "listCookies");
			WaitForLog("iexplore: http://cookie/\n");
			DoubleClick(4, "listRecent");
			// Recent items open through Explorer with their full path, not in the browser.
			WaitForLog("Explorer: " + strRecent + "\n");
		}

		[Test]
		public void HistoryListsVisitedSitesAndSitesOnlyHidesTheOthers()
		{
			// the long URL needs more than the first buffer
			string strLong = "http://long/" + new string('x', 5000);
			// Only Visited entries reach the history list, the lower-case prefix included; the
			// cookie line and the temporary file line stay out.
			WriteCache("Visited: user@http://a/page\t\t\t3\t2026-12-01 10:00:00\t",
			           "visited: user@file:///home/doc.txt\t\t\t\t\t",
			           "Visited: user@" + strLong + "\t\t\t\t\t",
			           "Cookie:user@a/\t\t\t\t\t",
			           "http://a/logo.png\t/cache/logo.png\t2048\t\t\t");
			Open();
			ListView lv = Get<ListView>("listIndex");
			// Sites Only is on by default, so the file: URL is left out of the count of 2.
			Assert.AreEqual("History Cache: 2", Get<Label>("labelInfoHistory").Text);
			// The Site column holds the URI host of each URL.
			Assert.AreEqual(new string[] { "a", "long" }, Column(lv, 0));
			Assert.AreEqual(new string[] { "http://a/page", strLong }, Column(lv, 1));
			Assert.AreEqual("3", lv.Items[0].SubItems[3].Text);

			Get<CheckBox>("checkBoxSites").Checked = false;
			Assert.AreEqual(new string[] { "http://a/page", "file:///home/doc.txt", strLong }, Column(lv, 1));
			Get<CheckBox>("checkBoxSites").Checked = true;
			Assert.AreEqual("History Cache: 2", Get<Label>("labelInfoHistory").Text);
		}

		[Test]
		public void FilesShowListsTheTemporaryFilesWithTheirSizes()
		{
			WriteCache("Visited: user@http://a/\t\t\t\t\t", "http://a/logo.png\t/cache/logo[1].png\t2048\t1\t\t");
			Open();
			Click("buttonDisplayHistoryFiles");
			ListView lv = Get<ListView>("listIndex");
			Assert.AreEqual("Temporary Files: 1", Get<Label>("labelInfoHistory").Text);
			// All five columns are shown. Last Accessed is empty because a zero FILETIME gives
			// empty text, and Size comes from the low and high size words.
			Assert.AreEqual(new string[] { "logo[1].png", "http://a/logo.png", "", "2048", "/cache/logo[1].png" }, Column(lv.Items[0]));
		}

		[Test]
		public void CookieHistoryListsTheCookieEntries()
		{
			WriteCache("Cookie:user@a/path/\t/cookies/user@a.txt\t\t\t\t", "Visited: user@http://b/\t\t\t\t\t");
			Open();
			Click("buttonCookieHistory");
			Assert.AreEqual("Cookie Cache: 1", Get<Label>("labelCookies").Text);
			// Site is the text between @ and the first slash, and File is only the name part of
			// the local path.
			Assert.AreEqual(new string[] { "a", "http://a/path/", "", "user@a.txt" }, Column(Get<ListView>("listCookies").Items[0]));
		}

		[Test]
		public void ExportHistoryWritesTheRowsAndTheNextDialogOpensInTheirFolder()
		{
			WriteCache("Visited: user@http://a/\t\t\t2\t\t");
			// Placed in the cache file's folder, so the second save can be checked against that
			// folder.
			string strFile = Path.Combine(Path.GetDirectoryName(strCache), "export.txt");
			Open();
			SaveAs(strFile);
			// One tab-separated line of five fields: Site, URL, an empty Last Visited, Hits 2 and
			// an empty Expires.
			Assert.AreEqual(new string[] { "a\thttp://a/\t\t2\t" }, File.ReadAllLines(strFile));

			SaveAs("again.txt");
			Assert.IsTrue(File.Exists(Path.Combine(Path.GetDirectoryName(strFile), "again.txt")));
		}

		[Test]
		public void CookieFilesAreListedWithTheirSitesBesideShortOnes()
		{
			File.WriteAllText(Path.Combine(IEHistoryContainer.CookiesDir, "user@a.txt"), "id\n42\na/path/\n1024\n1\n2\n3\n4\n*\n");
			// Files with fewer than three lines are still listed, with an empty URL, so the count
			// is 3.
			File.WriteAllText(Path.Combine(IEHistoryContainer.CookiesDir, "user@short.txt"), "id\n");
			File.WriteAllText(Path.Combine(IEHistoryContainer.CookiesDir, "user@empty.txt"), "");
			Open();
			ShowTab(3);
			ListView lv = Get<ListView>("listCookies");
			Assert.AreEqual("Cookie Files: 3", Get<Label>("labelCookies").Text);
			Assert.AreEqual("http://a/path/", lv.FindItemWithText("user@a.txt").SubItems[1].Text);
		}

		[Test]
		public void RecentFilesAreListedToggledAndTheCheckedOnesDeleted()
		{
			// Only a final .lnk is dropped from the name: a.doc.lnk shows as a.doc, and c.txt
			// keeps its extension.
			foreach (string strName in new string[] { "a.doc.lnk", "b.lnk", "c.txt" })
			{
				File.WriteAllText(Path.Combine(IEHistoryContainer.RecentDir, strName), "");
			}
			Open();
			ShowTab(4);
			ListView lv = Get<ListView>("listRecent");
			CollectionAssert.AreEquivalent(new string[] { "a.doc", "b", "c.txt" }, Column(lv, 0));

			Click("buttonToggleRecent");
			Assert.AreEqual(3, lv.CheckedItems.Count);
			lv.FindItemWithText("c.txt").Checked = false;
			Click("buttonDeleteRecent");
			Assert.AreEqual(new string[] { "c.txt" }, Column(lv, 0));
			Assert.AreEqual("Recent Links: 1", Get<Label>("labelRecent").Text);
			Assert.AreEqual(new string[] { Path.Combine(IEHistoryContainer.RecentDir, "c.txt") }, Directory.GetFiles(IEHistoryContainer.RecentDir));
		}

		[Test]
		public void DeleteNowClearsTheChosenKinds()
		{
			WriteCache("Visited: user@http://a/\t\t\t\t\t", "Cookie:user@a/\t\t\t\t\t", "http://a/logo.png\t\t\t\t\t");
			Open();
			// With no kind checked the flag sum is 0, so nothing is started and the log stays
			// empty.
			Click("buttonDeleteHistory");
			Assert.AreEqual("", File.ReadAllText(strLog));

			Get<CheckBox>("checkHistory").Checked = true;
			Get<CheckBox>("checkCookies").Checked = true;
			Get<CheckBox>("checkPreserve").Checked = true;
			Click("buttonDeleteHistory");
			// History 1 plus cookies 2 plus preserve 8192 gives 8195.
			WaitForLog("RunDll32: InetCpl.cpl,ClearMyTracksByProcess 8195\n");
			Click("buttonDisplayHistory");
			Assert.AreEqual("History Cache: 0", Get<Label>("labelInfoHistory").Text);
			// After history and cookies are cleared, only the temporary file line is left in the
			// cache file.
			Assert.AreEqual("http://a/logo.png\t\t\t\t\t\n", File.ReadAllText(strCache));

			Get<CheckBox>("checkPreserve").Checked = false;
			Get<CheckBox>("checkDeleteAll").Checked = true;
			Click("buttonDeleteHistory");
			// Delete All sends 255 alone, and with preserve unchecked nothing is added to it.
			WaitForLog("RunDll32: InetCpl.cpl,ClearMyTracksByProcess 255\n");
		}

		private void Open()
		{
			form = new Form1();
			form.Show();
		}

		/// <summary>
		/// Selects tab iTab and lets the form create the handles of what it shows, as it does for
		/// a person before they can click.
		/// </summary>
		private void ShowTab(int iTab)
		{
			Get<TabControl>("tabControl1").SelectedIndex = iTab;
			Application.DoEvents();
		}

		private T Get<T>(string strField)
		{
			// The name must match a private instance field of Form1; otherwise GetField returns
			// null and the call on it fails.
			return (T)typeof(Form1).GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Raises a control's event as a person's action does, through its On... method.
		/// </summary>
		private static void Raise(Control control, string strMethod, EventArgs e)
		{
			control.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		private void Click(string strButton)
		{
			Raise(Get<Control>(strButton), "OnClick", EventArgs.Empty);
		}

		/// <summary>
		/// Shows the tab iTab and double-clicks the first row of its list.
		/// </summary>
		private void DoubleClick(int iTab, string strList)
		{
			ShowTab(iTab);
			ListView lv = Get<ListView>(strList);
			// Focuses the first row before the event is raised, as a real double click on it
			// would.
			lv.FocusedItem = lv.Items[0];
			Raise(lv, "OnDoubleClick", EventArgs.Empty);
		}

		/// <summary>
		/// Clicks Export History and, once its dialog is up, types strName as the file name and saves.
		/// </summary>
		private void SaveAs(string strName)
		{
			// The dialog's modal loop blocks the Click call below. A Windows Forms timer ticks on
			// that loop, so the timer fills in the dialog, and it must be started before the
			// click.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 500;
			timer.Tick += delegate
			{
				timer.Stop();
				Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
				foreach (Control control in dialog.Controls)
				{
					ComboBox box = control as ComboBox;
					// The editable drop-down combo box is the one that holds the file name.
					if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
					{
						box.Text = strName;
					}
				}
				dialog.AcceptButton.PerformClick();
			};
			timer.Start();
			Click("buttonExportHistory");
		}

		private static string[] Column(ListView lv, int iColumn)
		{
			string[] texts = new string[lv.Items.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				texts[i] = lv.Items[i].SubItems[iColumn].Text;
			}
			return texts;
		}

		private static string[] Column(ListViewItem item)
		{
			string[] texts = new string[item.SubItems.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				texts[i] = item.SubItems[i].Text;
			}
			return texts;
		}

		private static void SetTypedURLs(params string[] namesAndURLs)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strTypedURLs))
			{
				for (int i = 0; i < namesAndURLs.Length; i += 2)
				{
					key.SetValue(namesAndURLs[i], namesAndURLs[i + 1]);
				}
			}
		}

		private static void WriteCache(params string[] lines)
		{
			File.WriteAllLines(strCache, lines);
		}

		/// <summary>
		/// Waits up to five seconds for a stand-in started by the form to log strText.
		/// </summary>
		private static void WaitForLog(string strText)
		{
			for (int i = 0; i < 50 && !File.ReadAllText(strLog).Contains(strText); i++)
			{
				Thread.Sleep(100);
			}
			// Reads the log once more, so text written during the final sleep still passes and a
			// failure shows the whole log.
			StringAssert.Contains(strText, File.ReadAllText(strLog));
		}
	}
}
