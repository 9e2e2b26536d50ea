using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using CYRANIA.Controls.ListControlEx;

namespace CYRANIA.Controls.ListControlEx
{
	// This class is the Hottext column that is shown in DoubleRow mode
	internal class DataGridHottextColumn:DataGridTextBoxColumn
	{
		/// <summary>
		/// Extra pixels between the first text line of a row and the preview text drawn below it.
		/// </summary>
		private const int HOTTEXT_TOP_SPACING=4;
		public DataGridHottextColumn() : base()
		{
			this.Alignment=HorizontalAlignment.Left;
			ReadOnly=true;
			// Zero width keeps the column itself invisible; the preview text is drawn across the
			// full row instead.
			Width=0;
			HeaderText="";
			this.MappingName="Hottext";
		}
		public override string HeaderText
		{
			get { return ""; }
			set { base.HeaderText=""; }
		}
		protected override void Edit( CurrencyManager source, int rowNum, 
			Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			// Passing false for cellIsVisible keeps the editor from being shown in this read-only
			// column.
			base.Edit(source, rowNum, bounds, readOnly, instantText, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, 
			CurrencyManager source, int rowNum,
			Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			DataGridResults dgr=(DataGridResults) DataGridTableStyle.DataGrid;
			// Painting the text in the background colour blanks the cell's own value, so only the
			// preview drawn below stays readable.
			foreBrush=backBrush;		// Do not show a text for me (might otherwise be printed by other column)
			base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
			// Only the last visible column draws the preview, so it is painted once per row, after
			// all cells, and no later cell paints over it.
			if(DataGridTableStyle.GridColumnStyles[dgr.LastVisibleColumn]==this)
			{
				PaintHottext(this.DataGridTableStyle, g, bounds, rowNum);
			}
		}
		/// <summary>
		/// Draws the preview text for a row across the full grid width, starting below the first
		/// line of the row and after the icon area.
		/// </summary>
		public static void PaintHottext(DataGridTableStyle ts, Graphics g, Rectangle bounds, int rowNum)
		{
			DataGridResults dgr=(DataGridResults)ts.DataGrid;

			// Maybe we are not in DoubleRow mode
			if(dgr.DisplayStyle!=ListControlEx.DisplayStyle.DoubleRow||dgr.Resizing==true) return;

			// Draw the hottext
			int nRowHeight=dgr.LinesInDoubleRowMode;
			int nIconWidth=dgr.iconWidth;
			Font fontHottext=dgr.HottextFont;
			Rectangle textRect=dgr.DisplayRectangle;
			Rectangle actTextRect=new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
			// With LinesInDoubleRowMode 2 and a 40 pixel row, the text starts 20+4 = 24 pixels
			// below the row top; zero lines adds only the spacing.
			actTextRect.Y+=(nRowHeight>0 ? actTextRect.Height/nRowHeight : 0)+HOTTEXT_TOP_SPACING;
			// The X position follows horizontal scrolling, so the preview moves with the cells.
			actTextRect.X=textRect.Left+2-dgr.Scrolled+nIconWidth+2;
			actTextRect.Width=dgr.FullWidth-nIconWidth-2;
			string hottext=dgr.getHottext(rowNum);
			g.TextRenderingHint=System.Drawing.Text.TextRenderingHint.SystemDefault;
			Brush br=new SolidBrush(dgr.HottextColor);
			if(dgr.IsSelected(rowNum)) br=new SolidBrush(dgr.dgrTableStyle.SelectionForeColor);
			// With zero lines no preview is drawn; with two lines newlines become spaces and the
			// text is cut to one line.
			if(nRowHeight==0) hottext="";
			else if(nRowHeight==2)
			{
				hottext=hottext.Replace("\n", " ");
				// Width is measured with the grid font, though the text is drawn with HottextFont,
				// so the cut fits only when the two fonts match in width.
				hottext=TruncateString(hottext, actTextRect.Width, g, dgr.Font);
			}
			// Mono's grid clips each cell's paint to that cell; the preview spans the whole row.
			g.SetClip(new Rectangle(textRect.Left, bounds.Y, textRect.Width, bounds.Height), System.Drawing.Drawing2D.CombineMode.Union);
			g.DrawString(hottext, fontHottext, br, actTextRect, StringFormat.GenericDefault);
		}
		/// <summary>
		/// Returns the text if it fits in nWidth, else the longest prefix followed by "..." that
		/// fits, or "" when even "..." does not fit.
		/// </summary>
		public static string TruncateString(string strText, int nWidth, Graphics subDC, Font font)
		{
			// Caps the text at 500 characters so measuring and searching stay short.
			if(strText.Length>500)
			{
				strText=strText.Substring(0, 500);
			}
			string emptyText="";
			string text="";
			strText=strText.Replace("\n", "");
			if (subDC.MeasureString(strText, font).Width < nWidth)
				return strText;

			int n;

			n=(int)subDC.MeasureString("...", font).Width;
			if(n>nWidth) return emptyText;

			// low starts at a length known to be too long and high at a length taken to fit; the
			// loop ends when they are adjacent.
			int low=strText.Length-1;
			int high=3;
			// binary search for the apropriate size.
			while((low-high)>1)
			{
				n=(int)((low+high)/2+0.5);
				text=strText.Substring(0, n)+"...";

				if(subDC.MeasureString(text, font).Width<nWidth) 
				{ 
					high=n; 
					emptyText=text;
				}
				else low=n;
			}
			// Stays empty when no tried prefix fits, so a very narrow column shows nothing.
			return emptyText;
		}


	}
	// The following class is used to show a column with an optional icon
	internal class DataGridIconColumn:DataGridTextBoxColumn
	{
		ImageList icons;
		public const int ICON_SPACING=2;
		public DataGridIconColumn(ImageList Icons):base()
		{
			Alignment=HorizontalAlignment.Left;
			icons=Icons;
			NullText="";
			ReadOnly=true;
		}
		public DataGridIconColumn() : this(null)
		{
		}
		public ImageList Icons
		{
			set { icons=value; }
			get { return icons; }
		}
		protected override void Edit( CurrencyManager source, int rowNum, 
			Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible )
		{
			base.Edit(source, rowNum, bounds, readOnly, instantText, false);
		}
		protected override void Paint (Graphics g, Rectangle bounds, 
			CurrencyManager source, int rowNum,
			Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			Rectangle r;
			Rectangle origBounds=new Rectangle(bounds.Location, bounds.Size);
			DataGridResults dgr=(DataGridResults) DataGridTableStyle.DataGrid;


			// Check whether to show an icon or not
						
			if(icons!=null)
			{
				try 
				{
					Image bm;
					bool dischargeSizes=false;

					// Maybe the font is too big, and we should pay attention not to show big icons
					if(dgr.Font.SizeInPoints>10.0f) 
						dischargeSizes=true;

					
					// Don't need to get the column this way, because we already know that we are a DataGridIconColumn
					int i=dgr.Table.GetItemFromViewIndex(rowNum).ColumnItems[this.MappingName].IconIndex;
					
					// Use the size of the largest icon
					dgr.iconWidth=icons.ImageSize.Width;

					// An index of -1 means no icon; a blank bitmap of the list's size keeps the
					// text aligned with rows that have one.
					if(i!=-1) { bm=icons.Images[i]; }
					else 
					{
						// Use a Transparent image as replacement (if no image is there, 
						// we might wanna head icons to be aligned). 
						// The width is the same as the width of the iconlist
						bm=new System.Drawing.Bitmap(dgr.iconWidth, dgr.iconWidth);
					}
					
					// Normal height and width
					int iconHeight=bm.Size.Height;
					int iconWidth=bm.Size.Width;

					// Make the icons bigger, to fit the column width
					if(dischargeSizes)
					{
						iconHeight=bounds.Height;
						if(dgr.DisplayStyle==ListControlEx.DisplayStyle.DoubleRow&&dgr.LinesInDoubleRowMode>0) iconHeight=iconHeight/dgr.LinesInDoubleRowMode;
						// Integer division: a 16x16 icon scaled to a 30 pixel line gives 16/16*30
						// = 30, but a 20x16 icon gives 1*30 = 30 as well, dropping the aspect
						// ratio.
						iconWidth=bm.Size.Width/bm.Size.Height*iconHeight;
					}

					// calculate new rectangle
					//(The icons are first, so make them that way)
					r=new Rectangle(bounds.X, bounds.Y, iconWidth+ICON_SPACING, bounds.Height);
					g.FillRectangle(backBrush, r);
					
					Rectangle actR=new Rectangle(r.X, r.Y, iconWidth, iconHeight);
					if(dischargeSizes)
					{
						g.DrawImage(bm, actR);
					}
					else
					{
						g.DrawImageUnscaled(bm, actR);
					}

					// decide width of text box based on icon dimensions
					bounds.X=bounds.X+r.Width;
					bounds.Width=bounds.Width-r.Width;
					base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
				}
				catch(Exception)
				{
					// On any failure the cell falls back to plain text using the bounds as they
					// stand at that point.
					base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
				}
			}
			else
			{
				base.Paint(g, origBounds, source, rowNum, backBrush, foreBrush, alignToRight);
			}
			if(DataGridTableStyle.GridColumnStyles[dgr.LastVisibleColumn]==this)
			{
				// The unshifted bounds are passed so the preview is placed relative to the whole
				// cell.
				DataGridHottextColumn.PaintHottext(this.DataGridTableStyle, g, origBounds, rowNum);
			}
		}		
	}


