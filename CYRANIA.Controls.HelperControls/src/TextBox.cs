using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYRANIA.Controls.HelperControls
{
	public class TextBox : System.Windows.Forms.TextBox
	{
		private bool selectAllOnFocus = false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private bool entered = false;
		private bool onlyDigits = false;
		private int  minDigitValue = 0;
		private int maxDigitValue = 100;

		/// <summary>
		/// Ny textbox med nogle muligheder.
		/// Understøtter Ctrl + del, Ctrl + Backspace, Esc på tekst felter,
		/// Ctrl + A på tekstfelter. 
		/// Og Automatisk maks og min værdier for tal felter
		/// </summary>
		public TextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.MouseEnter += new System.EventHandler(this.TextBox_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.TextBox_MouseLeave);
			this.MouseUp+= new System.Windows.Forms.MouseEventHandler(this.TextBox_MouseUp);
			this.KeyDown+= new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
			this.Enter +=new EventHandler(TextBox_Enter);
			this.Validating +=new System.ComponentModel.CancelEventHandler(TextBox_Validating);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		private void TextBox_MouseEnter(object sender, System.EventArgs e)
		{
			this.entered = true;
		}

		private void TextBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.entered = false;
		}

		private void TextBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selects all on the first mouse-up after the pointer enters. Without it, the click
			// that gave focus would place the caret and undo the selection made in TextBox_Enter.
			// Later clicks in the box place the caret normally.
			if (this.entered) 
			{
				this.entered = false;

				if (this.selectAllOnFocus)
					this.SelectAll();
			}
		}

		// Hotkey til at markere alt eller ryde hele tekten
		private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctr+A
			if (e.KeyCode == Keys.A && e.Control) 
			{
				this.SelectAll();
				return;
			}

			// Esc
			if (e.KeyCode == Keys.Escape) 
			{
				this.Text = String.Empty;
				return;
			}

			// Ctrl + Backspace (slet mod venstre)
			// Her "..ignorereren" vi den egentlige ctrl+backspace ksjersel, og implemenerer en delete word operaiton i steder, dog kun hvis ordet indeholder noget.
			if (e.KeyCode == Keys.Back && e.Control)
			{
				string mytext = this.Text;
				int pos = this.SelectionStart;
				// Trimming first skips the spaces just left of the caret. Example: "foo bar baz"
				// with the caret at 11 gives 7, the text becomes "foo bar", and the caret moves to
				// 7.
				int lastspacepos = mytext.Substring(0,pos).TrimEnd().LastIndexOf(" ");
				if (lastspacepos < 0) 
				{
					// With no space, everything left of the caret is deleted.
					lastspacepos = 0;
				}
				mytext = mytext.Substring(0,lastspacepos) +mytext.Substring(pos,mytext.Length - pos);
				this.Text = mytext;
				this.SelectionStart = lastspacepos;
				return;
			}

			// Ctrl - delete (slet mod højre)
			// Her "..ignorereren" vi den egentlige ctrl+delete ksjersel, og implemenerer en  delete word operaiton i steder, dog kun hvis ordet indeholder noget.
			if (e.KeyCode == Keys.Delete && e.Control)
			{
				string mytext = this.Text;
				int pos = this.SelectionStart;
				// Example: "foo bar baz" with the caret at 4 finds the space 3 characters on, at
				// 7. TrimStart removes it, giving "foo baz", and the caret stays at 4.
				int firstspacepos = mytext.Substring(pos,mytext.Length - pos).IndexOf(" ");
				if (firstspacepos < 0) 
				{
					// With no space to the right, everything from the caret to the end is deleted.
					mytext = mytext.Substring(0,pos); 
				}
				else
				{
					firstspacepos = mytext.Substring(pos,mytext.Length - pos).IndexOf(" ");
					firstspacepos = firstspacepos + pos;
					mytext = mytext.Substring(0,pos) + mytext.Substring(firstspacepos,mytext.Length - firstspacepos).TrimStart();
				}
				this.Text = mytext;
				this.SelectionStart = pos;
				e.Handled = true;
			}

		}
		private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(this.onlyDigits) 
			{
				this.restrictToDigits(e);
			}
			else
			{
				int keycode = Convert.ToInt32(e.KeyChar);
				switch (keycode)
				{
						// slet for delete tast der ellers indsætter teksten but ikke sletter teksten
					case 127:
						e.Handled = true;
						break;
						// enter
					case 13:
						e.Handled = true;
						break;
						// esc
					case 27:
						e.Handled = true;
						break;
						// ctr+A
					case 1:
						e.Handled = true;
						break;
					
				}
			}
		}



		private void restrictToDigits(System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only typed characters are filtered here, so pasted text can still hold anything.
			// Validating deals with that.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter) //Check if it is not a digit or the backspace or enter character
			{
				e.Handled = true; //Cancel this invalid character.
			}
		}

		/// <summary>
		/// Er kun taster tryk på tal tilladt 0-9.
		/// </summary>
		public bool OnlyDigits 
		{
			set 
			{
				this.onlyDigits = value;
			}
			get 
			{
				return this.onlyDigits;
			}
		}

		/// <summary>
		/// Mindste indstastede nr.
		/// </summary>
		public int MinDigitValue 
		{
			set 
			{
				this.minDigitValue = value;
			}
			get 
			{
				return this.minDigitValue;
			}
		}
		/// <summary>
		/// Størtsete indstastede nr.
		/// </summary>
		public int MaxDigitValue 
		{
			set 
			{
				this.maxDigitValue = value;
			}
			get 
			{
				return this.maxDigitValue;
			}
		}

		// her sætter vi den igennem min og max hvis der er tallet er for stor
		private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.onlyDigits)
			{
				// Empty or blank input is replaced by the minimum.
				if (this.Text.Trim() == String.Empty)
				{
					this.Text = this.minDigitValue.ToString();
					return;
				}
				try
				{
					int currentValue = Convert.ToInt32(this.Text);
					// Out-of-range values are clamped. Example: with min 0 and max 100, "250"
					// becomes "100".
					if (currentValue > this.maxDigitValue)
					{
						this.Text = this.maxDigitValue.ToString();
						return;
					}
					else if (currentValue < this.minDigitValue)
					{
						this.Text = this.minDigitValue.ToString();
						return;
					}
				}
				catch(Exception) 
				{
					// Text that cannot be parsed, including a number beyond the int range, is
					// cleared.
					this.Text = "";
				}
			}
		}

		// markere al teksten
		private void TextBox_Enter(object sender, EventArgs e)
		{
			if (this.selectAllOnFocus)	
				this.SelectAll();
		}

		/// <summary>
		/// Markere al teksten når tekstboksen får fokus
		/// </summary>
		public bool SelectAllOnFocus
		{
			get 
			{
				return this.selectAllOnFocus;
			}
			set 
			{
				this.selectAllOnFocus = value;
			}
		}
	}
}
