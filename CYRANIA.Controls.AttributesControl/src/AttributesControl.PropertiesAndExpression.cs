/*
 * Reads the attribute-search panel's radio buttons, pickers and text boxes into typed properties,
 * and turns them into one search expression string. BuildAttributeSearchExpression reads the span
 * properties, which report Unknown when their panel is hidden, and joins a parenthesised term for
 * each criterion that is set. Helper methods escape and quote values and widen date ranges to
 * whole days. Event handlers keep the inputs consistent: choosing a specific option enables and
 * resets its fields, and the size scrollbar steps the size text. dateChanged records the last
 * accepted date for each picker so that the close-up check can restore it. Size changes are
 * reported as width and height deltas through SizeModified.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using CYRANIA.Shared;

namespace CYRANIA.Controls.AttributesControl
{
	public partial class AttributesControl : UserControl
	{
		#region Properties
		#region Receive Date Properties
		/// <summary>
		/// A hidden receive-date panel yields Unknown whatever button is checked, so
		/// BuildAttributeSearchExpression then adds no received_time term. If none of Unknown,
		/// Week, Month or Year is checked, the result is Specific.
		/// </summary>
		public DateOptions ReceiveDateTimeSpan
		{
			get
			{
				DateOptions d;
				if (rbReceivedUnknown.Checked || !plReceiveDate.Visible)
				{
					d = DateOptions.Unknown;
				}
				else if (rbReceivedWeek.Checked)
				{
					d = DateOptions.Week;
				}
				else if (rbReceivedMonth.Checked)
				{
					d = DateOptions.Month;
				}
				else if (rbReceivedYear.Checked)
				{
					d = DateOptions.Year;
				}
				else
				{
					d = DateOptions.Specific;
				}
				return d;
			}

			// Checks the button that matches the value. A value outside the five listed cases
			// leaves the buttons as they are.
			set
			{
				DateOptions val = value;
				switch (val)
				{
					case DateOptions.Unknown:
						rbReceivedUnknown.Checked = true;
						break;
					case DateOptions.Week:
						rbReceivedWeek.Checked = true;
						break;
					case DateOptions.Month:
						rbReceivedMonth.Checked = true;
						break;
					case DateOptions.Year:
						rbReceivedYear.Checked = true;
						break;
					case DateOptions.Specific:
						rbReceivedSpecific.Checked = true;
						break;
				}
			}
		}

		/// <summary>
		/// CheckedChanged fires both when the button becomes checked and when it is cleared. The
		/// pickers are therefore enabled only while Specific is chosen, and their values are reset
		/// on either change.
		/// </summary>
		private void rbReceivedSpecific_CheckedChanged(object sender, EventArgs e)
		{
			dtpReceivedFrom.Enabled = rbReceivedSpecific.Checked;
			dtpReceivedTo.Enabled   = rbReceivedSpecific.Checked;
            dtpReceivedTo.Value     = DateTime.Now;
            // From becomes seven days before now with the hour and minute removed but the seconds
            // kept, so at 14:35:20 it is 00:00:20 seven days earlier.
            // BuildAttributeSearchExpression later trims it to midnight.
            dtpReceivedFrom.Value   = DateTime.Now.AddDays(-7).AddHours(- DateTime.Now.Hour).AddMinutes(- DateTime.Now.Minute);
        }

		/// <summary>
		/// Clicking stReceivedFrom selects the Specific option, which in turn enables the pickers
		/// through rbReceivedSpecific_CheckedChanged.
		/// </summary>
		private void stReceivedFrom_Click(object sender, EventArgs e)
		{
			rbReceivedSpecific.Checked = true;
		}
		#endregion
		#region Modify Date Properties
		public DateTime ModifyDateFrom
		{
            get { return dtpModifiedFrom.Value; }
            set { dtpModifiedFrom.Value = value; }
		}

        public DateTime ModifyDateTo
		{
            get { return dtpModifiedTo.Value; }
            set { dtpModifiedTo.Value = value; }
		}

        /// <summary>
        /// Follows the same rules as ReceiveDateTimeSpan, using the modify-date buttons and
        /// plModifyDate.
        /// </summary>
        public DateOptions ModifyDateTimeSpan
        {
            get
            {
                DateOptions d;
                if (rbModifiedUnkown.Checked || !plModifyDate.Visible)
                {
                    d = DateOptions.Unknown;
                }
                else if (rbModifiedWeek.Checked)
                {
                    d = DateOptions.Week;
                }
                else if (rbModifiedMonth.Checked)
                {
                    d = DateOptions.Month;
                }
                else if (rbModifiedYear.Checked)
                {
                    d = DateOptions.Year;
                }
                else
                {
                    d = DateOptions.Specific;
                }
                return d;
            }

            set
            {
                DateOptions val = value;
                switch (val)
                {
                    case DateOptions.Unknown:
                        rbModifiedUnkown.Checked = true;
                        break;
                    case DateOptions.Week:
                        rbModifiedWeek.Checked = true;
                        break;
                    case DateOptions.Month:
                        rbModifiedMonth.Checked = true;
                        break;
                    case DateOptions.Year:
                        rbModifiedYear.Checked = true;
                        break;
                    case DateOptions.Specific:
                        rbModifiedSpecific.Checked = true;
                        break;
                }
            }
        }

		/// <summary>
		/// Mirrors rbReceivedSpecific_CheckedChanged for the modify-date pickers.
		/// </summary>
		private void rbModifiedSpecific_CheckedChanged(object sender, EventArgs e)
		{
			dtpModifiedFrom.Enabled = rbModifiedSpecific.Checked;
            dtpModifiedTo.Enabled   = rbModifiedSpecific.Checked;
            dtpModifiedFrom.Value   = DateTime.Now.AddDays(-7).AddHours(- DateTime.Now.Hour).AddMinutes(- DateTime.Now.Minute);
            dtpModifiedTo.Value     = DateTime.Now;
        }

		private void stModifiedFrom_Click(object sender, EventArgs e)
		{
			rbModifiedSpecific.Checked = true;
		}
		#endregion
		#region Size Properties
		/// <summary>
		/// Raw text of the size box, with no parsing. BuildAttributeSearchExpression multiplies the
		/// parsed number by KILOBYTES.
		/// </summary>
		public string BinarySize
		{
            get { return tbSize.Text; }
            set { tbSize.Text = value; }
		}

		public SizeOptions BinarySizeSpan
		{
			get
			{
				SizeOptions op;
				// A hidden size panel gives Unknown, so no binary_size term is written.
				if (rbSizeUnkown.Checked || !plSize.Visible)
				{
					op = SizeOptions.Unknown;
				}
				else if (rbSizeSmall.Checked)
				{
					op = SizeOptions.Small;
				}
				else if (rbSizeMedium.Checked)
				{
					op = SizeOptions.Medium;
				}
				else if (rbSizeLarge.Checked)
				{
					op = SizeOptions.Large;
				}
				else if (cmbSizeLimit.SelectedIndex == 1)
				{
					op = SizeOptions.SpecificAtMost;
				}
				else
				{
					op = SizeOptions.SpecificAtLeast;
				}
				return op;
			}

			set
			{
				SizeOptions val = value;
				switch (val)
				{
					case SizeOptions.Unknown:
						rbSizeUnkown.Checked = true;
						break;
					case SizeOptions.Small:
						rbSizeSmall.Checked = true;
						break;
					case SizeOptions.Medium:
						rbSizeMedium.Checked = true;
						break;
					case SizeOptions.Large:
						rbSizeLarge.Checked = true;
						break;
					case SizeOptions.SpecificAtLeast:
						rbSizeSpecific.Checked = true;
						cmbSizeLimit.SelectedIndex = 0;
						break;
					case SizeOptions.SpecificAtMost:
						rbSizeSpecific.Checked = true;
						cmbSizeLimit.SelectedIndex = 1;
						break;
				}
			}
		}

		private void tbSize_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, backspace (0x8) and Enter (13) reach the text box; setting Handled to
			// true drops any other typed character.
			if (char.IsDigit(e.KeyChar) || e.KeyChar == 0x8 || e.KeyChar == 13)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Enabling follows the Specific button, and the text is reset to "100" both when the
		/// button is checked and when it is cleared.
		/// </summary>
		private void rbSizeSpecific_CheckedChanged(object sender, EventArgs e)
		{
			cmbSizeLimit.Enabled = rbSizeSpecific.Checked;
			tbSize.Enabled = rbSizeSpecific.Checked;
			scSize.Enabled = rbSizeSpecific.Checked;
			tbSize.Text = "100";
		}

		private void cmbSizeLimit_Click(object sender, EventArgs e)
		{
			rbSizeSpecific.Checked = true;
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns an empty string when no criterion is set. Otherwise each term is parenthesised
		/// and joined to the earlier ones with AND. For example, the file name a'b alone gives
		/// (filename CONTAINS 'a\'b').
		/// </summary>
		public string BuildAttributeSearchExpression()
		{
			StringBuilder attrsb = new StringBuilder();

			// Free-text values go through addSlashes before quoting, so a quote inside them is
			// escaped rather than closing the quoted value.
			if (Filename != string.Empty)
			{
				attrsb.Append(buildAttributeTerm("filename", " CONTAINS ", addSlashes(Filename)));
			}

			if (Foldername != string.Empty)
			{
				if (attrsb.Length > 0)
				{
					attrsb.Append("  AND  ");
				}
				attrsb.Append(buildAttributeTerm("path", " CONTAINS ", addSlashes(Foldername)));
			}

			if (Subject != string.Empty)
			{
				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append(buildAttributeTerm("subject", " CONTAINS ", addSlashes(Subject)));
			}

			if (Sender != string.Empty)
			{
				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append(buildAttributeTerm("sender", " CONTAINS ", addSlashes(Sender)));
			}

			if (ReceiveDateTimeSpan != DateOptions.Unknown)
			{
				DateTime startDate = DateTime.MinValue;
				DateTime endDate = DateTime.MinValue;

                if (ReceiveDateTimeSpan == DateOptions.Specific)
                {
                    startDate       = ReceiveDateFrom;
                    endDate         = ReceiveDateTo;

                    // A reversed range is swapped, so picker order does not matter. Both ends are
                    // then widened to whole days: day D 15:00 to day D+2 09:00 becomes D
                    // 00:00:00.000 to D+2 23:59:59.999.
                    if (startDate > endDate)
                    {
                        DateTime tempDate = startDate;

                        startDate = endDate;
                        endDate = tempDate;
                    }

                    correctStartDate (ref startDate);
                    correctEndDate (ref endDate);
                }
                else
				{
					// Week, Month and Year count back from today and end at the last millisecond
					// of today.
					calculateStartEndDate(ref startDate, ref endDate, ReceiveDateTimeSpan);
				}

				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append(buildTimeSpanTerm("received_time", startDate, endDate));
			}

            if (ModifyDateTimeSpan != DateOptions.Unknown)
			{
				DateTime startDate = DateTime.MinValue;
				DateTime endDate = DateTime.MinValue;

                // Uses the same swap and whole-day widening as the receive-date range.
                if (ModifyDateTimeSpan == DateOptions.Specific)
                {
                    startDate   = ModifyDateFrom;
                    endDate     = ModifyDateTo;

                    if (startDate > endDate)
                    {
                        DateTime tempDate = startDate;

                        startDate = endDate;
                        endDate = tempDate;
                    }

                    correctStartDate (ref startDate);
                    correctEndDate (ref endDate);
                }
                else
				{
                    calculateStartEndDate(ref startDate, ref endDate, ModifyDateTimeSpan);
				}

				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append(buildTimeSpanTerm("modified_time", startDate, endDate));
			}

			if (BinarySizeSpan != SizeOptions.Unknown)
			{
				long binaryVal;

				StringBuilder sizeTerm = new StringBuilder();

				// Size text that is empty or not a number counts as 0. If a fixed size button is
				// chosen, the value is still parsed here even though it is not used.
				long.TryParse(BinarySize, out binaryVal);
				switch (BinarySizeSpan)
				{
					// A specific size is entered in the box's units and multiplied by KILOBYTES.
					// The comparison written is a strict <, or a strict > for at least.
					case SizeOptions.SpecificAtMost:
						sizeTerm.Append
						(
							buildAttributeTerm
							(
								"binary_size",
								" < ",
								(binaryVal * KILOBYTES).ToString()
							)
						);
						break;
					case SizeOptions.SpecificAtLeast:
						sizeTerm.Append
						(
							buildAttributeTerm
							(
							"binary_size",
							" > ",
							(binaryVal * KILOBYTES).ToString()
							)
						);
						break;
					case SizeOptions.Small:
						sizeTerm.Append(buildAttributeTerm("binary_size", " < ", SMALL_BINARY_SIZE.ToString()));
						break;
					// Medium writes only the upper bound < MEDIUM_BINARY_SIZE, with no lower
					// bound. Large uses the strict > on the same constant.
					case SizeOptions.Medium:
						sizeTerm.Append(buildAttributeTerm("binary_size", " < ", MEDIUM_BINARY_SIZE.ToString()));
						break;
					case SizeOptions.Large:
						sizeTerm.Append(buildAttributeTerm("binary_size", " > ", MEDIUM_BINARY_SIZE.ToString()));
						break;
				}

				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append(sizeTerm);
			}

			// File types are joined with OR and the whole group is wrapped in parentheses, so it
			// joins the other terms as one AND operand, as in (T1 OR T2).
			if (SelectedFileTypes.Count > 0)
			{
				StringBuilder filetypeTerm = new StringBuilder();

				foreach (string val in SelectedFileTypes)
				{
					if (filetypeTerm.Length > 0)
					{
						filetypeTerm.Append(ATTRIBUTE_OPERATOR_OR);
					}
					filetypeTerm.Append(buildAttributeTerm("file_type", ATTRIBUTE_OPERATOR_EQUALS, val));
				}
				
				if (attrsb.Length > 0)
				{
					attrsb.Append(ATTRIBUTE_OPERATOR_AND);
				}
				attrsb.Append("(" + filetypeTerm + ")");
			}

			return attrsb.ToString();
		}

		/// <summary>
		/// Produces "(" + atom1 + operation + "'" + atom2 + "'" + ")". The operation carries its
		/// own spaces, so ("path", " CONTAINS ", "docs") gives (path CONTAINS 'docs'). atom2 is
		/// inserted as given, so callers escape it first.
		/// </summary>
		private StringBuilder buildAttributeTerm(string atom1, string operation, string atom2)
		{
			StringBuilder builder = new StringBuilder();

			builder.Append("(");
			builder.Append(atom1);
			builder.Append(operation);
			builder.Append("'");
			builder.Append(atom2);
			builder.Append("'");
			builder.Append(")");

			return builder;
		}

		/// <summary>
		/// Both bounds are inclusive (&gt;= and &lt;=), which is why end dates are moved to the
		/// last millisecond of their day. The dates are formatted by CTime.ConvertToTime_T_String.
		/// </summary>
		private StringBuilder buildTimeSpanTerm(string atom, DateTime startDate, DateTime endDate)
		{
			StringBuilder builder = new StringBuilder();

			string startDateString = CTime.ConvertToTime_T_String(startDate);
			string endDateString = CTime.ConvertToTime_T_String(endDate);

			builder.Append(buildAttributeTerm(atom, " >= ", startDateString));
			builder.Append(ATTRIBUTE_OPERATOR_AND);
			builder.Append(buildAttributeTerm(atom, " <= ", endDateString));

			return builder;
		}

		/// <summary>
		/// Only Week, Month and Year move startDate, to now minus 7, 31 or 365 days; any other
		/// option leaves the passed value. The end is always the end of today. Week therefore
		/// covers eight calendar days, from midnight seven days ago through 23:59:59.999 today.
		/// </summary>
		private void calculateStartEndDate(ref DateTime startDate, ref DateTime endDate, DateOptions dateOptions)
		{
			switch (dateOptions)
			{
                case DateOptions.Week:      startDate   = DateTime.Now.Subtract(new TimeSpan(7, 0, 0, 0)); break;
                case DateOptions.Month:     startDate   = DateTime.Now.Subtract(new TimeSpan(31, 0, 0, 0)); break;
                case DateOptions.Year:      startDate   = DateTime.Now.Subtract(new TimeSpan(365, 0, 0, 0)); break;
			}

			endDate = DateTime.Now;

			correctEndDate(ref endDate);
			correctStartDate(ref startDate);
		}

		/// <summary>
		/// Removes the time of day, giving midnight of the same day; a value already at midnight is
		/// unchanged.
		/// </summary>
		private void correctStartDate(ref DateTime dateTime)
		{
			dateTime = dateTime.Subtract(new TimeSpan(0, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond));
		}

		/// <summary>
		/// Moves to midnight, adds one day and takes off one millisecond, which gives the last
		/// millisecond of the same day: 14:35:20.250 becomes 23:59:59.999.
		/// </summary>
		private void correctEndDate(ref DateTime dateTime)
		{
			dateTime = dateTime.Subtract(new TimeSpan(0, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond));
			dateTime = dateTime.Add(new TimeSpan(1, 0, 0, 0, 0));
			dateTime = dateTime.Subtract(new TimeSpan(0, 0, 0, 0, 1));
		}

		/// <summary>
		/// Returns true when every character passes char.IsNumber, which also accepts non-ASCII
		/// digits. An empty string gives true.
		/// </summary>
		private static bool isNumeric(string s)
		{
			foreach (char c in s.ToCharArray())
			{
				if (!char.IsNumber(c))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Backslashes are doubled first so that the backslashes added before quotes are not
		/// doubled again: a\'b becomes a\\\'b. Single and double quotes each get one backslash.
		/// </summary>
		private static string addSlashes(string s)
		{
			StringBuilder builder = new StringBuilder(s);
			builder.Replace(@"\", @"\\");
			builder.Replace("'", @"\'");
			builder.Replace(@"""", @"\""");
			return builder.ToString();
		}

		#region Sizing Event Definition
		/// <summary>
		/// Delegate fired when the size of the control is changing.
		/// Provided the SizeModifiedEventArgs as arguments.
		/// </summary>
		public delegate void SizeModifiedDelegate(SizeModifiedEventArgs e);
		/// <summary>
		/// The event fired when the size of the control is changing.
		/// </summary>
		[Category("Property Changed")]
		[Description("Event fired when the size of the control is changing. Additional sizing values are provided.")]
		public event SizeModifiedDelegate SizeModified
		{
			add
			{
				b += value;
			}
			remove
			{
				b -= value;
			}
		}
		/// <summary>
		/// Event handler for the standard SizeChanged event.
		/// Measures the delta change in the horizontal and vertical sizes and sends
		/// this to the SizeModified event.
		/// </summary>
		private void AttributesControl_SizeChanged(object sender, EventArgs e)
		{
			// The deltas are signed and measured from the size at the previous event: going from
			// 300x200 to 320x180 gives +20 and -20.
			int deltaX = Width - oldSize.Width;
			int deltaY = Height - oldSize.Height;
			SizeModifiedEventArgs evArgs = new SizeModifiedEventArgs(deltaX, deltaY);
			// oldSize is updated before handlers run, so each change is measured from this size.
			oldSize = Size;
			if (b != null)
				b(evArgs);
		}
		#endregion

		#region Textbox fillers
		private void tbFilename_DragEnter(object sender, DragEventArgs e)
		{
			// Only text data is given the Copy effect. tbFilename_DragDrop then replaces the whole
			// box with the dropped text.
			if (e.Data.GetDataPresent(DataFormats.Text))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void tbFilename_DragDrop(object sender, DragEventArgs e)
		{
            tbFilename.Text         = (string)e.Data.GetData(DataFormats.Text);
		}

		private void tbFoldername_DragDrop(object sender, DragEventArgs e)
		{
            tbFoldername.Text       = (string)e.Data.GetData(DataFormats.Text);
		}

		private void tbSubject_DragDrop(object sender, DragEventArgs e)
		{
            tbSubject.Text          = (string)e.Data.GetData(DataFormats.Text);
		}

		private void tbSender_DragDrop(object sender, DragEventArgs e)
		{
            tbSender.Text           = (string)e.Data.GetData(DataFormats.Text);
		}

		private void tbFiletype_DragDrop(object sender, DragEventArgs e)
		{
            tbFiletype.Text         = (string)e.Data.GetData(DataFormats.Text);
		}
		#endregion

		#region Filetype Handling
		private void tbFiletype_KeyUp(object sender, KeyEventArgs e)
		{
			// A blank or whitespace-only filter clears every selection in the file type list.
			if (tbFiletype.Text.Trim() == string.Empty)
			{
				lbFiletype.ClearSelected();
			}
		}

		private void cbSelect_KeyDown(object sender, KeyEventArgs e)
		{
			// While the list is closed, Space opens it, and Up and Down are marked handled so that
			// they do not step the selection.
			if (!cbSelect.DroppedDown)
			{
				if (e.KeyCode == Keys.Space)
				{
					cbSelect.DroppedDown = true;
				}
				else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					e.Handled = true;
				}
			}
		}

		private void btSelectAll_Click(object sender, EventArgs e)
		{
			selectAllFiletypes(true);
		}

		private void btSelectNone_Click(object sender, EventArgs e)
		{
			selectAllFiletypes(false);
		}

		/// <summary>
		/// Sets every list item to the same state, then calls fillFiletypeTextbox once after the
		/// loop.
		/// </summary>
		private void selectAllFiletypes(bool selected)
		{
			for (int i = 0; i < lbFiletype.Items.Count; i++)
			{
				lbFiletype.SetSelected(i, selected);
			}
			fillFiletypeTextbox();
		}
		#endregion
		#region Filesize Handling
		/// <summary>
		/// The scrollbar works inverted: a SmallDecrement adds one and a SmallIncrement subtracts
		/// one. A size box that is empty or not an int counts as 0.
		/// </summary>
		private void scSize_Scroll(object sender, ScrollEventArgs e)
		{
            int val;
            int.TryParse(tbSize.Text, out val);

			switch (e.Type) 
			{
				case ScrollEventType.SmallDecrement:
					val += 1;
					break;
				case ScrollEventType.SmallIncrement:
					val -= 1;
					break;
				default:
					break;
			}

			// Always reset the value so things work as expected
			e.NewValue = 0;

			// Clamps to 0..1000000 for every scroll type. For example, the text "abc" with a
			// SmallIncrement parses as 0, drops to -1 and is written back as "0".
			if (val < 0)
			{
				val = 0;
			}
			if (val > 1000000)
			{
				val = 1000000;
			}
            tbSize.Text = val.ToString();
		}

		private void tbSize_KeyUp(object sender, KeyEventArgs e)
		{
		}
        #endregion
        /// <summary>
        /// Records the last accepted value of each picker in oldDate, keyed by the picker. A value
        /// later than now, or a reversed from/to pair, is not recorded, so oldDate keeps the
        /// earlier good value for dtpModifiedFrom_CloseUp to restore.
        /// </summary>
        private void dateChanged(object sender, EventArgs e)
        {
            if (sender is DateTimePicker)
            {
                DateTimePicker dtp = (DateTimePicker)sender;
                if (dtp.Value > DateTime.Now)
                {
                    return;
                }
                // Both pairs are checked whichever picker changed, so a reversed receive range
                // also stops a modify-date change from being recorded.
                if (dtpReceivedTo.Value < dtpReceivedFrom.Value || dtpModifiedTo.Value < dtpModifiedFrom.Value)
                {
                    return;
                }
                oldDate[sender] = dtp.Value;
            }
        }

        /// <summary>
        /// Works for any DateTimePicker it is attached to. On a future date or a reversed from/to
        /// pair, it shows the matching message and puts back the value that dateChanged last
        /// recorded in oldDate for that picker.
        /// </summary>
        private void dtpModifiedFrom_CloseUp(object sender, EventArgs e)
        {
            if (sender is DateTimePicker)
            {
                DateTimePicker dtp = (DateTimePicker)sender;
                if (dtp.Value > DateTime.Now)
                {
                    MessageBox.Show(rm.GetString("IDS_LaterNowError"));
                    dtp.Value = (DateTime)oldDate[sender];
                    return;
                }
                if (dtpReceivedTo.Value < dtpReceivedFrom.Value || dtpModifiedTo.Value < dtpModifiedFrom.Value)
                {
                    MessageBox.Show(rm.GetString("IDS_FromToError"));
                    dtp.Value = (DateTime)oldDate[sender];
                    return;
                }
            }
        }
	}
}