	// The following class is used to show a column for the relevance
	internal class DataGridRelevanceColumn:DataGridTextBoxColumn
	{
		Color relCol=Color.DarkBlue;
		int relevanceBarWidth=100;
		bool alwaysPaintRelevance=true;
		System.Drawing.Image icon=null;
		public bool UseRelevanceChart
		{
			get { return alwaysPaintRelevance; }
			set { alwaysPaintRelevance=value; }
		}
		public System.Drawing.Image GraphImage
		{
			set { icon=value; }
		}
		public Color RelevanceColor
		{
			get { return relCol;  }
			set { relCol=value;  }
		}
		public int RelevanceBarWidth
		{
			get { return relevanceBarWidth;  }
			set { relevanceBarWidth=value;  }
		}
		
		public DataGridRelevanceColumn() : base()
		{
			Alignment=HorizontalAlignment.Left;
			NullText="0";
			ReadOnly=true;
		}
		protected override void Edit( CurrencyManager source, int rowNum, 
								Rectangle bounds, bool readOnly, 
								string instantText, bool cellIsVisible )
		{
			base.Edit(source, rowNum, bounds, readOnly, instantText, false);
		}

		protected override void Paint( Graphics g, Rectangle bounds, CurrencyManager source, 
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			DataGridResults dgr=(DataGridResults) DataGridTableStyle.DataGrid;
			Rectangle origBounds=new Rectangle(bounds.Location, bounds.Size);
			try
			{
				// Throws when the value is null or not an int; the catch then paints the cell as
				// plain text.
				int v=(int) dgr[rowNum, DataGridTableStyle.GridColumnStyles.IndexOf(this)];
				// Width of bar, if auto, we fill out the rest of the column
				int barWidth=relevanceBarWidth;
				// A negative bar width means the bar takes the whole column except room for
				// "100%"; when even that is negative it becomes 50.
				if(barWidth<0)
				{
					barWidth=(int) (bounds.Width-2-g.MeasureString("100%", dgr.Font).Width);
				}
				if(barWidth<0) barWidth=50;


				// The value is read as a percentage of the bar: 40 with a 100 pixel bar gives 40
				// pixels. Values above 100 draw past the outline.
				int barV=(int)((double)v*(double)barWidth/100);

				// A little bit of buffer, it looks better that way
				int marTop=0;
				int marBot=2;

				int nRowHeight=dgr.LinesInDoubleRowMode;
				
				Rectangle barRect=new Rectangle(bounds.X, bounds.Y+marTop, 
					barWidth, bounds.Height-2*marTop);

				if(dgr.DisplayStyle==ListControlEx.DisplayStyle.DoubleRow||alwaysPaintRelevance==true)
				{

					// Column width includes the icon and the bar,
					// but we only want to return the values originally wanted
					bounds.X=bounds.X+barRect.Width;
					bounds.Width=bounds.Width-barRect.Width;

					g.FillRectangle(backBrush, barRect);

					int barHeight=barRect.Height;
					if(dgr.DisplayStyle==ListControlEx.DisplayStyle.DoubleRow)
					{
						// In two-line mode the bar fills only the first line of the row.
						barHeight=nRowHeight>0 ? barHeight/nRowHeight : barHeight;
					}

					// Draw the bar
					Rectangle vRect=new Rectangle(barRect.X+1, barRect.Y+marBot, barV-1, barHeight-2*marBot);
					Rectangle bRect=new Rectangle(barRect.X, barRect.Y+marBot, barWidth-1, barHeight-2*marBot);
					if(icon==null)
					{
						g.FillRectangle(Brushes.LightGray, bRect);
						g.FillRectangle(new SolidBrush(relCol), vRect);
						g.DrawRectangle(Pens.Black, bRect);
					}
					else
					{
						g.DrawImage(icon, vRect);
					}
			
					Brush br=new SolidBrush(dgr.ForeColor);
					if(dgr.IsSelected(rowNum)) br=new SolidBrush(dgr.dgrTableStyle.SelectionForeColor);
				
					RectangleF actRect=new RectangleF(bounds.X, bounds.Y+2, bounds.Width, bounds.Height);
					// First draw a blank rectangle so that the old number does not show through
					g.FillRectangle(backBrush, bounds);
					g.DrawString(dgr[rowNum, dgr.dgrTableStyle.GridColumnStyles.IndexOf(this)]+"%", dgr.Font, br, actRect, 
						new StringFormat(StringFormatFlags.NoWrap));
				}
				else
				{
					Brush br=new SolidBrush(dgr.ForeColor);
					if(dgr.IsSelected(rowNum)) br=new SolidBrush(dgr.dgrTableStyle.SelectionForeColor);
					RectangleF actRect=new RectangleF(bounds.X, bounds.Y+2, bounds.Width, bounds.Height);
					// First draw a blank rectangle so that the old number does not show through
					g.FillRectangle(backBrush, bounds);
					g.DrawString(dgr[rowNum, dgr.dgrTableStyle.GridColumnStyles.IndexOf(this)]+"%", 
						dgr.Font, br, actRect, 
						new StringFormat(StringFormatFlags.NoWrap));
				}
			}
			catch(Exception)
			{
				// If we are not using Doublerowmode, the hottext column might be quite small.
				// In that case, the paint method is called and the text cannot be sat, and an exception is given
				base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
			}
			if(DataGridTableStyle.GridColumnStyles[dgr.LastVisibleColumn]==this)
			{
				DataGridHottextColumn.PaintHottext(this.DataGridTableStyle, g, origBounds, rowNum);
			}
		}
	}
}
