using System.Collections;
using System.Windows.Forms;

namespace ListViewSorter
{
	/// <summary>
	/// Compares two ListView items by the text of column SortColumn, ignoring case. Descending
	/// reverses the result and None leaves every pair equal. The sorter is shared by lists with
	/// different numbers of columns, so a column an item lacks compares as empty text.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn = 0;
		public SortOrder Order = SortOrder.None;

		public int Compare(object x, object y)
		{
			int iResult = CaseInsensitiveComparer.Default.Compare(ColumnText((ListViewItem)x), ColumnText((ListViewItem)y));
			if (Order == SortOrder.Ascending)
			{
				return iResult;
			}
			return Order == SortOrder.Descending ? -iResult : 0;
		}

		private string ColumnText(ListViewItem item)
		{
			return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
		}
	}
}
