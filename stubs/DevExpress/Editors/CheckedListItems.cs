// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection (DevExpress WinForms suite): the items of a checked list, by index or by value.
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
	public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
	{
		readonly CheckedListBox owner;
		internal CheckedListBoxItemCollection(CheckedListBox owner) => this.owner = owner;
		public int Count => owner.Items.Count;
		public CheckedListBoxItem this[int index] => owner.Items[index] as CheckedListBoxItem;
		/// <summary>The item of that value, or null.</summary>
		public CheckedListBoxItem this[object value] => this.FirstOrDefault(i => Equals(i.Value, value));
		public void Add(CheckedListBoxItem item) { item.Owner = owner; owner.Items.Add(item, item.CheckState); }
		public void AddRange(CheckedListBoxItem[] items) { foreach (var item in items) Add(item); }
		public void Clear() => owner.Items.Clear();
		public IEnumerator<CheckedListBoxItem> GetEnumerator() => owner.Items.OfType<CheckedListBoxItem>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
