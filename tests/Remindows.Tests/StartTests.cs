/*
 * Covers starting the editor empty or with a file, running a flow from the command line without
 * the editor, and loading broken or missing .rmdws files. WriteTouchFlow writes a one-command flow
 * whose touch creates a given file, so that file's existence proves the flow ran.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Remindows.Command;
using Remindows.RmdJson;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// 起動 (S1〜S3) と rmdws ファイルの読み込み
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// touch コマンド 1 つの rmdws ファイルを作る
		/// </summary>
		internal static string WriteTouchFlow(string dir, string touchedFile)
		{
			var path = Path.Combine(dir, "flow.rmdws");
			var json = new MainJson
			{
				Commands = new[] { new CommandJson { File = new FileJson { CommandPath = "/bin/touch", Arguments = touchedFile } } },
			};
			Assert.True(json.Save(path));
			return path;
		}

		[Fact]
		public void EditorStartsWithAnEmptyUntitledFlow()
		{
			using (var form = new MainForm())
			{
				form.Show();

				Assert.Equal("無題 - Remindows", form.Text);
				// An untitled flow with no commands still shows one row.
				Assert.Single(TestUi.Field<ListBox>(form, "FlowListBox").Items);
			}
		}

		[Fact]
		public void EditorOpensTheGivenFile()
		{
			var dir = TestUi.NewTempDir();
			var path = WriteTouchFlow(dir, Path.Combine(dir, "touched"));

			using (var form = new MainForm(path))
			{
				form.Show();

				Assert.Equal("flow - Remindows", form.Text);
				// One touch command plus the extra row gives two rows.
				Assert.Equal(2, TestUi.Field<ListBox>(form, "FlowListBox").Items.Count);
			}
		}

		[Theory]
		[InlineData("/r")]
		[InlineData(null)]
		public void RunArgumentOrBareFileRunsTheFlowWithoutTheEditor(string arg)
		{
			var dir = TestUi.NewTempDir();
			var touched = Path.Combine(dir, "touched");
			var path = WriteTouchFlow(dir, touched);

			// The application executable is found through the assembly holding MainForm. It is
			// started in a separate mono process with the flow path quoted, once after /r and once
			// with the file alone.
			var exe = new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath;
			var args = "\"" + exe + "\" " + (arg == null ? "" : arg + " ") + "\"" + path + "\"";
			using (var process = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false }))
			{
				// The process must exit with code 0 within a minute. The touched file then shows
				// that the flow ran.
				Assert.True(process.WaitForExit(60000));
				Assert.Equal(0, process.ExitCode);
			}

			Assert.True(File.Exists(touched));
		}

		[Fact]
		public void UnreadableFileLoadsNothingAndKeepsTheFlow()
		{
			var dir = TestUi.NewTempDir();
			var broken = Path.Combine(dir, "broken.rmdws");
			File.WriteAllText(broken, "{ \"Commands\": [ ");

			var commands = new RmdCommands();
			Assert.True(commands.Load(WriteTouchFlow(dir, Path.Combine(dir, "touched"))));

			// A truncated JSON file and a missing file both return false. The flow loaded before,
			// with its name and its single file command, is kept.
			Assert.False(commands.Load(broken));
			Assert.False(commands.Load(Path.Combine(dir, "missing.rmdws")));
			Assert.Single(commands);
			Assert.Equal("flow", commands.CommandName);
			Assert.IsType<RmdFile>(commands[0]);
		}
	}
}
