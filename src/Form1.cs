/*
 * Shows and deletes Internet Explorer data, with one tab page each for typed URLs, history and
 * temporary files, cookies and recent items, plus an options page for bulk deletion. The lists are
 * filled and changed by helpers reached through IEHelper. The form passes its ListView controls to
 * them by ref and writes the returned counts or text into labels. One column sorter is shared by
 * three lists, so its column and direction carry over between them. The delete options are loaded
 * from the current-user registry during construction and written back when the form closes. Other
 * tabs load lazily the first time they are selected while their list is empty.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using ListViewSorter;
using GenFuncts;
using IEHistoryHelper;
using System.Diagnostics;
using System.Drawing;

namespace BrowserHistory
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : Form
	{
		#region Explicit Class Declarations

		/// <summary>
		/// Entry point to the URL, history, cookie, recent-item and clearing helpers; created in
		/// the constructor before anything fills a list.
		/// </summary>
		public IEHistoryContainer IEHelper;
		/// <summary>
		/// Shared by listURL, listIndex and listCookies, so SortColumn and Order are global across
		/// those three lists; listRecent has no sorter attached.
		/// </summary>
		private ListViewSorter.ListViewColumnSorter lvwColumnSorter;

		/// <summary>
		/// Back colour that marks which Show button's view currently fills a list that two views
		/// share.
		/// </summary>
		private static Color selCol = Color.Azure;
		#endregion

		#region designer controls
		/// <summary>
		/// Owns the tooltips; disposed in Dispose.
		/// </summary>
		private IContainer components;

		private System.Windows.Forms.ListView listURL;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonSelectAll;
		private System.Windows.Forms.ListView listIndex;
		private System.Windows.Forms.Button buttonDisplayHistory;
		private System.Windows.Forms.Button buttonDisplayHistoryFiles;
		private System.Windows.Forms.Label labelInfoHistory;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button buttonCookieHistory;
		private System.Windows.Forms.Button buttonCookieFiles;
		private System.Windows.Forms.ListView listCookies;
		private System.Windows.Forms.Label labelCookies;
		private System.Windows.Forms.GroupBox groupBoxHistory;
		private System.Windows.Forms.GroupBox groupBoxHistoryFiles;
		private Button buttonExploreHistoryFiles;
		private GroupBox groupBoxCookieHistory;
		private GroupBox groupBoxCookieFiles;
		private Button buttonExploreHistoryCache;
		private Button buttonCacheAll;
		private Button buttonExportHistory;
		private Button buttonExploreCookieFiles;
        private TabPage tabPage4;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox checkHistory;
        private CheckBox checkCookies;
        private CheckBox checkTemp;
        private ToolTip toolTip2;
        private CheckBox checkForm;
        private CheckBox checkPasswords;
        private Button buttonDeleteHistory;
        private CheckBox checkDeleteAll;
        private CheckBox checkDownload;
        private CheckBox checkPreserve;
        private System.Diagnostics.EventLog eventLog1;
        private TabPage tabPage5;
        private Button buttonDeleteRecent;
        private Button buttonToggleRecent;
        private Label labelRecent;
        private ListView listRecent;
        private Button buttonURLRefresh;
        private Button buttonRefreshRecent;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private CheckBox checkBoxSites;
		#endregion

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Must be created before ShowTypedURLs below, which reaches the URL helper through it.
            IEHelper = new IEHistoryContainer();
            //initialise listview sorting and handling
            lvwColumnSorter = new ListViewColumnSorter();

            // One handler serves all three lists; it reads the clicked list from sender.
            listURL.ColumnClick += new ColumnClickEventHandler(this.ListView_ColumnClick);
            listURL.ListViewItemSorter = lvwColumnSorter;

            listIndex.ColumnClick += new ColumnClickEventHandler(this.ListView_ColumnClick);
            listIndex.ListViewItemSorter = lvwColumnSorter;

            listCookies.ColumnClick += new ColumnClickEventHandler(this.ListView_ColumnClick);
			listCookies.ListViewItemSorter = lvwColumnSorter;

			// Fills the typed-URL list up front, so the lazy load in
			// tabControl1_SelectedIndexChanged skips that tab. RegistryUpdate(true) then sets the
			// checkboxes. Any value that differs from the designer's unchecked state raises
			// CheckedChanged. For Sites Only, that runs DoHistory and fills listIndex during
			// construction.
			ShowTypedURLs();
            RegistryUpdate(true);
		}

        /// <summary>
        /// Compares only the column index, not which list was clicked. If column 2 is sorted
        /// ascending on one list, clicking column 2 on another list sorts it descending. Clicking
        /// column 0 anywhere then sets column 0 ascending.
        /// </summary>
        private void ListView_ColumnClick(Object sender, ColumnClickEventArgs e)
        {
            //used by all ListView's
            ListView myListView = (ListView)sender;
            // Determine if clicked column is already the column that is being sorted. 
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending; 
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending; 
                }
            }
            else
            {								
				// Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending; 
            }								
							
			// Perform the sort with these new sort options.
            myListView.Sort();		
        }
	
		/// <summary>
		/// Indexes follow the order the pages were added in InitializeComponent: 0 Info, 1 Typed
		/// URLs, 2 History, 3 Cookies, 4 Recent Files. The Info page needs no loading. Each list is
		/// filled only while it is empty, so whatever view is already shown survives tab switches.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(tabControl1.SelectedIndex)
			{
                case 1: 
                    if (listURL.Items.Count == 0)
                    {
                        ShowTypedURLs();
                    }
                    break;
                case 2:
                    if (listIndex.Items.Count == 0)
                    {
                        // A first visit opens the history view, not the files view, using the
                        // current Sites Only setting.
                        DoHistory(checkBoxSites.Checked);
                    }
                    break;
                case 3: 
                    if (listCookies.Items.Count == 0)
                    {
                        // A first visit to the cookie tab shows the files view rather than the
                        // cookie history.
                        DoCookieFiles();
                    }
                    break;
                case 4:
                    if (listRecent.Items.Count == 0)
                    {
                        FillRecents();
                    }
                    break;
			}
		}


		private void buttonExploreHistoryFiles_Click(object sender, System.EventArgs e)
		{
			// Opens Explorer on the folder. Dispose releases only the Process object; the Explorer
			// window stays open.
			Process proc = new Process();
			proc.StartInfo.FileName = "Explorer.exe";
			proc.StartInfo.Arguments = IEHistoryContainer.CacheDir;
			proc.Start();
			proc.Dispose();
		}

		private void buttonExploreHistoryCache_Click(object sender, System.EventArgs e)
		{
			Process proc = new Process();
			proc.StartInfo.FileName = "Explorer.exe";
			proc.StartInfo.Arguments = IEHistoryContainer.HistDir;
			proc.Start();
			proc.Dispose();
		}

		private void buttonExploreCookieFiles_Click(object sender, System.EventArgs e)
		{
			Process proc = new Process();
			proc.StartInfo.FileName = "Explorer.exe";
			proc.StartInfo.Arguments = IEHistoryContainer.CookiesDir;
			proc.Start();
			proc.Dispose();
		}

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void checkDeleteAll_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }
        /// <summary>
        /// While Delete Everything is checked, the six per-category boxes are disabled but keep
        /// their Checked values. They are still saved to the registry and come back into effect
        /// when it is unchecked. checkPreserve is never disabled because both branches of
        /// buttonDeleteHistory_Click pass it.
        /// </summary>
        private void UpdateDeleteHistoryChecks(bool read = false)
        {
            checkCookies.Enabled    = !checkDeleteAll.Checked;
            checkForm.Enabled       = !checkDeleteAll.Checked;
            checkHistory.Enabled    = !checkDeleteAll.Checked;
            checkPasswords.Enabled  = !checkDeleteAll.Checked;
            checkTemp.Enabled       = !checkDeleteAll.Checked;
            checkDownload.Enabled   = !checkDeleteAll.Checked;
        }


        /// <summary>
        /// read=true loads nine flags from values under strBaseKey; read=false writes the same nine
        /// back. The value names must match in both branches or a setting will not round-trip.
        /// </summary>
        private void RegistryUpdate(bool read)
        {
            if (read)
            {
                checkCookies.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "Cookie", false        ));
                checkForm.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey,    "Form", false           ));
                checkHistory.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "History", false         ));
                checkPasswords.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "Passwords", false     ));
                checkTemp.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "Temp", false              ));
                checkDeleteAll.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "All", false          ));
                checkPreserve.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "Preserve", false       ));
                checkDownload.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "Download", false       ));
                // Unlike the other flags, Sites Only defaults to true when no value is stored.
                checkBoxSites.Checked = Convert.ToBoolean(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "SitesOnly", true));
            }
            else
            {
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Cookie", checkCookies.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Form", checkForm.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "History", checkHistory.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Passwords", checkPasswords.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Temp", checkTemp.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "All", checkDeleteAll.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Preserve", checkPreserve.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "Download", checkDownload.Checked);
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "SitesOnly", checkBoxSites.Checked);
            }
        }
        /// <summary>
        /// If an iexplore process is running, the user may cancel; answering No returns before
        /// anything is cleared. Otherwise Delete Everything takes priority over the individual
        /// category boxes.
        /// </summary>
        private void buttonDeleteHistory_Click(object sender, EventArgs e)
        {
            if (Functions.IsProcessRunning("iexplore") && DialogResult.No == MessageBox.Show(@"Internet Explorer is running! Some files will not be deleted until the next reboot, Continue?", @"Delete History", MessageBoxButtons.YesNo))
            {
                return;
            }

            if (checkDeleteAll.Checked)
            {
                IEHelper.IEClearhelper.IEClearEverything(checkPreserve.Checked);
            }
            else
            {
                // Arguments are positional and must keep the order preserve, temp, cookies,
                // history, form, passwords, download.
                IEHelper.IEClearhelper.IEClearHistory(checkPreserve.Checked, checkTemp.Checked,
                                                        checkCookies.Checked, checkHistory.Checked,
                                                        checkForm.Checked, checkPasswords.Checked,
                                                        checkDownload.Checked);
            }
        }

        private void checkTemp_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }

        private void checkCookies_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }

        private void checkHistory_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }

        private void checkForm_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }

        private void checkPasswords_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The options are persisted only here, so changes made in a session are saved only
            // when the form closes through FormClosing.
            RegistryUpdate(false);
        }

        private void checkDownload_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }

        private void checkPreserve_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeleteHistoryChecks();
        }


        #region IEExplore


        
        // this is a VIEW event
        private void URLListView_DoubleClick(object sender, System.EventArgs e)
		{
			//run the current selected URL in IExplore

			ListView thisView = (ListView) sender;
			// Depends on each list's helper putting the URL in the second column, SubItems[1].
			string strURL = thisView.FocusedItem.SubItems[1].Text;

			IEHelper.LaunchURL(strURL,true);

		}

		private void listCookies_DoubleClick(object sender, System.EventArgs e)
		{
			ListView thisView = (ListView) sender;
			string strURL = thisView.FocusedItem.SubItems[1].Text;

			IEHelper.LaunchURL(strURL,true);
		}
		
		private void listIndex_DoubleClick(object sender, System.EventArgs e)
		{
			ListView thisView = (ListView) sender;
			string strURL = thisView.FocusedItem.SubItems[1].Text;

			IEHelper.LaunchURL(strURL,true);
		}


        #region Recents

        private void buttonToggleRecent_Click(object sender, System.EventArgs e)
        {
            ToggleAllChecks(ref listRecent);
        }

        private void buttonDeleteRecent_Click(object sender, System.EventArgs e)
        {
            // The helper removes entries based on the list's current items. Refilling afterwards
            // makes the list and its count label show what remains.
            IEHelper.Recenthelper.DeleteRecents(ref listRecent);
            FillRecents();
        }

        private void buttonRefreshRecent_Click(object sender, System.EventArgs e)
        {
            FillRecents();
        }
        private void FillRecents()
        {
            // The helper fills the list and returns the text shown after the label prefix.
            string s =  IEHelper.Recenthelper.FillListView(ref listRecent);
            labelRecent.Text = "Recent Links: " + s;
        }
        private void listRecent_DoubleClick(object sender, System.EventArgs e)
        {
            ListView thisView = (ListView)sender;
            IEHelper.Recenthelper.LaunchRecent(thisView.FocusedItem.SubItems[1].Text);
        }

        #endregion
        #region History

        /// <summary>
        /// Exports the current contents of listIndex to a text file.
        /// </summary>
        private void buttonExportHistory_Click(object sender, System.EventArgs e)
        {
            // The stored LastUrlDir value holds a full file path, because a successful save writes
            // FileName back to it. Only its folder is used as the dialog's starting directory.
            // With no stored value, that folder is the parent of the startup folder, since the
            // default is history.txt placed there.
            string strFile = Convert.ToString(Functions.GetRegValueCU(IEHistoryContainer.strBaseKey, "LastUrlDir", Path.GetDirectoryName(Application.StartupPath) + "\\history.txt"));

            string strDirectory = Path.GetDirectoryName(strFile);

            FileDialog dialogfile = new SaveFileDialog();
            dialogfile.AddExtension = true;
            dialogfile.DefaultExt = "txt";
            dialogfile.Filter = "Text Files (*.txt)|*.txt";
            dialogfile.InitialDirectory = strDirectory;

            if (dialogfile.ShowDialog() == DialogResult.OK)
            {
                strFile = dialogfile.FileName;
                Functions.SetRegValueCU(IEHistoryContainer.strBaseKey, "LastUrlDir", strFile);
                // Writes listIndex as currently shown. The export button is hidden in the files
                // view, so this exports the history view.
                IEHistoryContainer.IEHistory.SaveHistoryToFile(listIndex, strFile, false);
            }
        }

        /// <summary>
        /// Each toggle reloads the history at once, including the programmatic change made by
        /// RegistryUpdate(true) during construction.
        /// </summary>
        private void checkBoxSites_CheckedChanged(object sender, EventArgs e)
        {
            DoHistory(checkBoxSites.Checked);
        }

        private void buttonCacheAll_Click(object sender, System.EventArgs e)
		{
			// Toggles check marks in listIndex, the history list, although the button sits on the
			// cookies page and starts hidden.
			ToggleAllChecks(ref listIndex);
		}
        private void buttonDisplayHistoryFiles_Click(object sender, EventArgs e)
        {
            DoHistoryFiles();
        }

        /// <summary>
        /// Shows the temporary files in listIndex and marks buttonDisplayHistoryFiles (the Files
        /// group's Show button) as the active view.
        /// </summary>
        private void DoHistoryFiles()
        {
            Cursor = Cursors.WaitCursor;
            string s = IEHelper.IEHistoryhelper.FillListViewTempFiles(ref listIndex, true, true, true);
            labelInfoHistory.Text = "Temporary Files: " + s;

            Cursor = Cursors.Default;

            //set button color indicators
            buttonDisplayHistoryFiles.BackColor = selCol;
            buttonDisplayHistory.BackColor = Color.Transparent;
            // Export and Sites Only apply only to the history view, so they are hidden while
            // listIndex shows files.
            buttonExportHistory.Hide();
            checkBoxSites.Hide();
        }

        private void buttonDisplayHistory_Click(object sender, System.EventArgs e)
        {
            DoHistory(checkBoxSites.Checked);
        }

        /// <summary>
        /// Shows the history in listIndex and marks buttonDisplayHistory (the History group's
        /// Show button) as the active view.
        /// </summary>
        private void DoHistory(bool SitesOnly)
        {
            Cursor = Cursors.WaitCursor;
            // Fills the same listIndex that DoHistoryFiles uses, replacing the files view; the
            // colour swap below shows which view is active.
            string s = IEHelper.IEHistoryhelper.FillListViewHistory(ref listIndex, SitesOnly, true, true, true);
            labelInfoHistory.Text = "History Cache: " + s;

            Cursor = Cursors.Default;

            //set button color indicators
            buttonDisplayHistoryFiles.BackColor = Color.Transparent;
            buttonDisplayHistory.BackColor = selCol;
            buttonExportHistory.Show();
            checkBoxSites.Show();
        }



        /// <summary>
        /// ListView.Clear removes columns as well as items, so the helper must rebuild the columns
        /// each time. The label uses the plural form for 0 and for 2 or more, and the singular
        /// sentence only for exactly 1.
        /// </summary>
        private void ShowTypedURLs()
        {
            listURL.Clear();

            int iCount = IEHelper.URLhelper.FillListView(ref listURL);

            if (iCount > 1 || iCount == 0)
            {
                labelInfo.Text = "There are the " + iCount + " typed URL's in Internet Explorer's History";
            }
            else
            {
                labelInfo.Text = "There is 1 typed URL in Internet Explorer's History";
            }

        }
        
        private void buttonURL_Click(object sender, System.EventArgs e)
		{
			ShowTypedURLs();
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// Removes the chosen entries through the URL helper, then reloads so the list and
			// count reflect the result.
			IEHelper.URLhelper.DeleteListViewSelection(ref listURL);

			ShowTypedURLs();
		}


		private void buttonSelectAll_Click(object sender, System.EventArgs e)
		{
			ToggleAllChecks(ref listURL);
		}

		private void buttonURLRefresh_Click(object sender, EventArgs e)
		{
			ShowTypedURLs();
		}

		/// <summary>
		/// The first item's current state decides the result for every item. For items checked,
		/// unchecked, checked, the first is checked, so all become unchecked; a list with an
		/// unchecked first item becomes all checked. An empty list is left unchanged.
		/// </summary>
		private static void ToggleAllChecks(ref ListView thislv)
		{
            bool first = true;
			bool thiscs = false;

            foreach (ListViewItem mylivi in thislv.Items)
            {
                if (first)
                {
                    thiscs = !mylivi.Checked;
                    first = false;
                }
                mylivi.Checked = thiscs;
            }
		}

		private void buttonCookieAll(object sender, System.EventArgs e)
		{
			ToggleAllChecks(ref listCookies);
		}

        /// <summary>
        /// Fills listCookies with the cookie history, replacing the files view, and moves the
        /// highlight to this group's Show button.
        /// </summary>
        private void buttonCookieHistory_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			string s = IEHelper.IECookiehelper.FillListViewCookieHistory(ref listCookies);
			labelCookies.Text = "Cookie Cache: " + s;

			Cursor = Cursors.Default;

			//set button color indicators
			buttonCookieFiles.BackColor = Color.Transparent;
            buttonCookieHistory.BackColor = selCol;
		}

		private void buttonCookieFiles_Click(object sender, EventArgs e)
		{
            DoCookieFiles();
        }

		/// <summary>
		/// Shared by the Files button and the first visit to the cookie tab; it replaces the
		/// cookie-history view in listCookies.
		/// </summary>
		private void DoCookieFiles()
		{
			Cursor = Cursors.WaitCursor;

			string s = IEHelper.IECookiehelper.FillListViewCookieFiles(ref listCookies);
			labelCookies.Text = "Cookie Files: " + s;

			Cursor = Cursors.Default;

			//set button color indicators
            buttonCookieFiles.BackColor = selCol;
            buttonCookieHistory.BackColor = Color.Transparent;
        }
        #endregion
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the component container, and base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listURL = new System.Windows.Forms.ListView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonExploreHistoryCache = new System.Windows.Forms.Button();
            this.buttonDisplayHistory = new System.Windows.Forms.Button();
            this.buttonExploreHistoryFiles = new System.Windows.Forms.Button();
            this.buttonDisplayHistoryFiles = new System.Windows.Forms.Button();
            this.buttonCookieFiles = new System.Windows.Forms.Button();
            this.buttonExploreCookieFiles = new System.Windows.Forms.Button();
            this.buttonCookieHistory = new System.Windows.Forms.Button();
            this.buttonExportHistory = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkDownload = new System.Windows.Forms.CheckBox();
            this.checkPreserve = new System.Windows.Forms.CheckBox();
            this.buttonDeleteHistory = new System.Windows.Forms.Button();
            this.checkDeleteAll = new System.Windows.Forms.CheckBox();
            this.checkPasswords = new System.Windows.Forms.CheckBox();
            this.checkForm = new System.Windows.Forms.CheckBox();
            this.checkHistory = new System.Windows.Forms.CheckBox();
            this.checkCookies = new System.Windows.Forms.CheckBox();
            this.checkTemp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonURLRefresh = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBoxSites = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxHistory = new System.Windows.Forms.GroupBox();
            this.groupBoxHistoryFiles = new System.Windows.Forms.GroupBox();
            this.labelInfoHistory = new System.Windows.Forms.Label();
            this.listIndex = new System.Windows.Forms.ListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonCacheAll = new System.Windows.Forms.Button();
            this.groupBoxCookieFiles = new System.Windows.Forms.GroupBox();
            this.groupBoxCookieHistory = new System.Windows.Forms.GroupBox();
            this.labelCookies = new System.Windows.Forms.Label();
            this.listCookies = new System.Windows.Forms.ListView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRefreshRecent = new System.Windows.Forms.Button();
            this.labelRecent = new System.Windows.Forms.Label();
            this.buttonDeleteRecent = new System.Windows.Forms.Button();
            this.buttonToggleRecent = new System.Windows.Forms.Button();
            this.listRecent = new System.Windows.Forms.ListView();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxHistory.SuspendLayout();
            this.groupBoxHistoryFiles.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxCookieFiles.SuspendLayout();
            this.groupBoxCookieHistory.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // listURL
            // 
            this.listURL.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listURL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listURL.BackColor = System.Drawing.Color.MintCream;
            this.listURL.HoverSelection = true;
            this.listURL.Location = new System.Drawing.Point(11, 62);
            this.listURL.Name = "listURL";
            this.listURL.ShowItemToolTips = true;
            this.listURL.Size = new System.Drawing.Size(743, 409);
            this.listURL.TabIndex = 0;
            this.listURL.UseCompatibleStateImageBehavior = false;
            this.listURL.DoubleClick += new System.EventHandler(this.URLListView_DoubleClick);
            // 
            // buttonExploreHistoryCache
            // 
            this.buttonExploreHistoryCache.Location = new System.Drawing.Point(81, 21);
            this.buttonExploreHistoryCache.Name = "buttonExploreHistoryCache";
            this.buttonExploreHistoryCache.Size = new System.Drawing.Size(72, 32);
            this.buttonExploreHistoryCache.TabIndex = 19;
            this.buttonExploreHistoryCache.Text = "Explore";
            this.toolTip1.SetToolTip(this.buttonExploreHistoryCache, "Use Window\'s Explorer to view the Internet History objects.");
            this.buttonExploreHistoryCache.UseVisualStyleBackColor = true;
            this.buttonExploreHistoryCache.Click += new System.EventHandler(this.buttonExploreHistoryCache_Click);
            // 
            // buttonDisplayHistory
            // 
            this.buttonDisplayHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisplayHistory.Location = new System.Drawing.Point(6, 21);
            this.buttonDisplayHistory.Name = "buttonDisplayHistory";
            this.buttonDisplayHistory.Size = new System.Drawing.Size(72, 32);
            this.buttonDisplayHistory.TabIndex = 12;
            this.buttonDisplayHistory.Text = "Show";
            this.toolTip1.SetToolTip(this.buttonDisplayHistory, "Display the Internet History in the list below.");
            this.buttonDisplayHistory.UseVisualStyleBackColor = true;
            this.buttonDisplayHistory.Click += new System.EventHandler(this.buttonDisplayHistory_Click);
            // 
            // buttonExploreHistoryFiles
            // 
            this.buttonExploreHistoryFiles.Location = new System.Drawing.Point(81, 21);
            this.buttonExploreHistoryFiles.Name = "buttonExploreHistoryFiles";
            this.buttonExploreHistoryFiles.Size = new System.Drawing.Size(72, 32);
            this.buttonExploreHistoryFiles.TabIndex = 18;
            this.buttonExploreHistoryFiles.Text = "Explore";
            this.toolTip1.SetToolTip(this.buttonExploreHistoryFiles, "Use Window\'s Explorer to view the downloaded Internet object files.");
            this.buttonExploreHistoryFiles.UseVisualStyleBackColor = true;
            this.buttonExploreHistoryFiles.Click += new System.EventHandler(this.buttonExploreHistoryFiles_Click);
            // 
            // buttonDisplayHistoryFiles
            // 
            this.buttonDisplayHistoryFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisplayHistoryFiles.Location = new System.Drawing.Point(6, 21);
            this.buttonDisplayHistoryFiles.Name = "buttonDisplayHistoryFiles";
            this.buttonDisplayHistoryFiles.Size = new System.Drawing.Size(72, 32);
            this.buttonDisplayHistoryFiles.TabIndex = 2;
            this.buttonDisplayHistoryFiles.Text = "Show";
            this.toolTip1.SetToolTip(this.buttonDisplayHistoryFiles, "Display the Internet Files downloaded in the list below.");
            this.buttonDisplayHistoryFiles.UseVisualStyleBackColor = true;
            this.buttonDisplayHistoryFiles.Click += new System.EventHandler(this.buttonDisplayHistoryFiles_Click);
            // 
            // buttonCookieFiles
            // 
            this.buttonCookieFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCookieFiles.Location = new System.Drawing.Point(6, 21);
            this.buttonCookieFiles.Name = "buttonCookieFiles";
            this.buttonCookieFiles.Size = new System.Drawing.Size(72, 32);
            this.buttonCookieFiles.TabIndex = 13;
            this.buttonCookieFiles.Text = "Show";
            this.toolTip1.SetToolTip(this.buttonCookieFiles, "Display the downloaded cookies in the list below.");
            this.buttonCookieFiles.UseVisualStyleBackColor = true;
            this.buttonCookieFiles.Click += new System.EventHandler(this.buttonCookieFiles_Click);
            // 
            // buttonExploreCookieFiles
            // 
            this.buttonExploreCookieFiles.Location = new System.Drawing.Point(81, 21);
            this.buttonExploreCookieFiles.Name = "buttonExploreCookieFiles";
            this.buttonExploreCookieFiles.Size = new System.Drawing.Size(72, 32);
            this.buttonExploreCookieFiles.TabIndex = 17;
            this.buttonExploreCookieFiles.Text = "Explore";
            this.toolTip1.SetToolTip(this.buttonExploreCookieFiles, "Use Window\'s Explorer to view the cookie files.");
            this.buttonExploreCookieFiles.UseVisualStyleBackColor = true;
            this.buttonExploreCookieFiles.Click += new System.EventHandler(this.buttonExploreCookieFiles_Click);
            // 
            // buttonCookieHistory
            // 
            this.buttonCookieHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCookieHistory.Location = new System.Drawing.Point(55, 21);
            this.buttonCookieHistory.Name = "buttonCookieHistory";
            this.buttonCookieHistory.Size = new System.Drawing.Size(72, 32);
            this.buttonCookieHistory.TabIndex = 15;
            this.buttonCookieHistory.Text = "Show";
            this.toolTip1.SetToolTip(this.buttonCookieHistory, "Display the Cookie History in the list below.");
            this.buttonCookieHistory.UseVisualStyleBackColor = true;
            this.buttonCookieHistory.Click += new System.EventHandler(this.buttonCookieHistory_Click);
            // 
            // buttonExportHistory
            // 
            this.buttonExportHistory.Location = new System.Drawing.Point(11, 470);
            this.buttonExportHistory.Name = "buttonExportHistory";
            this.buttonExportHistory.Size = new System.Drawing.Size(127, 27);
            this.buttonExportHistory.TabIndex = 16;
            this.buttonExportHistory.Text = "Export History";
            this.toolTip1.SetToolTip(this.buttonExportHistory, "Save the Current List to a Text File");
            this.buttonExportHistory.UseVisualStyleBackColor = true;
            this.buttonExportHistory.Click += new System.EventHandler(this.buttonExportHistory_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(66, 28);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(237, 19);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Typed URL\'s in Internet Exploer";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(23, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(773, 531);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.MintCream;
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(765, 499);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Info";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label5.Location = new System.Drawing.Point(120, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(517, 42);
            this.label5.TabIndex = 2;
            this.label5.Text = "This application allows you to view and delete this history.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkDownload);
            this.groupBox1.Controls.Add(this.checkPreserve);
            this.groupBox1.Controls.Add(this.buttonDeleteHistory);
            this.groupBox1.Controls.Add(this.checkDeleteAll);
            this.groupBox1.Controls.Add(this.checkPasswords);
            this.groupBox1.Controls.Add(this.checkForm);
            this.groupBox1.Controls.Add(this.checkHistory);
            this.groupBox1.Controls.Add(this.checkCookies);
            this.groupBox1.Controls.Add(this.checkTemp);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(124, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 303);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Delete Browsing History";
            // 
            // checkDownload
            // 
            this.checkDownload.AutoSize = true;
            this.checkDownload.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDownload.Location = new System.Drawing.Point(29, 222);
            this.checkDownload.Name = "checkDownload";
            this.checkDownload.Size = new System.Drawing.Size(158, 23);
            this.checkDownload.TabIndex = 7;
            this.checkDownload.Text = "Download History";
            this.checkDownload.UseVisualStyleBackColor = true;
            this.checkDownload.CheckedChanged += new System.EventHandler(this.checkDownload_CheckedChanged);
            // 
            // checkPreserve
            // 
            this.checkPreserve.AutoSize = true;
            this.checkPreserve.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPreserve.Location = new System.Drawing.Point(29, 35);
            this.checkPreserve.Name = "checkPreserve";
            this.checkPreserve.Size = new System.Drawing.Size(301, 23);
            this.checkPreserve.TabIndex = 6;
            this.checkPreserve.Text = "Preserve Favourite\'s Website data";
            this.checkPreserve.UseVisualStyleBackColor = true;
            this.checkPreserve.CheckedChanged += new System.EventHandler(this.checkPreserve_CheckedChanged);
            // 
            // buttonDeleteHistory
            // 
            this.buttonDeleteHistory.Location = new System.Drawing.Point(289, 153);
            this.buttonDeleteHistory.Name = "buttonDeleteHistory";
            this.buttonDeleteHistory.Size = new System.Drawing.Size(110, 34);
            this.buttonDeleteHistory.TabIndex = 5;
            this.buttonDeleteHistory.Text = "Delete Now";
            this.buttonDeleteHistory.UseVisualStyleBackColor = true;
            this.buttonDeleteHistory.Click += new System.EventHandler(this.buttonDeleteHistory_Click);
            // 
            // checkDeleteAll
            // 
            this.checkDeleteAll.AutoSize = true;
            this.checkDeleteAll.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDeleteAll.Location = new System.Drawing.Point(29, 251);
            this.checkDeleteAll.Name = "checkDeleteAll";
            this.checkDeleteAll.Size = new System.Drawing.Size(170, 23);
            this.checkDeleteAll.TabIndex = 4;
            this.checkDeleteAll.Text = "Delete Everything";
            this.checkDeleteAll.UseVisualStyleBackColor = true;
            this.checkDeleteAll.CheckedChanged += new System.EventHandler(this.checkDeleteAll_CheckedChanged);
            // 
            // checkPasswords
            // 
            this.checkPasswords.AutoSize = true;
            this.checkPasswords.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPasswords.Location = new System.Drawing.Point(29, 193);
            this.checkPasswords.Name = "checkPasswords";
            this.checkPasswords.Size = new System.Drawing.Size(110, 23);
            this.checkPasswords.TabIndex = 4;
            this.checkPasswords.Text = "Passwords";
            this.checkPasswords.UseVisualStyleBackColor = true;
            this.checkPasswords.CheckedChanged += new System.EventHandler(this.checkPasswords_CheckedChanged);
            // 
            // checkForm
            // 
            this.checkForm.AutoSize = true;
            this.checkForm.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkForm.Location = new System.Drawing.Point(29, 164);
            this.checkForm.Name = "checkForm";
            this.checkForm.Size = new System.Drawing.Size(108, 23);
            this.checkForm.TabIndex = 3;
            this.checkForm.Text = "Form Data";
            this.checkForm.UseVisualStyleBackColor = true;
            this.checkForm.CheckedChanged += new System.EventHandler(this.checkForm_CheckedChanged);
            // 
            // checkHistory
            // 
            this.checkHistory.AutoSize = true;
            this.checkHistory.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkHistory.Location = new System.Drawing.Point(29, 135);
            this.checkHistory.Name = "checkHistory";
            this.checkHistory.Size = new System.Drawing.Size(82, 23);
            this.checkHistory.TabIndex = 2;
            this.checkHistory.Text = "History";
            this.checkHistory.UseVisualStyleBackColor = true;
            this.checkHistory.CheckedChanged += new System.EventHandler(this.checkHistory_CheckedChanged);
            // 
            // checkCookies
            // 
            this.checkCookies.AutoSize = true;
            this.checkCookies.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCookies.Location = new System.Drawing.Point(29, 106);
            this.checkCookies.Name = "checkCookies";
            this.checkCookies.Size = new System.Drawing.Size(90, 23);
            this.checkCookies.TabIndex = 1;
            this.checkCookies.Text = "Cookies";
            this.checkCookies.UseVisualStyleBackColor = true;
            this.checkCookies.CheckedChanged += new System.EventHandler(this.checkCookies_CheckedChanged);
            // 
            // checkTemp
            // 
            this.checkTemp.AutoSize = true;
            this.checkTemp.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTemp.Location = new System.Drawing.Point(29, 77);
            this.checkTemp.Name = "checkTemp";
            this.checkTemp.Size = new System.Drawing.Size(207, 23);
            this.checkTemp.TabIndex = 0;
            this.checkTemp.Text = "Temporary Internet Files";
            this.checkTemp.UseVisualStyleBackColor = true;
            this.checkTemp.CheckedChanged += new System.EventHandler(this.checkTemp_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label1.Location = new System.Drawing.Point(120, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(529, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "WebReader and Internet Explorer share the same History.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.MintCream;
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.buttonDelete);
            this.tabPage1.Controls.Add(this.buttonURLRefresh);
            this.tabPage1.Controls.Add(this.buttonSelectAll);
            this.tabPage1.Controls.Add(this.labelInfo);
            this.tabPage1.Controls.Add(this.listURL);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(765, 499);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Typed URL\'s";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(579, 474);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "Double click to Launch";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(676, 18);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(78, 38);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonURLRefresh
            // 
            this.buttonURLRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonURLRefresh.Location = new System.Drawing.Point(592, 18);
            this.buttonURLRefresh.Name = "buttonURLRefresh";
            this.buttonURLRefresh.Size = new System.Drawing.Size(78, 38);
            this.buttonURLRefresh.TabIndex = 3;
            this.buttonURLRefresh.Text = "Refresh";
            this.buttonURLRefresh.UseVisualStyleBackColor = true;
            this.buttonURLRefresh.Click += new System.EventHandler(this.buttonURLRefresh_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(11, 18);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(49, 38);
            this.buttonSelectAll.TabIndex = 2;
            this.buttonSelectAll.Text = "All";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.MintCream;
            this.tabPage2.Controls.Add(this.checkBoxSites);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.buttonExportHistory);
            this.tabPage2.Controls.Add(this.groupBoxHistory);
            this.tabPage2.Controls.Add(this.groupBoxHistoryFiles);
            this.tabPage2.Controls.Add(this.labelInfoHistory);
            this.tabPage2.Controls.Add(this.listIndex);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(765, 499);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "History";
            // 
            // checkBoxSites
            // 
            this.checkBoxSites.AutoSize = true;
            this.checkBoxSites.Location = new System.Drawing.Point(145, 472);
            this.checkBoxSites.Name = "checkBoxSites";
            this.checkBoxSites.Size = new System.Drawing.Size(105, 23);
            this.checkBoxSites.TabIndex = 18;
            this.checkBoxSites.Text = "Sites Only";
            this.checkBoxSites.UseVisualStyleBackColor = true;
            this.checkBoxSites.CheckedChanged += new System.EventHandler(this.checkBoxSites_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(575, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 19);
            this.label3.TabIndex = 17;
            this.label3.Text = "Double click to Launch";
            // 
            // groupBoxHistory
            // 
            this.groupBoxHistory.Controls.Add(this.buttonExploreHistoryCache);
            this.groupBoxHistory.Controls.Add(this.buttonDisplayHistory);
            this.groupBoxHistory.Location = new System.Drawing.Point(591, 6);
            this.groupBoxHistory.Name = "groupBoxHistory";
            this.groupBoxHistory.Size = new System.Drawing.Size(159, 63);
            this.groupBoxHistory.TabIndex = 15;
            this.groupBoxHistory.TabStop = false;
            this.groupBoxHistory.Text = "History";
            // 
            // groupBoxHistoryFiles
            // 
            this.groupBoxHistoryFiles.Controls.Add(this.buttonExploreHistoryFiles);
            this.groupBoxHistoryFiles.Controls.Add(this.buttonDisplayHistoryFiles);
            this.groupBoxHistoryFiles.Location = new System.Drawing.Point(426, 6);
            this.groupBoxHistoryFiles.Name = "groupBoxHistoryFiles";
            this.groupBoxHistoryFiles.Size = new System.Drawing.Size(159, 63);
            this.groupBoxHistoryFiles.TabIndex = 14;
            this.groupBoxHistoryFiles.TabStop = false;
            this.groupBoxHistoryFiles.Text = "Files";
            // 
            // labelInfoHistory
            // 
            this.labelInfoHistory.AutoSize = true;
            this.labelInfoHistory.Location = new System.Drawing.Point(7, 34);
            this.labelInfoHistory.Name = "labelInfoHistory";
            this.labelInfoHistory.Size = new System.Drawing.Size(60, 19);
            this.labelInfoHistory.TabIndex = 13;
            this.labelInfoHistory.Text = "History";
            // 
            // listIndex
            // 
            this.listIndex.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listIndex.AllowColumnReorder = true;
            this.listIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listIndex.BackColor = System.Drawing.Color.MintCream;
            this.listIndex.CheckBoxes = true;
            this.listIndex.HotTracking = true;
            this.listIndex.HoverSelection = true;
            this.listIndex.Location = new System.Drawing.Point(11, 72);
            this.listIndex.Name = "listIndex";
            this.listIndex.ShowItemToolTips = true;
            this.listIndex.Size = new System.Drawing.Size(740, 394);
            this.listIndex.TabIndex = 10;
            this.listIndex.UseCompatibleStateImageBehavior = false;
            this.listIndex.DoubleClick += new System.EventHandler(this.listIndex_DoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.MintCream;
            this.tabPage3.Controls.Add(this.buttonCacheAll);
            this.tabPage3.Controls.Add(this.groupBoxCookieFiles);
            this.tabPage3.Controls.Add(this.groupBoxCookieHistory);
            this.tabPage3.Controls.Add(this.labelCookies);
            this.tabPage3.Controls.Add(this.listCookies);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(765, 499);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cookies";
            // 
            // buttonCacheAll
            // 
            this.buttonCacheAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonCacheAll.Location = new System.Drawing.Point(314, 27);
            this.buttonCacheAll.Name = "buttonCacheAll";
            this.buttonCacheAll.Size = new System.Drawing.Size(86, 32);
            this.buttonCacheAll.TabIndex = 21;
            this.buttonCacheAll.Text = "Toggle All";
            this.buttonCacheAll.UseVisualStyleBackColor = false;
            this.buttonCacheAll.Visible = false;
            this.buttonCacheAll.Click += new System.EventHandler(this.buttonCacheAll_Click);
            // 
            // groupBoxCookieFiles
            // 
            this.groupBoxCookieFiles.Controls.Add(this.buttonCookieFiles);
            this.groupBoxCookieFiles.Controls.Add(this.buttonExploreCookieFiles);
            this.groupBoxCookieFiles.Location = new System.Drawing.Point(423, 6);
            this.groupBoxCookieFiles.Name = "groupBoxCookieFiles";
            this.groupBoxCookieFiles.Size = new System.Drawing.Size(159, 63);
            this.groupBoxCookieFiles.TabIndex = 19;
            this.groupBoxCookieFiles.TabStop = false;
            this.groupBoxCookieFiles.Text = "Files";
            // 
            // groupBoxCookieHistory
            // 
            this.groupBoxCookieHistory.Controls.Add(this.buttonCookieHistory);
            this.groupBoxCookieHistory.Location = new System.Drawing.Point(588, 6);
            this.groupBoxCookieHistory.Name = "groupBoxCookieHistory";
            this.groupBoxCookieHistory.Size = new System.Drawing.Size(159, 63);
            this.groupBoxCookieHistory.TabIndex = 20;
            this.groupBoxCookieHistory.TabStop = false;
            this.groupBoxCookieHistory.Text = "History";
            // 
            // labelCookies
            // 
            this.labelCookies.AutoSize = true;
            this.labelCookies.Location = new System.Drawing.Point(9, 34);
            this.labelCookies.Name = "labelCookies";
            this.labelCookies.Size = new System.Drawing.Size(68, 19);
            this.labelCookies.TabIndex = 16;
            this.labelCookies.Text = "Cookies";
            // 
            // listCookies
            // 
            this.listCookies.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listCookies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listCookies.BackColor = System.Drawing.Color.MintCream;
            this.listCookies.HotTracking = true;
            this.listCookies.HoverSelection = true;
            this.listCookies.Location = new System.Drawing.Point(13, 75);
            this.listCookies.Name = "listCookies";
            this.listCookies.ShowItemToolTips = true;
            this.listCookies.Size = new System.Drawing.Size(736, 418);
            this.listCookies.TabIndex = 0;
            this.listCookies.UseCompatibleStateImageBehavior = false;
            this.listCookies.DoubleClick += new System.EventHandler(this.listCookies_DoubleClick);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.MintCream;
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.buttonRefreshRecent);
            this.tabPage5.Controls.Add(this.labelRecent);
            this.tabPage5.Controls.Add(this.buttonDeleteRecent);
            this.tabPage5.Controls.Add(this.buttonToggleRecent);
            this.tabPage5.Controls.Add(this.listRecent);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(765, 499);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Recent Files";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(578, 477);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "Double click to Launch";
            // 
            // buttonRefreshRecent
            // 
            this.buttonRefreshRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshRecent.Location = new System.Drawing.Point(591, 18);
            this.buttonRefreshRecent.Name = "buttonRefreshRecent";
            this.buttonRefreshRecent.Size = new System.Drawing.Size(78, 38);
            this.buttonRefreshRecent.TabIndex = 7;
            this.buttonRefreshRecent.Text = "Refresh";
            this.buttonRefreshRecent.UseVisualStyleBackColor = true;
            this.buttonRefreshRecent.Click += new System.EventHandler(this.buttonRefreshRecent_Click);
            // 
            // labelRecent
            // 
            this.labelRecent.AutoSize = true;
            this.labelRecent.Location = new System.Drawing.Point(65, 28);
            this.labelRecent.Name = "labelRecent";
            this.labelRecent.Size = new System.Drawing.Size(90, 19);
            this.labelRecent.TabIndex = 5;
            this.labelRecent.Text = "Recent List";
            // 
            // buttonDeleteRecent
            // 
            this.buttonDeleteRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteRecent.Location = new System.Drawing.Point(675, 18);
            this.buttonDeleteRecent.Name = "buttonDeleteRecent";
            this.buttonDeleteRecent.Size = new System.Drawing.Size(78, 38);
            this.buttonDeleteRecent.TabIndex = 6;
            this.buttonDeleteRecent.Text = "Delete";
            this.buttonDeleteRecent.UseVisualStyleBackColor = true;
            this.buttonDeleteRecent.Click += new System.EventHandler(this.buttonDeleteRecent_Click);
            // 
            // buttonToggleRecent
            // 
            this.buttonToggleRecent.Location = new System.Drawing.Point(10, 18);
            this.buttonToggleRecent.Name = "buttonToggleRecent";
            this.buttonToggleRecent.Size = new System.Drawing.Size(49, 38);
            this.buttonToggleRecent.TabIndex = 4;
            this.buttonToggleRecent.Text = "All";
            this.buttonToggleRecent.UseVisualStyleBackColor = true;
            this.buttonToggleRecent.Click += new System.EventHandler(this.buttonToggleRecent_Click);
            // 
            // listRecent
            // 
            this.listRecent.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listRecent.BackColor = System.Drawing.Color.MintCream;
            this.listRecent.HoverSelection = true;
            this.listRecent.Location = new System.Drawing.Point(10, 62);
            this.listRecent.Name = "listRecent";
            this.listRecent.ShowItemToolTips = true;
            this.listRecent.Size = new System.Drawing.Size(743, 412);
            this.listRecent.TabIndex = 3;
            this.listRecent.UseCompatibleStateImageBehavior = false;
            this.listRecent.DoubleClick += new System.EventHandler(this.listRecent_DoubleClick);
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(222)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(808, 555);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 10.2F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Internet Explorer History Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxHistory.ResumeLayout(false);
            this.groupBoxHistoryFiles.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxCookieFiles.ResumeLayout(false);
            this.groupBoxCookieHistory.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
