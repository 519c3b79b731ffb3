/*
 * Checks the commands that find, lay out and close another program's windows, and the registration
 * of .rmdws files under the current user's classes key. An xclock process is started as a real
 * window to work on and is killed afterwards. WindowData reads the window's rectangle and state
 * back.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Remindows.Command;
using Remindows.Command.Window;
using Remindows.RmdJson;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// Windows の機能を使うコマンド (ウィンドウ操作、アプリの終了、rmdws の関連付け)。
	/// ここでは stubs/ の代替で X のウィンドウに対して動く。
	/// </summary>
	public class WindowTests
	{
		private static RmdWindow XclockCommand(string title)
		{
			return new RmdWindow(new WindowJson
			{
				ExePath = "/usr/bin/xclock",
				WindowTitle = title,
				WindowState = FormWindowState.Normal,
				IsLocationSetting = true,
				IsSizeSetting = true,
				WindowRect = new Rectangle(100, 80, 300, 200),
				ContainingTitleText = "",
			});
		}

		[Fact]
		public void WindowCommandWaitsForTheWindowThenLaysItOut()
		{
			using (var xclock = Process.Start("xclock", "-geometry 120x120+500+400"))
			{
				try
				{
					// Run is expected to wait for the window, then apply the rectangle at 100,80
					// with size 300 by 200 in Normal state. The search afterwards finds the window
					// by the title fragment "clock".
					new RmdCommands { XclockCommand("xclock") }.Run();

					var window = new WindowData();
					Assert.True(window.SearchWindow("/usr/bin/xclock", true, "clock"));
					Assert.Equal(new Rectangle(100, 80, 300, 200), window.GetWindowRect());
					Assert.Equal(FormWindowState.Normal, window.GetWindowState());
				}
				finally
				{
					xclock.Kill();
				}
			}
		}

		[Fact]
		public void WindowCommandRunAloneSaysWhenTheWindowIsMissing()
		{
			// No window has this title, so running the command alone fails with the missing-window
			// message.
			Assert.False(XclockCommand("no such window").Run(true, null, out var errMsg));
			Assert.Equal("ウィンドウが見つかりません。", errMsg);
		}

		[Fact]
		public void AppCloseWithNothingToCloseIsAnError()
		{
			var cmd = new RmdAppClose(new AppClosingJson { ClosingMode = AppClosingMode.Contains, ExePath = "", WindowTitle = "no such window" });

			Assert.False(cmd.Run(true, null, out var errMsg));
			Assert.Equal("プロセスが1つも見つかりません。", errMsg);
		}

		[Fact]
		public void RmdwsFilesAreSetToOpenWithThisRemindows()
		{
			string message = null;
			TestUi.WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
			{
				// The message form is recognized by its type name only, so its text is gathered
				// from all its non-public string fields, joined with "|".
				message = string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(f)));
				f.Close();
			});
			RegEdit.SetRmdwsSetting();

			Assert.Contains("rmdwsファイルを", message);
			// The default value of the .rmdws key names the program class. That class's open
			// command must be the quoted executable path followed by the quoted "%1".
			using (var ext = Registry.CurrentUser.OpenSubKey(@"Software\Classes\.rmdws"))
			using (var command = Registry.CurrentUser.OpenSubKey(@"Software\Classes\" + ext.GetValue(null) + @"\shell\open\command"))
			{
				Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", command.GetValue(null));
			}
		}
	}
}
