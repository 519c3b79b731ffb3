using System.Drawing;
using System.Windows.Forms;
using Remindows.Properties;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// 設定とヘルプ (G1、G3)
	/// </summary>
	public class SettingTests
	{
		[Fact]
		public void GeneralSettingsAreSavedAndShownAgain()
		{
			var settings = Settings.Default;
			try
			{
				using (var form = new SettingForm())
				{
					form.Show();
					TestUi.Field<RadioButton>(form, "EditingModeRadioButton").Checked = true;
					TestUi.Field<CheckBox>(form, "FinishMessageCheckBox").Checked = true;
					TestUi.Field<CheckBox>(form, "ErrorStopCheckBox").Checked = false;
					TestUi.Field<RadioButton>(form, "ShortcutFileRadioButton").Checked = true;
					TestUi.Field<Button>(form, "OK").PerformClick();
				}

				settings.Reload();
				// Choosing EditingModeRadioButton is expected to store OpeningMode as 1.
				Assert.Equal(1, settings.OpeningMode);
				Assert.True(settings.HasFinishMessage);
				Assert.False(settings.IsErrorStop);
				Assert.True(settings.IsShortcutOpen);

				using (var form = new SettingForm())
				{
					form.Show();
					Assert.True(TestUi.Field<RadioButton>(form, "EditingModeRadioButton").Checked);
					Assert.False(TestUi.Field<CheckBox>(form, "ErrorStopCheckBox").Checked);
				}
			}
			finally
			{
				settings.Reset();
				settings.Save();
			}
		}

		[Fact]
		public void WindowPlaceAndSizeAreKept()
		{
			var settings = Settings.Default;
			try
			{
				using (var form = new MainForm())
				{
					form.Show();
					// Closing the form records these bounds. A new editor must come back at the
					// same place and the same size.
					form.Bounds = new Rectangle(120, 60, 600, 420);
					form.Close();
				}

				settings.Reload();
				using (var form = new MainForm())
				{
					form.Show();
					Assert.Equal(new Rectangle(120, 60, 600, 420), form.Bounds);
				}
			}
			finally
			{
				settings.Reset();
				settings.Save();
			}
		}

		[Fact]
		public void VersionShowsNameVersionAndCopyright()
		{
			using (var form = new VersionForm())
			{
				var text = TestUi.Field<Label>(form, "VersionLabel").Text;

				Assert.StartsWith("Remindows Version 1.0.0", text);
				Assert.EndsWith("\nCopyright © Remindows", text);
			}
		}
	}
}
