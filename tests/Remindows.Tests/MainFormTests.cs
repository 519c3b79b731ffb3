/*
 * Drives the editor form through its menu items, list box and drag handler, and checks the title
 * bar, the list rows and the file on disk. Private controls are read by field name through
 * TestUi.Field. While a flow is unsaved its title starts with an asterisk. The list always shows
 * one row more than there are commands: an empty flow shows one row, and three commands show four.
 * Most tests start from the file written by WriteThreeCommandFlow.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Remindows.Command;
using Remindows.RmdJson;
using Xunit;

namespace Remindows.Tests
{
	/// <summary>
	/// エディタでのファイル操作 (F1〜F3) とフローの編集 (E2〜E4)
	/// </summary>
	public class MainFormTests
	{
		/// <summary>
		/// ファイル、フォルダ、URL の 3 つのコマンドの rmdws ファイルを作る
		/// </summary>
		private static string WriteThreeCommandFlow(string dir)
		{
			// Writes a file command, a folder command and a URL command in that order, so tests
			// can pick them by index 0, 1 and 2.
			var path = Path.Combine(dir, "three.rmdws");
			var json = new MainJson
			{
				Commands = new[]
				{
					new CommandJson { File = new FileJson { CommandPath = "/bin/touch", Arguments = "a", OpeningApp = "" } },
					new CommandJson { Folder = new FolderJson { CommandPath = dir, OpeningApp = "" } },
					new CommandJson { Url = new UrlJson { CommandPath = "https://example.com/", Arguments = "", OpeningApp = "" } },
				},
			};
			Assert.True(json.Save(path));
			return path;
		}

		private static void Click(Form form, string itemName)
		{
			TestUi.Field<ToolStripItem>(form, itemName).PerformClick();
		}

		private static string[] ItemPaths(string path)
		{
			// Reads the file back through a fresh RmdCommands, so the assertions see what is on
			// disk and not the editor's flow in memory.
			var commands = new RmdCommands();
			Assert.True(commands.Load(path));
			return commands.Select(cmd => cmd.ItemPath).ToArray();
		}

		[Fact]
		public void NewAsksAboutUnsavedChangesThenEmptiesTheFlowAndForgetsTheFile()
		{
			var path = WriteThreeCommandFlow(TestUi.NewTempDir());

			using (var form = new MainForm(path))
			{
				form.Show();
				var list = TestUi.Field<ListBox>(form, "FlowListBox");
				list.SelectedIndex = 0;
				Click(form, "DeleteFlowToolStripMenuItem");

				// Cancel at the unsaved-changes prompt keeps the edited flow: two commands plus
				// the extra row, with the asterisk still in the title.
				TestUi.AnswerNextMessageBox(DialogResult.Cancel);
				Click(form, "NewProjectToolStripMenuItem");
				Assert.Equal("*three - Remindows", form.Text);
				Assert.Equal(3, list.Items.Count);

				// No throws the edit away without saving. The list goes back to its single row,
				// and the file on disk still holds all three commands.
				TestUi.AnswerNextMessageBox(DialogResult.No);
				Click(form, "NewProjectToolStripMenuItem");
				Assert.Equal("無題 - Remindows", form.Text);
				Assert.Single(list.Items);
			}

			Assert.Equal(3, ItemPaths(path).Length);
		}

		[Fact]
		public void EditsMarkTheTitleUntilOverwriteSavesThem()
		{
			var dir = TestUi.NewTempDir();
			var path = WriteThreeCommandFlow(dir);

			using (var form = new MainForm(path))
			{
				form.Show();
				var list = TestUi.Field<ListBox>(form, "FlowListBox");

				// Moving the first row down keeps it selected at its new index and marks the flow
				// unsaved. The flow is then [folder, touch, url].
				list.SelectedIndex = 0;
				Click(form, "DownToolStripMenuItem");
				Assert.Equal(1, list.SelectedIndex);
				Assert.Equal("*three - Remindows", form.Text);

				// Moving the URL up gives [folder, url, touch]. Deleting the first row then leaves
				// [url, touch], and overwriting saves that order and clears the asterisk.
				list.SelectedIndex = 2;
				Click(form, "UpToolStripMenuItem");
				list.SelectedIndex = 0;
				Click(form, "DeleteFlowToolStripMenuItem");

				Click(form, "OverwriteToolStripMenuItem");
				Assert.Equal("three - Remindows", form.Text);

				// ドラッグで並べ替えても未保存になる
				void DragFirstTo(System.Drawing.Point point)
				{
					list.SelectedIndex = 0;
					// The drop handler is called directly through reflection, with IsItemDrag set
					// the way a drag inside the list would leave it. DragEventArgs carries screen
					// coordinates, so the client point is converted with PointToScreen.
					typeof(MainForm).GetField("IsItemDrag", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
					var drop = list.PointToScreen(point);
					typeof(MainForm).GetMethod("FlowListBox_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(form, new object[] { list, new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
				}
				// Dropping one pixel inside row 1 moves the first command there, so [url, touch]
				// becomes [touch, url], the order the file holds at the end.
				DragFirstTo(list.GetItemRectangle(1).Location + new System.Drawing.Size(1, 1));
				Assert.Equal(1, list.SelectedIndex);
				Assert.Equal("*three - Remindows", form.Text);
				Click(form, "OverwriteToolStripMenuItem");

				// 行のない余白に落としても何も変わらない
				DragFirstTo(new System.Drawing.Point(1, list.ClientSize.Height - 2));
				Assert.Equal(3, list.Items.Count);
				Assert.Equal("three - Remindows", form.Text);
				Click(form, "OverwriteToolStripMenuItem");
			}

			Assert.Equal(new[] { "/bin/touch", "https://example.com/" }, ItemPaths(path));
		}

		[Fact]
		public void SavedFlowComesBackWithEveryCommandAndOption()
		{
			var dir = TestUi.NewTempDir();
			var path = Path.Combine(dir, "all.rmdws");
			var json = new MainJson
			{
				Commands = new[]
				{
					new CommandJson { File = new FileJson { CommandPath = "/bin/touch", IsAdmin = true, Arguments = "x y", IsSpecifiedApp = true, OpeningApp = "/bin/cat", Wait = WaitMode.Idling } },
					new CommandJson { Folder = new FolderJson { CommandPath = dir, OpeningApp = "", Wait = WaitMode.Finished } },
					new CommandJson { Url = new UrlJson { CommandPath = "https://example.com/", Arguments = "", OpeningApp = "" } },
					new CommandJson { Window = new WindowJson { ExePath = "/usr/bin/xclock", WindowTitle = "xclock", WindowState = FormWindowState.Normal, IsLocationSetting = true, WindowRect = new System.Drawing.Rectangle(100, 80, 300, 200), IsTopWindow = true, IsContainingTitle = true, ContainingTitleText = "clock" } },
					new CommandJson { AppClose = new AppClosingJson { ClosingMode = AppClosingMode.Contains, ExePath = "", WindowTitle = "clock", IsKill = true } },
					new CommandJson { StoreApp = new StoreAppJson { ProgId = "AppXabsent", OpeningMode = "", Arguments = "" } },
				},
			};
			Assert.True(json.Save(path));
			var original = File.ReadAllText(path);

			// The round trip loads the file, blanks it on disk and saves it back with Save(true).
			// The text must match exactly, so every option of all six command kinds has to be both
			// read and written.
			var commands = new RmdCommands();
			Assert.True(commands.Load(path));
			File.WriteAllText(path, "");
			Assert.True(commands.Save(true));

			Assert.Equal(original, File.ReadAllText(path));
			Assert.Equal(new[] { typeof(RmdFile), typeof(RmdFolder), typeof(RmdUrl), typeof(Command.Window.RmdWindow), typeof(RmdAppClose), typeof(Command.StoreApp.RmdStoreApp) }, commands.Select(cmd => cmd.GetType()));
		}

		[Fact]
		public void DroppedFilesBecomeCommandsAndDroppedRmdwsOpens()
		{
			var dir = TestUi.NewTempDir();
			var path = WriteThreeCommandFlow(dir);

			using (var form = new MainForm())
			{
				form.Show();
				// OnDragDrop is protected on Form, so it is invoked through reflection to raise
				// the form's DragDrop handling without a real drag.
				var drop = typeof(Form).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

				// Dropping an ordinary file and a folder adds two commands to the untitled flow,
				// which shows three rows and is marked unsaved.
				var files = new DataObject(DataFormats.FileDrop, new[] { "/bin/touch", dir });
				drop.Invoke(form, new object[] { new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
				Assert.Equal(3, TestUi.Field<ListBox>(form, "FlowListBox").Items.Count);
				Assert.Equal("*無題 - Remindows", form.Text);

				// Dropping an .rmdws file opens it instead of adding it. No answers the unsaved
				// prompt, so the two dropped commands are discarded and the three loaded commands
				// show as four rows.
				TestUi.AnswerNextMessageBox(DialogResult.No);
				var rmdws = new DataObject(DataFormats.FileDrop, new[] { path });
				drop.Invoke(form, new object[] { new DragEventArgs(rmdws, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
				Assert.Equal("three - Remindows", form.Text);
				Assert.Equal(4, TestUi.Field<ListBox>(form, "FlowListBox").Items.Count);
			}
		}

		[Fact]
		public void CopiedCommandsPasteIntoThisAndAnotherWindow()
		{
			var path = WriteThreeCommandFlow(TestUi.NewTempDir());

			using (var form = new MainForm(path))
			using (var other = new MainForm())
			{
				form.Show();
				other.Show();
				var list = TestUi.Field<ListBox>(form, "FlowListBox");

				// Copying the selected command and pasting it in the same window gives four
				// commands and five rows. The status label then shows /bin/touch, the copied
				// command's path.
				list.SelectedIndex = 0;
				Click(form, "SelectingCopyToolStripMenuItem");
				Click(form, "PasteToolStripMenuItem");
				Assert.Equal(5, list.Items.Count);
				Assert.Equal("/bin/touch", TestUi.Field<ToolStripStatusLabel>(form, "SubDescriptionToolStripStatusLabel").Text);

				// All four commands are copied and pasted into the empty second editor, whose list
				// grows from one row to five.
				Click(form, "AllCopyToolStripMenuItem");
				Click(other, "PasteToolStripMenuItem");
				Assert.Equal(5, TestUi.Field<ListBox>(other, "FlowListBox").Items.Count);

				// コマンドではない文字列は貼り付けない
				Clipboard.SetText("ただの文字列");
				Click(other, "PasteToolStripMenuItem");
				Assert.Equal(5, TestUi.Field<ListBox>(other, "FlowListBox").Items.Count);
			}
		}

		[Fact]
		public void SelectedCommandShowsItsPathAndDetails()
		{
			var dir = TestUi.NewTempDir();
			var path = WriteThreeCommandFlow(dir);

			using (var form = new MainForm(path))
			{
				form.Show();
				var list = TestUi.Field<ListBox>(form, "FlowListBox");

				// Selecting the folder command shows its path in the status label and enables
				// RightLinkFolderOpenToolStripMenuItem. Selecting the URL command disables that
				// item, and its path can be copied to the clipboard.
				list.SelectedIndex = 1;
				Assert.Equal(dir, TestUi.Field<ToolStripStatusLabel>(form, "SubDescriptionToolStripStatusLabel").Text);
				Assert.True(TestUi.Field<ToolStripItem>(form, "RightLinkFolderOpenToolStripMenuItem").Enabled);

				list.SelectedIndex = 2;
				Click(form, "RightPathCopyToolStripMenuItem");
				Assert.Equal("https://example.com/", Clipboard.GetText());
				Assert.False(TestUi.Field<ToolStripItem>(form, "RightLinkFolderOpenToolStripMenuItem").Enabled);
			}

			var commands = new RmdCommands();
			commands.Load(path);
			// The file command's details give the file name, the arguments, the administrator flag
			// and the wait mode, one per line.
			Assert.Equal("開くファイル : touch\n引数 : a\n管理者として実行 : OFF\n待機設定 : 待機しない", commands[0].Details);
		}
	}
}
