// Stand-in for AxJalreRia, the ActiveX wrapper of the document viewer control. ActiveX doesn't run here and the
// viewer is a renderer, so this is a plain Windows Forms control with the members ViewerControl uses: it shows
// the text of text files and the picture of image files, marks words, searches, zooms and selects text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using JalreRia;

namespace AxJalreRia
{
	public delegate void _DBDEViewerEvents_OnSetHighlightsEventHandler(object sender, _DBDEViewerEvents_OnSetHighlightsEvent e);
	public delegate void _DBDEViewerEvents_OnCairoImageLoadedEventHandler(object sender, _DBDEViewerEvents_OnCairoImageLoadedEvent e);

	public class _DBDEViewerEvents_OnSetHighlightsEvent
	{
		public int available;

		public _DBDEViewerEvents_OnSetHighlightsEvent(int available)
		{
			this.available = available;
		}
	}

	public class _DBDEViewerEvents_OnCairoImageLoadedEvent
	{
		public int current;
		public int count;

		public _DBDEViewerEvents_OnCairoImageLoadedEvent(int current, int count)
		{
			this.current = current;
			this.count = count;
		}
	}

	public class AxCYRANIAViewer : Control, ISupportInitialize
	{
		private static readonly string[] imageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".ico" };
		private readonly RichTextBox text = new RichTextBox();
		private readonly PictureBox picture = new PictureBox();
		private readonly ArrayList marks = new ArrayList();
		private int currentMark = -1;
		private Image image;
		private float zoom = 1;
		private string searchText = "";
		private SearchType searchType;
		private ViewingType viewingType = ViewingType.ViewingTypeError;
		private PageRotation pageRotation = PageRotation.RotationNone;
		private string highlightColors = "Yellow";

		public event _DBDEViewerEvents_OnSetHighlightsEventHandler OnSetHighlights;
		public event _DBDEViewerEvents_OnCairoImageLoadedEventHandler OnCairoImageLoaded;
		public event EventHandler OnShowContextMenu;
		public event EventHandler OnReadAheadDone;

		public AxCYRANIAViewer()
		{
			text.ReadOnly = true;
			text.BackColor = SystemColors.Window;
			text.HideSelection = false;
			text.Dock = DockStyle.Fill;
			text.WordWrap = true;
			text.MouseUp += new MouseEventHandler(viewer_MouseUp);
			picture.Dock = DockStyle.Fill;
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			picture.Visible = false;
			picture.MouseUp += new MouseEventHandler(viewer_MouseUp);
			Controls.Add(text);
			Controls.Add(picture);
		}

		/// <summary>
		/// Both are empty, so the designer's BeginInit/EndInit pair has no effect here, unlike
		/// AxHost, whose EndInit creates the wrapped control once it has a parent.
		/// </summary>
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public ContainerControl ContainingControl { get; set; }
		/// <summary>
		/// Only stored here, unlike AxHost, which applies this saved state to the ActiveX control
		/// when it creates it.
		/// </summary>
		public AxHost.State OcxState { get; set; }
		public new bool RightToLeft { get; set; }
		public bool UsePdfOcx { get; set; }
		public WindowMode WindowMode { get; set; }
		public ViewingType ViewingType { get { return viewingType; } }
		public PageRotation PageRotation { get { return pageRotation; } }
		public int CairoPageCount { get { return viewingType == ViewingType.ViewingTypeCairo ? 1 : 0; } }
		public string SelectedText { get { return text.SelectedText; } }

		/// <summary>The colour of the marks, as an HTML colour name or #rrggbb.</summary>
		public string HighlightColors
		{
			get { return highlightColors; }
			set
			{
				highlightColors = value;
				paintMarks();
			}
		}

		/// <summary>Images fit the window in every mode; the mode is kept.</summary>
		public FitMode FitMode { get; set; }

