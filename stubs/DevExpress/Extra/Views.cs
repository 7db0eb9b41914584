// Stand-in for DevExpress.Utils (DevExpress WinForms suite): context buttons over an editor (shown as a strip of buttons and track bars), behaviours and the picture editor's view info.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
	/// <summary>
	/// Imitates the context buttons of DevExpress editors. Setting a caption, tooltip or track
	/// value, or adding or removing items, raises internal Changed events. ContextItemsHost answers
	/// these by rebuilding or updating WinForms buttons and track bars in panels docked at the
	/// editor's top and bottom, and passes clicks and track moves to the callbacks it was given.
	/// </summary>
	public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
	public enum ContextItemPosition { Default, Near, Center, Far }

	public class ContextItemAlignmentOptions
	{
		public ContextItemPanel Panel { get; set; } = ContextItemPanel.Top;
		public ContextItemPosition Position { get; set; }
	}

	public class ContextItemImageOptions { public Image Image { get; set; } }
	public class ContextItemImageOptionsCollection
	{
		public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
		public ContextItemImageOptions ItemHovered { get; } = new ContextItemImageOptions();
	}

	public class ContextButtonOptions
	{
		public Color TopPanelColor { get; set; }
		public Color BottomPanelColor { get; set; }
	}

	/// <summary>An item of an editor's context panels; a change of its caption, tooltip or value updates the control that shows it.</summary>
	public abstract class ContextItem
	{
		string caption, toolTip;
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value; OnChanged(); } }
		public string ToolTip { get => toolTip; set { toolTip = value; OnChanged(); } }
		public string ToolTipTitle { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public Padding Padding { get; set; }
		public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
		public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
		public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
		internal event EventHandler Changed;
		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
	}

	public class ContextButton : ContextItem { }

	public class TrackBarContextButton : ContextItem
	{
		int value;
		public int Minimum { get; set; }
		public int Maximum { get; set; } = 100;
		public int Middle { get; set; }
		public bool AllowUseMiddleValue { get; set; }
		public bool ShowZoomButtons { get; set; }
		public int TrackWidth { get; set; }
		public int Value { get => value; set { this.value = value; OnChanged(); } }
	}

	public class ContextItemCollection : Collection<ContextItem>
	{
		public ContextItem this[string name] => this.FirstOrDefault(i => i.Name == name);
		internal event EventHandler Changed;
		protected override void InsertItem(int index, ContextItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
	}

	public class ContextItemClickEventArgs : EventArgs
	{
		public ContextItemClickEventArgs(ContextItem item) { Item = item; }
		public ContextItem Item { get; }
	}
	public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

	public class ContextButtonValueEventArgs : EventArgs
	{
		public ContextButtonValueEventArgs(ContextItem item, object value) { Item = item; Value = value; }
		public ContextItem Item { get; }
		public object Value { get; }
	}
	public delegate void ContextButtonValueChangedEventHandler(object sender, ContextButtonValueEventArgs e);

	/// <summary>Shows the context items of an editor as button strips docked at its top and bottom.</summary>
	internal class ContextItemsHost
	{
		readonly Control owner;
		readonly ContextItemCollection items;
		readonly Action<ContextItem> click;
		readonly Action<ContextItem, object> valueChanged;
		readonly FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, BackColor = Color.FromArgb(64, 64, 64) };
		readonly FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, BackColor = Color.FromArgb(64, 64, 64) };
		readonly ToolTip tip = new ToolTip();

		public ContextItemsHost(Control owner, ContextItemCollection items, Action<ContextItem> click, Action<ContextItem, object> valueChanged)
		{
			this.owner = owner; this.items = items; this.click = click; this.valueChanged = valueChanged;
			items.Changed += (s, e) => Rebuild();
		}

		/// <summary>
		/// Items become ordinary Button and TrackBar controls in docked strips here, unlike
		/// DevExpress, which paints context buttons over the editor itself. Only the Bottom panel
		/// gets the lower strip, so Center, Left and Right items all land in the top strip.
		/// </summary>
		void Rebuild()
		{
			top.Controls.Clear(); bottom.Controls.Clear();
			foreach (var item in items.OrderBy(i => i.AlignmentOptions.Position == ContextItemPosition.Far ? 2 : i.AlignmentOptions.Position == ContextItemPosition.Center ? 1 : 0))
				(item.AlignmentOptions.Panel == ContextItemPanel.Bottom ? bottom : top).Controls.Add(Create(item));
			foreach (var p in new[] { top, bottom })
			{
				if (p.Controls.Count > 0 && p.Parent == null) owner.Controls.Add(p);
				if (p.Controls.Count == 0) owner.Controls.Remove(p);
			}
		}

		Control Create(ContextItem item)
		{
			if (item is TrackBarContextButton track)
			{
				var bar = new TrackBar { Minimum = track.Minimum, Maximum = Math.Max(track.Minimum, track.Maximum), Width = track.TrackWidth > 0 ? track.TrackWidth : 150, TickStyle = TickStyle.None, Height = 24 };
				bool sync = false;
				void Show() { sync = true; bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, track.Value)); sync = false; }
				Show();
				track.Changed += (s, e) => Show();
				bar.ValueChanged += (s, e) => { if (sync) return; track.Value = bar.Value; valueChanged(track, bar.Value); };
				return bar;
			}
			var button = new Button { AutoSize = true, Height = 24, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Margin = new Padding(item.Padding.Left + 1, 1, 1, 1) };
			void Update()
			{
				var image = item.ImageOptionsCollection.ItemNormal.Image;
				button.Image = image;
				button.Text = image != null ? item.Caption : item.Caption ?? Label(item.Name);
				tip.SetToolTip(button, string.IsNullOrEmpty(item.ToolTip) ? item.SuperTip?.ToString() : (item.ToolTipTitle + "\n" + item.ToolTip).Trim());
			}
			Update();
			item.Changed += (s, e) => Update();
			button.Click += (s, e) => click(item);
			return button;
		}

		static string Label(string name) => string.IsNullOrEmpty(name) ? "?" : name.StartsWith("contextButton") ? name.Substring("contextButton".Length) : name;
	}
}

namespace DevExpress.Utils.Behaviors
{
	/// <summary>Holds behaviours attached to controls; the views attach none that a stand-in needs.</summary>
	public class BehaviorManager : Component, ISupportInitialize
	{
		public BehaviorManager() { }
		public BehaviorManager(IContainer container) { container?.Add(this); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraEditors.ViewInfo
{
	/// <summary>Where a picture editor draws its image: the client area, the image's own bounds and its bounds on screen.</summary>
	public class PictureEditViewInfo
	{
		public Rectangle ClientRect { get; set; }
		public Rectangle PictureSourceBounds { get; set; }
		public Rectangle PictureScreenBounds { get; set; }
	}
}

namespace DevExpress.Utils
{
	/// <summary>The serialized images of an image collection (a designer resource); the stand-in keeps none.</summary>
	[Serializable]
	public class ImageCollectionStreamer { }

	public class ImageCollectionImages : List<Image>
	{
		readonly Dictionary<int, string> keys = new Dictionary<int, string>();
		public void SetKeyName(int index, string name) => keys[index] = name;
	}
}
