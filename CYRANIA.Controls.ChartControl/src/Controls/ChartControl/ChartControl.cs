/*
 * Draws a user control that charts how many values fall at each relevance percent. SetData sorts
 * fractional relevances into 100 per-percent counters and invalidates. Each paint fills the
 * background; if the control is at least 100 by 50 pixels, drawChart then stacks one bar per bin
 * from the top down, widest for the highest percent, and drawGrid adds the border, the 0 to 100
 * scale and the vertical caption. The colour, grid and antialias setters store the value and
 * invalidate, so a change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace CYRANIA.Controls.ChartControl
{
	/// <summary>
	/// Summary description for ChartControl.
	/// </summary>
	public class ChartControl : System.Windows.Forms.UserControl
	{
		#region Constants

		/// <summary>
		/// Number of bins, one per whole percent; SetData and drawChart both index dataList across
		/// this range.
		/// </summary>
		private const int DATA_SIZE = 100;
		/// <summary>
		/// Turns a fraction into a percent in SetData and gives the number of width units across
		/// the chart in drawChart.
		/// </summary>
		private const int DATA_MAX_VALUE = 100;
		/// <summary>
		/// Pixel margins between the client edges and the chart rectangle; the top margin leaves
		/// room for the percent numbers drawn above it.
		/// </summary>
		private const int CHART_LEFT = 20;
		private const int CHART_TOP = 32;
		private const int CHART_RIGHT = 10;
		private const int CHART_BOTTOM = 10;
		/// <summary>
		/// Amount taken from each RGB channel of BeamColor, floored at zero, to get the dark end of
		/// the bar gradient.
		/// </summary>
		private const int GRADDIFF = 150;
		#endregion Constants

		#region Fields

		private System.ComponentModel.Container components = null;

		private System.Resources.ResourceManager rm;

		/// <summary>
		/// Number of values passed to the last SetData; drawChart divides the chart height by it to
		/// get the pixels per counted value.
		/// </summary>
		private int valueCount = 0;   
		/// <summary>
		/// Hit count per percent bin; ClearData and SetData replace the array rather than clearing
		/// it.
		/// </summary>
		private int[] dataList = new int[DATA_SIZE];
		private System.Windows.Forms.Label stRelevance;

		private bool antialias;
		private bool horizontalGrid;
		private Color beamColor;
		private Color penColor;

		#endregion Fields

		#region Constructors

		public ChartControl()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			// Double buffering with all painting done in paintChart keeps the full repaint from
			// flickering.
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint,true);
			
			// Resolves IDS_Relevance and IDS_Rank for the caption label and the rotated axis text.
			rm = new ResourceManager("CYRANIA.Controls.ChartControl.Strings", this.GetType().Assembly);

			this.ClearData();  
			this.BeamColor = Color.Blue;
			// Must come after InitializeComponent, because the PenColor setter writes the
			// ForeColor of stRelevance, which is created there.
			this.PenColor = Color.Black;
			this.AntiAlias = true;
		}

		#endregion Constructors

		#region Methods

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// Metodo richiesto dalla finestra di progettazione di controlli .NET.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartControl));
			this.stRelevance = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// stRelevance
			// 
			this.stRelevance.AccessibleDescription = resources.GetString("stRelevance.AccessibleDescription");
			this.stRelevance.AccessibleName = resources.GetString("stRelevance.AccessibleName");
			this.stRelevance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stRelevance.Anchor")));
			this.stRelevance.AutoSize = ((bool)(resources.GetObject("stRelevance.AutoSize")));
			this.stRelevance.BackColor = System.Drawing.Color.Transparent;
			this.stRelevance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stRelevance.Dock")));
			this.stRelevance.Enabled = ((bool)(resources.GetObject("stRelevance.Enabled")));
			this.stRelevance.Font = ((System.Drawing.Font)(resources.GetObject("stRelevance.Font")));
			this.stRelevance.Image = ((System.Drawing.Image)(resources.GetObject("stRelevance.Image")));
			this.stRelevance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stRelevance.ImageAlign")));
			this.stRelevance.ImageIndex = ((int)(resources.GetObject("stRelevance.ImageIndex")));
			this.stRelevance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stRelevance.ImeMode")));
			this.stRelevance.Location = ((System.Drawing.Point)(resources.GetObject("stRelevance.Location")));
			this.stRelevance.Name = "stRelevance";
			this.stRelevance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stRelevance.RightToLeft")));
			this.stRelevance.Size = ((System.Drawing.Size)(resources.GetObject("stRelevance.Size")));
			this.stRelevance.TabIndex = ((int)(resources.GetObject("stRelevance.TabIndex")));
			this.stRelevance.Text = resources.GetString("stRelevance.Text");
			this.stRelevance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stRelevance.TextAlign")));
			this.stRelevance.Visible = ((bool)(resources.GetObject("stRelevance.Visible")));
			// 
			// ChartControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.stRelevance);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ChartControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Resize += new System.EventHandler(this.ChartControl_Resize);
			this.Load += new System.EventHandler(this.ChartControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.paintChart);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Always fills the background; below 100 by 50 pixels the bars and grid are skipped, so a
		/// small control shows only its back colour.
		/// </summary>
		private void paintChart(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			this.drawBackground(e.Graphics);
			if ((this.Width >= 100) && (this.Height >= 50))
			{
				if (antialias)
				{
					// Set before both draw calls so the bars and grid lines are smoothed alike.
					e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				}
				
				// Bars are drawn first so the grid lines and numbers land on top of them.
				this.drawChart(e.Graphics);
				this.drawGrid(e.Graphics);
			}
		}

		/// <summary>
		/// Every coordinate depends on the client size, so any resize forces a full repaint.
		/// </summary>
		private void ChartControl_Resize(object sender, System.EventArgs e)
		{
			Invalidate();
		}

		private void ChartControl_Load(object sender, System.EventArgs e)
		{
			// Caption comes from the resource set for the current UI culture, with the percent
			// unit appended.
			this.stRelevance.Text = rm.GetString("IDS_Relevance") + " (%)";
		}
        
		#endregion Methods

		#region Properties

		public bool AntiAlias
		{
			get
			{
				return this.antialias;
			}
			set
			{
				this.antialias = value;
				Invalidate();
			}
		}

		public bool HorizontalGrid
		{
			get
			{
				return this.horizontalGrid;
			}
			set
			{
				this.horizontalGrid = value;
				Invalidate();
			}
		}

		public Color BeamColor
		{
			get
			{
				return this.beamColor;
			}
			set
			{
				this.beamColor = value;
				Invalidate();
			}
		}

		public Color PenColor
		{
			get
			{
				return this.penColor;
			}
			set
			{
				// The caption label takes the same colour as the grid lines and numbers.
				this.stRelevance.ForeColor = value;
				this.penColor = value;
				Invalidate();
			}
		}
		#endregion Properties

		#region Render Methods
		/// <summary>
		/// Resets every bin to zero; valueCount keeps its old value, so every bar has zero height
		/// until SetData runs again.
		/// </summary>
		public void ClearData()
		{
			// Clear the data list
			this.dataList = new int[DATA_SIZE];
    
			// Redraw the control
			Invalidate();
		}

		/// <summary>
		/// Counts the hits per relevance percent (relevances as fractions, 0.75 for 75 %) for drawChart,
		/// then redraws.
		/// </summary>
		public void SetData(float[] relevances)
		{
			// Example: 0.75 gives round(75) - 1 = 74, the bin for 75 %; 0 and negatives go to bin
			// 0, anything above 1 goes to bin 99.
			this.dataList = new int[DATA_SIZE];
			this.valueCount = relevances.Length;
			foreach (float relevance in relevances)
				this.dataList[Math.Max(0, Math.Min(DATA_SIZE - 1, (int)Math.Round(relevance * DATA_MAX_VALUE) - 1))]++;
			Invalidate();
		}
		#endregion Render Methods

		#region Draw Methods

		private void drawBackground(Graphics g)
		{
			Rectangle rect = this.ClientRectangle;
			Brush brush = new SolidBrush(this.BackColor);
            
			g.FillRectangle(brush,rect);
		}

		/// <summary>
		/// Stacks the bars downward from CHART_TOP, starting with bin 99. Each bar is as wide as
		/// its percent times unitWidth and as tall as its count times unitHeight, so all counts
		/// together fill about the chart height. One path holds every bar and is filled once with a
		/// gradient brush.
		/// </summary>
		private void drawChart(Graphics g)
		{
			Pen pen = new Pen(new SolidBrush(this.PenColor),1);
			System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();

			// Calculate the coordinates of the chart
			Rectangle clientRect = this.ClientRectangle;
			Brush beam = new SolidBrush(this.BeamColor);
         
			int chartWidth = clientRect.Right - CHART_LEFT - CHART_RIGHT;
			int chartHeight = clientRect.Bottom - CHART_TOP - CHART_BOTTOM;
			// Example: a chart 605 pixels wide gives 6.05 pixels per percent.
			float unitWidth = chartWidth / ((float)DATA_MAX_VALUE);
			// With no values, every height becomes zero and nothing is divided by zero; a chart
			// 200 pixels high with 50 values gives 4 pixels per value.
			float unitHeight = (valueCount > 0) ? ((float)chartHeight) / valueCount : 0;

			Rectangle rectangle = new Rectangle(CHART_LEFT,CHART_TOP,chartWidth,chartHeight);
      
			// Colori iniziali
			int deltaRed = this.beamColor.R - GRADDIFF;
			int deltaGreen = this.beamColor.G - GRADDIFF;
			int deltaBlue = this.beamColor.B - GRADDIFF;

			// The floor keeps Color.FromArgb in range; a channel of 100 becomes 0, and 255 becomes
			// 105.
			if (deltaRed < 0) deltaRed = 0;
			if (deltaGreen < 0) deltaGreen = 0;
			if (deltaBlue < 0) deltaBlue = 0;

			//  Colori finali
			Color startColor = Color.FromArgb(deltaRed,deltaGreen,deltaBlue);
			// The gradient runs at 30 degrees across the chart rectangle, from BeamColor to the
			// darker colour.
			Brush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle,this.BeamColor,startColor,30,false);
			
			beam = linearGradientBrush;
			
			// Start filling the list of rectangles

			// la px di inizio del primo rettangolo
			float y = CHART_TOP;
      
			// Bug per la non-uniformità dei clienti:
			// Precalcolo la posizione dei bordi dei rettangoli
			// Arrotondando le dimensioni dei rettangoli, avviene
			// che una colonna dispari non sia mai divisa sui due lati.
			// E' dispari perchè arrotondando per difetto c'è sempre
			// un articolo in più, in una volta, su un lato
			int[] divisions = new int[10];
			// left point of the regular-rect
			int left = rectangle.Left;
			// width of the regular-rect (60, for example)
			int rectangleWidth = rectangle.Width / 10;
			// width of the rect-remain (1, for example)
			int rectanglePlus = rectangle.Width % 10;
			
			// Splits the width into ten columns exactly as drawGrid places its vertical lines,
			// with each spare pixel going to one of the leftmost columns; a width of 605 gives
			// divisions 20, 81, 142, 203, 264, 325 and so on.
			for (int i = 0; i < 10; i++)
			{
				// left coordinate of "i" rectangle
				divisions[i] = left;
				// total width
				left += rectangleWidth;
				if (rectanglePlus > 0)
				{
					left++;
					rectanglePlus--;
				}
			}
			
			// the list of the height of each rectangle
			int[] heightList = new int[DATA_SIZE];
			// Draw rectangles starting from the last one
			for (int i = (DATA_SIZE - 1); i >= 0; i--)
			{
				Rectangle elemRect = new Rectangle();
            
				elemRect.X = CHART_LEFT;
				elemRect.Y = (int)y;
				// Rounded up; with a width of 605, bin 49 (50 %) is ceil(302.5) = 303 wide, so its
				// right edge is 323.
				elemRect.Width = (int)Math.Ceiling((i + 1) * unitWidth);
				
				for (int j = 0; j < 10; j++)
				{
					// A bar ending one or two pixels short of a grid line is widened to meet it;
					// in the example 323 is 325 - 2, so the width becomes 305.
					if (elemRect.Right == (divisions[j] - 1)
						|| elemRect.Right == (divisions[j] - 2))
					{
						elemRect.Width = (divisions[j] - elemRect.Left);
					}
				}

				// Example: 3 hits at 4 pixels per value give a 12 pixel bar.
				elemRect.Height = (int)Math.Ceiling(dataList[i] * unitHeight);
			
				// Rounding every height up can push the stack past the chart bottom, so the
				// overflow is cut from the current bar.
				if (elemRect.Bottom > clientRect.Height - CHART_BOTTOM)
				{
					elemRect.Height -= elemRect.Bottom - (clientRect.Height - CHART_BOTTOM);
				}

				gpath.AddRectangle(elemRect);
				// The next bar starts where this one ends; heightList keeps each bottom for the
				// optional horizontal lines.
				y += elemRect.Height;
				// save the Bottom of the rect
				heightList[i] = (int)y;
			}
		
			g.FillPath(beam,gpath);
            
			// draw the horizontal grid
			if (this.horizontalGrid)
			{
				// One line per bin at its bar bottom; an empty bin repeats the position of the bar
				// above it.
				for (int i = 0; i < heightList.Length; i++)
					g.DrawLine(pen,rectangle.Left,heightList[i],rectangle.Right,heightList[i]);
			}

			// Dispose objects
			pen.Dispose();
			beam.Dispose();
			linearGradientBrush.Dispose();

		}

		/// <summary>
		/// Draws the chart border, eleven vertical lines for 0, 10 ... 100 % with their numbers
		/// above the chart, and the rank caption in the left margin.
		/// </summary>
		private void drawGrid(Graphics g)
		{
			Rectangle clientRect = this.ClientRectangle;

			int chartWidth = clientRect.Right - CHART_LEFT - CHART_RIGHT;
			int chartHeight = clientRect.Bottom - CHART_TOP - CHART_BOTTOM;

			Brush blackBrush = new SolidBrush(this.penColor);
			Pen pen = new Pen(blackBrush,1);

			// Calculate the grid's rectangle
			Rectangle rectangle = new Rectangle(CHART_LEFT,CHART_TOP,chartWidth,chartHeight);
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			
			// Valori iniziali per disegnare i rettangoli
			int initY = rectangle.Y -4;
			int endY = rectangle.Bottom;
			int initX = rectangle.Left;
			int width = rectangle.Width/10;
			// Each spare pixel widens one of the leftmost columns, matching the divisions in
			// drawChart so the bars snap to these lines.
			int remain = rectangle.Width % 10;

			g.DrawRectangle(pen,rectangle);
			
			for(int i = 0; i <= 10; i++) 
			{
				// A chart 120 pixels wide or less labels every other line only: 0, 20 ... 100.
				if (rectangle.Width > 120 || (i%2 == 0))
				{
					// Draw number
					g.DrawString("" + (i*10),this.stRelevance.Font,blackBrush,initX,initY-12,sf);
				}

				// Draw lines
				g.DrawLine(pen,initX,initY,initX,endY);

				initX += width;

				if (remain > 0)
				{
					initX ++;
					remain--;
				}
			}

			sf.FormatFlags = StringFormatFlags.DirectionVertical;
			// Moves the origin to the bottom of the left margin and turns the axes 180 degrees, so
			// the vertical caption is drawn flipped and reads upward.
			g.TranslateTransform(CHART_LEFT,clientRect.Height);
			g.RotateTransform(180);
			g.DrawString(rm.GetString("IDS_Rank"),this.stRelevance.Font,blackBrush,clientRect,sf);
			// Restores the identity transform on the Graphics passed in by the paint event.
			g.ResetTransform();
			
			// Dispose objects
			blackBrush.Dispose();
			pen.Dispose();
		}

		#endregion Draw Methods
	}
}