		/// <summary>Shows a file; 0 when it was shown, 1 when it could not be read.</summary>
		public int ShowFile(string FileName)
		{
			marks.Clear();
			currentMark = -1;
			pageRotation = PageRotation.RotationNone;
			picture.Image = null;
			if (image != null)
				image.Dispose();
			image = null;
			try
			{
				if (Array.IndexOf(imageExtensions, Path.GetExtension(FileName).ToLowerInvariant()) >= 0)
				{
					using (Image loaded = Image.FromFile(FileName))
						image = new Bitmap(loaded);
					viewingType = ViewingType.ViewingTypeCairo;
					text.Clear();
					showPicture();
				}
				else
				{
					byte[] head = new byte[8192];
					int read;
					using (FileStream stream = File.OpenRead(FileName))
						read = stream.Read(head, 0, head.Length);
					bool binary = Array.IndexOf(head, (byte)0, 0, read) >= 0;
					viewingType = binary ? ViewingType.ViewingTypePdf : ViewingType.ViewingTypeOutsideIn;
					text.Text = binary ? Path.GetFileName(FileName) : File.ReadAllText(FileName);
				}
			}
			catch (Exception)
			{
				viewingType = ViewingType.ViewingTypeError;
				text.Clear();
				return 1;
			}
			picture.Visible = viewingType == ViewingType.ViewingTypeCairo;
			text.Visible = viewingType != ViewingType.ViewingTypeCairo;
			if (viewingType == ViewingType.ViewingTypeCairo && OnCairoImageLoaded != null)
				OnCairoImageLoaded(this, new _DBDEViewerEvents_OnCairoImageLoadedEvent(1, 1));
			if (OnReadAheadDone != null)
				OnReadAheadDone(this, EventArgs.Empty);
			return 0;
		}

		/// <summary>Marks every occurrence of the given words (separated by blanks) in the text.</summary>
		public bool ShowHighlights(string Highlights)
		{
			marks.Clear();
			currentMark = -1;
			string content = text.Text;
			foreach (string word in (Highlights ?? "").Split(new char[] { ' ', '\t', '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				for (int at = find(content, word, 0, false, SearchType.SearchTypeNoCase); at >= 0; at = find(content, word, at + word.Length, false, SearchType.SearchTypeNoCase))
					marks.Add(new Point(at, word.Length));
			}
			marks.Sort(new MarkOrder());
			paintMarks();
			return marks.Count > 0;
		}

		public bool GotoFirstHighlight() { return gotoMark(0); }
		public bool GotoLastHighlight() { return gotoMark(marks.Count - 1); }
		public bool GotoNextHighlight() { return gotoMark(currentMark + 1); }
		public bool GotoPreviousHighlight() { return gotoMark(currentMark - 1); }

		public void ShowHighlightsDialog()
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = markColor();
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				HighlightColors = ColorTranslator.ToHtml(dialog.Color);
			}
			if (OnSetHighlights != null)
				OnSetHighlights(this, new _DBDEViewerEvents_OnSetHighlightsEvent(marks.Count));
		}

		public bool Search(string Text, SearchType Type, SearchFrom From, SearchDirection Direction)
		{
			searchText = Text ?? "";
			searchType = Type;
			int start;
			if (From == SearchFrom.SearchFromTop)
				start = 0;
			else if (From == SearchFrom.SearchFromBottom)
				start = text.TextLength;
			else
				start = Direction == SearchDirection.SearchDirectionForward ? text.SelectionStart : text.SelectionStart + text.SelectionLength - 1;
			return select(find(text.Text, searchText, start, Direction == SearchDirection.SearchDirectionBack, searchType), searchText.Length);
		}

		public bool SearchNext()
		{
			return select(find(text.Text, searchText, text.SelectionStart + text.SelectionLength, false, searchType), searchText.Length);
		}

		public bool SearchPrevious()
		{
			return select(find(text.Text, searchText, text.SelectionStart - 1, true, searchType), searchText.Length);
		}

		public void SelectAll() { text.SelectAll(); }

		public void CopySelectedTextToClipboard()
		{
			if (text.SelectionLength > 0)
				Clipboard.SetDataObject(text.SelectedText, true);
		}

		public void ZoomIn() { setZoom(zoom * 1.25f); }
		public void ZoomOut() { setZoom(zoom / 1.25f); }

