/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.XtraBars.Ribbon), which no registry here
 * serves. Own code written from ControlLib's callers: GalleryControl is a ListView of image items,
 * each shown with its hint, rebuilt from the gallery's groups when an update ends; the gallery's
 * looks are only kept.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
	public enum ItemCheckMode { None, SingleCheck }
}

namespace DevExpress.XtraBars.Ribbon
{
	public class GalleryControl : Control, ISupportInitialize
	{
		internal readonly ListView m_List = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false, HideSelection = false, ShowItemToolTips = true };

		public GalleryControl()
		{
			Gallery = new GalleryControlGallery(this);
			Controls.Add(m_List);
			m_List.DoubleClick += (sender, e) => OnDoubleClick(e);
		}

		public GalleryControlGallery Gallery { get; private set; }

		/// <summary>Lays the list out once shown, in case the designer resumed layout without doing it.</summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			PerformLayout();
		}

		/// <param name="point">A point in the control's client coordinates.</param>
		public GalleryItemHitInfo CalcHitInfo(Point point)
		{
			ListViewItem item = m_List.GetItemAt(point.X - m_List.Left, point.Y - m_List.Top);
			return new GalleryItemHitInfo(item == null ? null : (GalleryItem)item.Tag);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>The client area of a gallery control; hidden, as the control's list draws the items.</summary>
	public class GalleryControlClient : Control
	{
		public GalleryControlClient() { Visible = false; }

		public GalleryControl GalleryControl { get; set; }
	}

	public class GalleryItemHitInfo
	{
		internal GalleryItemHitInfo(GalleryItem item) { GalleryItem = item; }

		public bool InGalleryItem { get { return GalleryItem != null; } }
		public GalleryItem GalleryItem { get; private set; }
	}

	public class GalleryControlGallery
	{
		readonly GalleryControl m_Owner;
		int m_UpdateCount;

		internal GalleryControlGallery(GalleryControl owner) { m_Owner = owner; }

		public bool AllowAllUp { get; set; }
		public bool ClearSelectionOnClickEmptySpace { get; set; }
		public Size ImageSize { get; set; } = new Size(32, 32);
		public ItemCheckMode ItemCheckMode { get; set; }
		public ImageLayoutMode ItemImageLayout { get; set; }
		public Size ItemSize { get; set; }
		public GalleryOptionsImageLoad OptionsImageLoad { get; } = new GalleryOptionsImageLoad();
		public bool ShowGroupCaption { get; set; }
		public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();

		/// <summary>The selected item of the list.</summary>
		public GalleryItem FocusedItem
		{
			get { return m_Owner.m_List.SelectedItems.Count > 0 ? (GalleryItem)m_Owner.m_List.SelectedItems[0].Tag : null; }
			set
			{
				foreach (ListViewItem item in m_Owner.m_List.Items)
					item.Selected = item.Focused = item.Tag == value;
			}
		}

		public void BeginUpdate()
		{
			m_UpdateCount++;
		}

		/// <summary>Ends an update; the last one lists again the visible items of every group, at ImageSize.</summary>
		public void EndUpdate()
		{
			if (m_UpdateCount > 0 && --m_UpdateCount > 0)
				return;
			ListView list = m_Owner.m_List;
			ImageList images = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
			list.BeginUpdate();
			list.Items.Clear();
			list.LargeImageList = images;
			foreach (GalleryItemGroup group in Groups)
			{
				foreach (GalleryItem item in group.Items)
				{
					if (!item.Visible)
						continue;
					images.Images.Add(item.m_Image);
					list.Items.Add(new ListViewItem(item.Hint, images.Images.Count - 1) { Tag = item, ToolTipText = item.Hint });
				}
			}
			list.EndUpdate();
		}
	}

	public class GalleryOptionsImageLoad
	{
		public ImageContentAnimationType AnimationType { get; set; }
	}

	public class GalleryItemGroup
	{
		public string Caption { get; set; }
		public List<GalleryItem> Items { get; } = new List<GalleryItem>();
	}

	public class GalleryItem
	{
		internal readonly Image m_Image;

		public GalleryItem(Image image, string caption, string description)
		{
			m_Image = image;
			Caption = caption;
			Description = description;
		}

		public string Caption { get; set; }
		public string Description { get; set; }
		public string Hint { get; set; }
		public bool Visible { get; set; } = true;
	}
}
