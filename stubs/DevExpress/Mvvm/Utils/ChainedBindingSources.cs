// Stand-in part of DevExpress.Utils.MVVM (DevExpress WinForms suite): keeps a view's BindingSource that hangs off another
// BindingSource by DataMember working under Mono, whose BindingSource drops the DataMember when its DataSource is set
// before the parent has a list, and reads a stale position of the parent when the parent gets a new list.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DevExpress.Utils.MVVM
{
	internal static class ChainedBindingSources
	{
		private static readonly ConditionalWeakTable<BindingSource, StrongBox<string>> _Members = new ConditionalWeakTable<BindingSource, StrongBox<string>>();

		private static IEnumerable<BindingSource> Of(Control view) => view.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
			.Where(f => typeof(BindingSource).IsAssignableFrom(f.FieldType)).Select(f => f.GetValue(view) as BindingSource).Where(b => b != null);

		/// <summary>
		/// Remembers the DataMember each BindingSource of the view is given.
		/// </summary>
		public static void Watch(Control view)
		{
			foreach (var source in Of(view))
			{
				var member = _Members.GetOrCreateValue(source);
				source.DataMemberChanged += (s, e) => { if (!string.IsNullOrEmpty(source.DataMember)) member.Value = source.DataMember; };
				source.ListChanged += (s, e) => { if (source.Count == 0 && view.IsHandleCreated) view.BeginInvoke((Action)(() => ClearBound(view, source))); };
			}
		}

		/// <summary>
		/// Mono's bindings show the parent's item when the source they are bound to is empty; the text stays empty instead.
		/// </summary>
		private static void ClearBound(Control control, BindingSource source)
		{
			if (source.Count > 0) return;
			if (control.DataBindings.Cast<Binding>().Any(b => b.DataSource == source && b.PropertyName == "Text")) control.Text = string.Empty;
			foreach (Control child in control.Controls) ClearBound(child, source);
		}

		/// <summary>
		/// Sets the source's DataSource; the BindingSources of the view that hang off it are let go
		/// meanwhile (Mono's would read a stale position) and given their DataMember again after.
		/// </summary>
		public static void SetDataSource(Control view, BindingSource source, object dataSource)
		{
			var children = view == null ? new List<BindingSource>() : Of(view).Where(c => c.DataSource == source && _Members.TryGetValue(c, out var m) && !string.IsNullOrEmpty(m.Value)).ToList();
			children.ForEach(c => c.DataMember = string.Empty);
			source.DataSource = dataSource;
			children.ForEach(c => c.DataMember = _Members.GetOrCreateValue(c).Value);
		}
	}
}
