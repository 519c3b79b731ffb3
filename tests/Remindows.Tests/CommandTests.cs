/*
 * Tests how commands are built from paths, the clipboard, executable paths and the option dialogs,
 * and checks the descriptions and details those commands report. Each dialog is answered by a
 * TestUi.WhenShown callback. The callback has to be queued before the call that opens the dialog
 * modally, because that call blocks until the dialog closes.
 */
using System.IO;
using System.Windows.Forms;
using Remindows.Command;
using Remindows.Command.Window;
using Remindows.RmdJson;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// コマンドの追加 (A1〜A7) と詳細設定 (E1)
	/// </summary>
	public class CommandTests
	{
		[Fact]
		public void PathsBecomeFileFolderOrUrlCommandsAndOthersAreSkipped()
		{
			var dir = TestUi.NewTempDir();

			// Six inputs are expected to give three commands, in input order: the quoted
			// /bin/touch becomes a file command, the temp folder a folder command and the https
			// address a URL command. The relative path, the mailto link and the missing file give
			// nothing.
			var cmds = RmdFile.CreateForPaths(new[] { "\"/bin/touch\"", dir, "https://example.com/a?b=c", "relative/path", "mailto:someone@example.com", Path.Combine(dir, "missing") });

			Assert.Equal(3, cmds.Length);
			Assert.IsType<RmdFile>(cmds[0]);
			Assert.Equal("touch を開く", cmds[0].Description);
			Assert.IsType<RmdFolder>(cmds[1]);
			Assert.Equal(Path.GetFileName(dir) + " フォルダを開く", cmds[1].Description);
			Assert.IsType<RmdUrl>(cmds[2]);
			Assert.Equal("https://example.com/a?b=c", cmds[2].ItemPath);
		}

		[Fact]
		public void FolderCommandMadeFromAPathNamesItsFolderWhileRunning()
		{
			var dir = TestUi.NewTempDir();
			// While running, the progress message names the full folder path, not only its last
			// segment.
			Assert.Equal(dir + " を開いています......", new RmdFolder(dir).ProgressMessage);

			// 見つからないフォルダもパスで示す
			var missing = Path.Combine(dir, "offline");
			Assert.Equal(missing + " フォルダを開く", new RmdFolder(new FolderJson { CommandPath = missing, OpeningApp = "" }).Description);
		}

		[Fact]
		public void UrlOnTheClipboardBecomesAUrlCommand()
		{
			// The surrounding spaces are expected to be trimmed off the URL. A bare host with no
			// scheme makes CreateForClipboardUrl return null.
			Clipboard.SetText(" https://example.com/page ");
			var cmd = RmdUrl.CreateForClipboardUrl();
			Assert.Equal("https://example.com/page", cmd.ItemPath);

			Clipboard.SetText("example.com");
			Assert.Null(RmdUrl.CreateForClipboardUrl());
		}

		[Fact]
		public void RunningAppsChosenForClosingBecomeCloseCommands()
		{
			var cmds = RmdAppClose.CreateForExePaths(new[] { "/bin/sleep" });

			Assert.Equal("/bin/sleep", cmds[0].ItemPath);
			Assert.Equal("sleepを終了する", cmds[0].Description);
		}

		[Fact]
		public void AppClosingFormMakesACloseCommandAndRequiresWhatToClose()
		{
			// 指定のアプリケーションが空のままでは閉じない
			bool staysOpen = false;
			// The first OK click has no application given, so it raises a message box that
			// AnswerNextMessageBox dismisses, and the form must stay visible with no DialogResult.
			// The message box answer is queued before the click because PerformClick blocks while
			// the box is open. The same callback then sets a title match and clicks OK again,
			// which lets CreateForSetting return.
			TestUi.WhenShown<AppClosingSelectForm>(form =>
			{
				TestUi.AnswerNextMessageBox(DialogResult.OK);
				TestUi.Field<Button>(form, "OK").PerformClick();
				staysOpen = form.Visible && form.DialogResult == DialogResult.None;

				form.ClosingMode = AppClosingMode.Contains;
				form.WindowTitle = "clock";
				form.IsKill = true;
				TestUi.Field<Button>(form, "OK").PerformClick();
			});
			var cmd = RmdAppClose.CreateForSetting();

			Assert.True(staysOpen);
			Assert.Equal("ウィンドウタイトルに \"clock\" を含むアプリケーションを終了する", cmd.Description);
			Assert.Equal("終了するアプリ : ウィンドウタイトルに \"clock\" を含むアプリケーション\n強制的に終了する : ON", cmd.Details);

			// Cancel makes CreateForSetting return null instead of a command.
			TestUi.WhenShown<AppClosingSelectForm>(form => TestUi.Field<Button>(form, "Cancel").PerformClick());
			Assert.Null(RmdAppClose.CreateForSetting());
		}

		[Fact]
		public void FileOptionsAreEditedAndWaitingCanBeTurnedOff()
		{
			var cmd = new RmdFile("/bin/touch");

			TestUi.WhenShown<OptionEditForm>(form =>
			{
				form.Arguments = "/tmp/x";
				form.Wait = WaitMode.Finished;
				TestUi.Field<Button>(form, "OK").PerformClick();
			});
			Assert.True(cmd.EditOption());
			Assert.True(cmd.NeedsWorker);
			Assert.Equal("開くファイル : touch\n引数 : /tmp/x\n管理者として実行 : OFF\n待機設定 : 終了するまで待機", cmd.Details);

			// The second edit checks that the form opens with the Finished mode saved by the first
			// edit, and that switching to NoWait clears NeedsWorker.
			var shownWait = WaitMode.NoWait;
			TestUi.WhenShown<OptionEditForm>(form =>
			{
				shownWait = form.Wait;
				form.Wait = WaitMode.NoWait;
				TestUi.Field<Button>(form, "OK").PerformClick();
			});
			Assert.True(cmd.EditOption());
			Assert.Equal(WaitMode.Finished, shownWait);
			Assert.False(cmd.NeedsWorker);
		}

		[Fact]
		public void WindowCommandCanFindItsWindowByAPartOfTheTitle()
		{
			var cmd = new RmdWindow(new WindowJson { ExePath = "/usr/bin/xclock", WindowTitle = "xclock", ContainingTitleText = "" });

			// Turning on IsContainingTitle with the fragment "clo" changes the description so that
			// it names the fragment instead of the full window title.
			TestUi.WhenShown<WindowOptionEditForm>(form =>
			{
				form.IsContainingTitle = true;
				form.ContainingTitleText = "clo";
				TestUi.Field<Button>(form, "OK").PerformClick();
			});
			Assert.True(cmd.EditOption());

			Assert.Equal("【xclock】 clo を含むウィンドウの座標を設定する", cmd.Description);
		}
	}
}
