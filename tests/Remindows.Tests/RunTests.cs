/*
 * Runs flows of /bin/touch and /bin/sleep file commands and checks what they leave on disk. The
 * progress and message windows are answered through TestUi.WhenShown. A command that waits shows
 * WaitForm while it runs, and whether the touched file exists shows whether the commands after it
 * ran.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Remindows.Command;
using Remindows.Properties;
using Remindows.RmdJson;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// コマンドの実行 (R1、R2)
	/// </summary>
	public class RunTests
	{
		private static RmdFile Touch(string file, WaitMode wait = WaitMode.NoWait)
		{
			return new RmdFile(new FileJson { CommandPath = "/bin/touch", Arguments = file, OpeningApp = "", Wait = wait });
		}

		private static RmdFile Sleep(string seconds)
		{
			return new RmdFile(new FileJson { CommandPath = "/bin/sleep", Arguments = seconds, OpeningApp = "", Wait = WaitMode.Finished });
		}

		[Fact]
		public void WaitingCommandRunsInTheProgressWindowThenTheRestRuns()
		{
			var touched = Path.Combine(TestUi.NewTempDir(), "touched");
			var commands = new RmdCommands { Sleep("1"), Touch(touched) };

			string message = null;
			// The callback only reads the label text and leaves the window open.
			TestUi.WhenShown<WaitForm>(form => message = TestUi.Field<Label>(form, "MessageLabel").Text);
			commands.Run();

			Assert.NotNull(message);
			// This touch does not wait, so the file is polled for up to ten seconds.
			Assert.True(SpinWait.SpinUntil(() => File.Exists(touched), 10000));
		}

		[Fact]
		public void CancelInTheProgressWindowStopsTheFlow()
		{
			var touched = Path.Combine(TestUi.NewTempDir(), "touched");
			// Cancel is pressed as soon as the window is found, inside the two-second sleep, so
			// the touch after it must not run.
			var commands = new RmdCommands { Sleep("2"), Touch(touched) };

			TestUi.WhenShown<WaitForm>(form => TestUi.Field<Button>(form, "Cancel").PerformClick());
			commands.Run();

			Assert.False(File.Exists(touched));
		}

		[Fact]
		public void ErrorStopsTheFlowAndIsShown()
		{
			var dir = TestUi.NewTempDir();
			var touched = Path.Combine(dir, "touched");
			// The first command opens a file that does not exist, so it fails. The second waits
			// for touch to finish, so when it runs its file exists by the time Run returns.
			var commands = new RmdCommands { new RmdFile(Path.Combine(dir, "missing")), Touch(touched, WaitMode.Finished) };

			bool shown = false;
			TestUi.WhenShown(f => f.GetType().Name == "MessageBoxForm", f => { shown = true; f.Close(); });
			commands.Run();

			Assert.True(shown);
			Assert.False(File.Exists(touched));

			// 中断しない設定でも、後のコマンドが成功したときにエラーが表示される
			Settings.Default.IsErrorStop = false;
			try
			{
				shown = false;
				TestUi.WhenShown(f => f.GetType().Name == "MessageBoxForm", f => { shown = true; f.Close(); });
				commands.Run();

				Assert.True(shown);
				Assert.True(File.Exists(touched));
			}
			finally
			{
				// Reload drops the changed IsErrorStop value from memory, so later tests see the
				// stored setting.
				Settings.Default.Reload();
			}
		}

		[Fact]
		public void SelectedCommandRunsAloneOrTellsWhyNot()
		{
			var dir = TestUi.NewTempDir();
			var touched = Path.Combine(dir, "touched");

			Assert.True(Touch(touched, WaitMode.Finished).Run(true, null, out var errMsg));
			Assert.Equal("", errMsg);
			// 単体実行では終了を待たない
			Assert.True(SpinWait.SpinUntil(() => File.Exists(touched), 10000));

			Assert.False(new RmdFile(Path.Combine(dir, "missing")).Run(true, null, out errMsg));
			Assert.NotEqual("", errMsg);
		}
	}
}
