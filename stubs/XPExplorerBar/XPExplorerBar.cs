// Stand-in for the third-party XPExplorerBar library (the task pane), which no registry serves: only the
// members the main window uses, drawn with Windows Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
	/// <summary>Stacks its expandos top to bottom and scrolls when they are taller than the pane.</summary>
	public class TaskPane : Panel, ISupportInitialize
	{
		private const int MARGIN = 8;

		public TaskPane()
		{
			Expandos = new ExpandoCollection(this);
		}

		public ExpandoCollection Expandos { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			int y = MARGIN;
			foreach (Expando expando in Expandos)
			{
				if (!expando.Visible)
					continue;
				expando.SetBounds(MARGIN, y + AutoScrollPosition.Y, ClientSize.Width - 2 * MARGIN, expando.Height);
				y += expando.Height + MARGIN;
			}
			AutoScrollMinSize = new Size(0, y);
		}

		public class ExpandoCollection : IEnumerable
		{
			private readonly ArrayList expandos = new ArrayList();
			private readonly TaskPane pane;

			internal ExpandoCollection(TaskPane pane)
			{
				this.pane = pane;
			}

			public void AddRange(Expando[] range)
			{
				foreach (Expando expando in range)
				{
					expandos.Add(expando);
					pane.Controls.Add(expando);
				}
				pane.PerformLayout();
			}

			public IEnumerator GetEnumerator() { return expandos.GetEnumerator(); }
		}
	}

	/// <summary>A pane with a header showing its Text; clicking the header collapses and expands it.</summary>
	public class Expando : Control, ISupportInitialize
	{
		private const int HEADER = 25;
		private const int SPACING = 4;
		private bool collapsed;
		private int expandedHeight = 100;

		public Expando()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			BackColor = SystemColors.Window;
			Items = new ItemCollection(this);
		}

		public ItemCollection Items { get; private set; }
		/// <summary>
		/// Animate and UseDefaultTabHandling are only stored in this stub, while the library's
		/// Expando animates its collapsing and expanding when Animate is set.
		/// </summary>
		public bool Animate { get; set; }
		public bool AutoLayout { get; set; }
		public bool UseDefaultTabHandling { get; set; }

		public bool Collapsed
		{
			get { return collapsed; }
			set
			{
				collapsed = value;
				Height = collapsed ? HEADER : expandedHeight;
			}
		}

		public int ExpandedHeight
		{
			get { return expandedHeight; }
			set
			{
				expandedHeight = value;
				if (!collapsed)
					Height = value;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PerformLayout();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (Parent != null)
				Parent.PerformLayout();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left && e.Y < HEADER)
				Collapsed = !Collapsed;
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (!AutoLayout)
				return;
			int y = HEADER + SPACING;
			foreach (Control control in Items)
			{
				if (!control.Visible)
					continue;
				control.SetBounds(SPACING, y, Width - 2 * SPACING, control.Height);
				y += control.Height + SPACING;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle header = new Rectangle(0, 0, Width, HEADER);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, header);
			using (Font bold = new Font(Font, FontStyle.Bold))
				TextRenderer.DrawText(e.Graphics, (collapsed ? "+ " : "- ") + Text, bold, header,
					SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			e.Graphics.DrawRectangle(SystemPens.ActiveCaption, 0, 0, Width - 1, Height - 1);
		}

		public class ItemCollection : IEnumerable
		{
			private readonly ArrayList items = new ArrayList();
			private readonly Expando expando;

			internal ItemCollection(Expando expando)
			{
				this.expando = expando;
			}

			public void Add(Control control)
			{
				items.Add(control);
				expando.Controls.Add(control);
				expando.PerformLayout();
			}

			public void AddRange(Control[] controls)
			{
				foreach (Control control in controls)
					Add(control);
			}

			public void Clear()
			{
				foreach (Control control in items)
					expando.Controls.Remove(control);
				items.Clear();
			}

			public int Count { get { return items.Count; } }
			public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		}
	}

	/// <summary>A clickable entry of an expando.</summary>
	public class TaskItem : Button
	{
		public new bool ShowFocusCues { get; set; }
	}
}
