// Stand-in for the third-party TD.SandBar library (menus and toolbars), which no registry serves: only the
// members the main window uses, doing their work with Windows Forms' MenuStrip and ToolStrip.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
	/// <summary>Keeps the form the bars belong to.</summary>
	public class SandBarManager : Component
	{
		public Form OwnerForm { get; set; }
		public bool EnableContextMenu { get; set; }
	}

	/// <summary>A panel that holds bars docked to one side of the form and takes their total height.</summary>
	public class ToolBarContainer : Panel
	{
		public Guid Guid { get; set; }
		public SandBarManager Manager { get; set; }

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
			{
				int height = 0;
				foreach (Control bar in Controls)
					if (bar.Visible)
						height += bar.Height;
				if (Height != height)
					Height = height;
			}
		}
	}

	/// <summary>An entry of a menu or toolbar; the bar shows it through a Windows Forms strip item.</summary>
	public abstract class ToolbarItemBase : Component
	{
		internal readonly ToolStripItem item;
		internal readonly ToolStripSeparator separator = new ToolStripSeparator();
		private bool visible = true;
		private bool beginGroup;
		private Icon icon;

		protected ToolbarItemBase(ToolStripItem item)
		{
			this.item = item;
			separator.Available = false;
			item.Click += new EventHandler(item_Click);
		}

		public event EventHandler Activate;

		private void item_Click(object sender, EventArgs e)
		{
			if (Activate != null)
				Activate(this, EventArgs.Empty);
		}

		public string Text { get { return item.Text; } set { item.Text = value; } }
		public string ToolTipText { get { return item.ToolTipText; } set { item.ToolTipText = value; } }
		public bool Enabled { get { return item.Enabled; } set { item.Enabled = value; } }
		public Image Image { get { return item.Image; } set { item.Image = value; } }
		public object Tag { get; set; }

		public Icon Icon
		{
			get { return icon; }
			set
			{
				icon = value;
				item.Image = value == null ? null : value.ToBitmap();
			}
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				item.Available = value;
				separator.Available = value && beginGroup;
			}
		}

		/// <summary>A separator stands before the item.</summary>
		public bool BeginGroup
		{
			get { return beginGroup; }
			set
			{
				beginGroup = value;
				separator.Available = visible && value;
			}
		}
	}

	/// <summary>The items of a bar or a menu, shown in the strip collection they are joined to.</summary>
	public class ToolbarItemBaseCollection : IEnumerable
	{
		private readonly ArrayList items = new ArrayList();
		private readonly ToolStripItemCollection target;

		internal ToolbarItemBaseCollection(ToolStripItemCollection target)
		{
			this.target = target;
		}

		public void AddRange(ToolbarItemBase[] range)
		{
			foreach (ToolbarItemBase entry in range)
			{
				items.Add(entry);
				target.Add(entry.separator);
				target.Add(entry.item);
			}
		}

		public ToolbarItemBase this[int index] { get { return (ToolbarItemBase)items[index]; } }
		public int Count { get { return items.Count; } }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A menu entry; its own Items make a submenu.</summary>
	public class MenuButtonItem : ToolbarItemBase
	{
		private Shortcut shortcut;

		public MenuButtonItem() : base(new ToolStripMenuItem())
		{
			Items = new ToolbarItemBaseCollection(((ToolStripMenuItem)item).DropDownItems);
		}

		public ToolbarItemBaseCollection Items { get; private set; }
		public bool Checked { get { return ((ToolStripMenuItem)item).Checked; } set { ((ToolStripMenuItem)item).Checked = value; } }
		public Shortcut Shortcut2 { get; set; }

		public Shortcut Shortcut
		{
			get { return shortcut; }
			set
			{
				shortcut = value;
				((ToolStripMenuItem)item).ShortcutKeys = (Keys)value;
			}
		}
	}

	/// <summary>A top-level menu of the menu bar.</summary>
	public class MenuBarItem : ToolbarItemBase
	{
		public MenuBarItem() : base(new ToolStripMenuItem())
		{
			Items = new ToolbarItemBaseCollection(((ToolStripMenuItem)item).DropDownItems);
		}

		public ToolbarItemBaseCollection Items { get; private set; }
	}

	/// <summary>A toolbar button.</summary>
	public class ButtonItem : ToolbarItemBase
	{
		public ButtonItem() : base(new ToolStripButton())
		{
		}

		public Shortcut Shortcut { get; set; }
		public Shortcut Shortcut2 { get; set; }
	}

	/// <summary>The form's menu.</summary>
	public class MenuBar : Control
	{
		private readonly MenuStrip strip = new MenuStrip();
		private Form ownerForm;

		public MenuBar()
		{
			strip.Dock = DockStyle.Fill;
			Controls.Add(strip);
			Items = new ToolbarItemBaseCollection(strip.Items);
		}

		public Guid Guid { get; set; }
		public ToolbarItemBaseCollection Items { get; private set; }

		public Form OwnerForm
		{
			get { return ownerForm; }
			set
			{
				ownerForm = value;
				if (value != null)
					value.MainMenuStrip = strip;
			}
		}
	}

	/// <summary>A row of buttons.</summary>
	public class ToolBar : Control
	{
		private readonly ToolStrip strip = new ToolStrip();

		public ToolBar()
		{
			strip.Dock = DockStyle.Fill;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			Controls.Add(strip);
			Items = new ToolbarItemBaseCollection(strip.Items);
		}

		public Guid Guid { get; set; }
		public int DockLine { get; set; }
		public int DockOffset { get; set; }
		public Form OwnerForm { get; set; }
		public ToolbarItemBaseCollection Items { get; private set; }
	}
}
