using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;
using CYRANIA.Controls.AttributesControl;
using Xunit;

namespace EldaZo.Tests
{
	public class AttributesControlTests
	{
		/// <summary>
		/// A field that is missing under this name makes GetField return null, so the test fails
		/// with a NullReferenceException rather than an assertion.
		/// </summary>
		static T Field<T>(AttributesControl control, string name)
		{
			return (T)typeof(AttributesControl).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
		}

		static AttributesControl Show(Form form)
		{
			AttributesControl control = new AttributesControl();
			control.FetchFiletypes = delegate { return new StringCollection { "txt", "md", "pdf" }; };
			control.FetchFolders = delegate { return new StringCollection(); };
			control.KnowledgbaseDataAccessible = delegate { return true; };
			control.FilenamePanelVisible = true;
			control.ModifiedPanelVisible = true;
			control.SizePanelVisible = true;
			control.FiletypePanelVisible = true;
			form.Controls.Add(control);
			form.Show();
			// Lets the shown form handle its pending messages before the test sets any filter.
			Application.DoEvents();
			return control;
		}

		[Fact]
		public void BuildsTheFilterExpressionOfTheChosenFilters()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				using (Form form = new Form())
				{
					AttributesControl control = Show(form);
					// The apostrophe must come out escaped with a backslash inside the quoted
					// value, as the expected string shows.
					control.Filename = "report's";
					control.BinarySizeSpan = SizeOptions.Small;
					control.ModifyDateTimeSpan = DateOptions.Week;
					control.SelectedFileTypes = new StringCollection { "txt", "md" };

					DateTime today = DateTime.Today;
					// Seconds since 1970: from is midnight seven days back, and to is the last
					// millisecond of today, cut to whole seconds.
					long from = (long)(today.AddDays(-7) - new DateTime(1970, 1, 1)).TotalSeconds;
					long to = (long)(today.AddDays(1).AddMilliseconds(-1) - new DateTime(1970, 1, 1)).TotalSeconds;
					// Small means under 102400 bytes (100 × 1024), and the types come out
					// upper-case in the order MD, TXT, not in the order they were chosen.
					Assert.Equal("(filename CONTAINS 'report\\'s')"
						+ " AND (modified_time >= '" + from + "') AND (modified_time <= '" + to + "')"
						+ " AND (binary_size < '102400')"
						+ " AND ((file_type = 'MD') OR (file_type = 'TXT'))",
						control.BuildAttributeSearchExpression());

					control.BinarySizeSpan = SizeOptions.SpecificAtMost; // an empty size box counts as 0
					control.BinarySize = "";
					Assert.Contains(" AND (binary_size < '0') AND ", control.BuildAttributeSearchExpression());
				}
			});
		}

		[Fact]
		public void RefusesADateRangeThatEndsBeforeItStarts()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				using (Form form = new Form())
				{
					AttributesControl control = Show(form);
					control.ModifyDateTimeSpan = DateOptions.Specific;
					// The end date before the wrong change, which the control must put back.
					DateTime to = control.ModifyDateTo;
					control.ModifyDateFrom = DateTime.Today.AddDays(-2);
					control.ModifyDateTo = DateTime.Today.AddDays(-3);

					DateTimePicker picker = Field<DateTimePicker>(control, "dtpModifiedTo");
					// The check runs when the picker's drop-down closes, so OnCloseUp is invoked
					// as that close would.
					MethodInfo closeUp = typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.Instance | BindingFlags.NonPublic);
					var messages = Dialogs.Answer(() => closeUp.Invoke(picker, new object[] { EventArgs.Empty }), DialogResult.OK);

					Assert.Equal(new[] { "The start date must not be later than the end date." }, messages);
					Assert.Equal(to, control.ModifyDateTo);
				}
			});
		}

		[Fact]
		public void ClosesAFilterOnlyBehindTheLicence()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				using (Form form = new Form())
				{
					AttributesControl control = Show(form);
					Button close = Field<Button>(control, "btFilename");

					Assert.False(CYRANIA.Controls.AttributesControl.License.SetOemKey("NOT-A-KEY"));
					// With a rejected key, closing a panel throws and the panel stays open.
					Assert.Throws<Exception>(() => close.PerformClick());
					Assert.True(control.FilenamePanelVisible);

					Assert.True(CYRANIA.Controls.AttributesControl.License.SetOemKey("ATTRIBUTESCONTROL-OEM-KEY"));
					close.PerformClick();
					Assert.False(control.FilenamePanelVisible);
				}
			});
		}
	}
}