		public bool RotatePage(PageRotation Rotation)
		{
			if (image == null)
				return false;
			int steps = ((int)Rotation - (int)pageRotation + 4) % 4;
			image.RotateFlip(steps == 1 ? RotateFlipType.Rotate90FlipNone : steps == 2 ? RotateFlipType.Rotate180FlipNone : steps == 3 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
			pageRotation = Rotation;
			showPicture();
			return true;
		}

		public int ShowCairoPage(int Page)
		{
			return Page == 1 && image != null ? 0 : 1;
		}

		public bool SetOemKey(string key)
		{
			return false;
		}

		public void ScrollUp() { scroll(-1, 0); }
		public void ScrollDown() { scroll(1, 0); }
		public void ScrollLeft() { scroll(0, -1); }
		public void ScrollRight() { scroll(0, 1); }

		/// <summary>Prints the text, or the picture, on the printer the user picks.</summary>
		public void ShowPrintDialog()
		{
			using (PrintDocument document = new PrintDocument())
			using (PrintDialog dialog = new PrintDialog())
			{
				string rest = text.Text;
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					if (image != null)
					{
						e.Graphics.DrawImage(image, e.MarginBounds.Location);
						return;
					}
					int chars, lines;
					e.Graphics.MeasureString(rest, text.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
					e.Graphics.DrawString(rest, text.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
					rest = rest.Substring(chars);
					e.HasMorePages = rest.Length > 0;
				};
				dialog.Document = document;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					document.Print();
			}
		}

		private void viewer_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && OnShowContextMenu != null)
				OnShowContextMenu(this, EventArgs.Empty);
		}

		private static int find(string content, string word, int start, bool back, SearchType type)
		{
			if (word.Length == 0)
				return -1;
			StringComparison comparison = type == SearchType.SearchTypeCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			while (true)
			{
				int at;
				if (back)
					at = start < 0 ? -1 : content.LastIndexOf(word, Math.Min(start, content.Length - 1), comparison);
				else
					at = start > content.Length ? -1 : content.IndexOf(word, start, comparison);
				if (at < 0 || type != SearchType.SearchTypeWordBeginning || at == 0 || !char.IsLetterOrDigit(content[at - 1]))
					return at;
				start = back ? at - 1 : at + 1;
			}
		}

		private bool select(int at, int length)
		{
			if (at < 0)
				return false;
			text.Select(at, length);
			text.ScrollToCaret();
			return true;
		}

		private bool gotoMark(int index)
		{
			if (index < 0 || index >= marks.Count)
				return false;
			currentMark = index;
			Point mark = (Point)marks[index];
			return select(mark.X, mark.Y);
		}

		private Color markColor()
		{
			try
			{
				return ColorTranslator.FromHtml(highlightColors);
			}
			catch (Exception)
			{
				return Color.Yellow;
			}
		}

		private void paintMarks()
		{
			// Mono's text box draws no background per run: the marks are bold, in the mark colour made dark
			// enough to read.
			Color color = markColor();
			text.SelectAll();
			text.SelectionBackColor = text.BackColor;
			text.SelectionColor = text.ForeColor;
			text.SelectionFont = text.Font;
			foreach (Point mark in marks)
			{
				text.Select(mark.X, mark.Y);
				text.SelectionBackColor = color;
				text.SelectionColor = color.R * 299 + color.G * 587 + color.B * 114 > 160000 ? ControlPaint.DarkDark(color) : color;
				text.SelectionFont = new Font(text.Font, FontStyle.Bold);
			}
			text.Select(0, 0);
		}

		private void setZoom(float value)
		{
			zoom = Math.Max(0.25f, Math.Min(8, value));
			text.Font = new Font(Font.FontFamily, Font.Size * zoom);
			paintMarks();
			showPicture();
		}

		private void showPicture()
		{
			if (image == null)
				return;
			picture.Image = null;
			picture.SizeMode = zoom == 1 ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
			picture.Image = new Bitmap(image, Math.Max(1, (int)(image.Width * zoom)), Math.Max(1, (int)(image.Height * zoom)));
		}

		private void scroll(int lines, int columns)
		{
			int line = text.GetLineFromCharIndex(text.SelectionStart) + lines;
			int index = text.GetFirstCharIndexFromLine(Math.Max(0, Math.Min(line, text.Lines.Length - 1))) + Math.Max(0, columns);
			if (index >= 0)
				select(index, 0);
		}

		private class MarkOrder : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((Point)x).X.CompareTo(((Point)y).X);
			}
		}
	}
}
