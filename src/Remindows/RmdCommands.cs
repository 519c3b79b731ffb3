/*
 * Holds an ordered list of commands that is loaded from and saved to .rmdws files through
 * MainJson, along with the current file path and display name. Load and Save link the file
 * dialogs, the JSON form and the list, and Clear and RemoveAt dispose items as they leave it. Run
 * executes the commands in order. If any command needs a worker, the run goes through WaitForm's
 * BackgroundWorker with progress and cancellation; otherwise it runs on the calling thread.
 * Afterwards it reports errors or completion according to the settings.
 */
using Remindows.Command;
using Remindows.Properties;
using Remindows.RmdJson;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Remindows
{
	internal class RmdCommands : List<RmdCommand>
	{
		/// <summary>
		/// The untitled name shown until a file is loaded or saved; Clear restores it.
		/// </summary>
		public string CommandName { get; private set; } = "無題";
		private string FilePath = "";
		private static readonly string RemindowsFilter = Application.ProductName + "ファイル(*.rmdws)|*.rmdws";

		// 読み込み
		public bool Load()
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = RemindowsFilter;
				openFileDialog.FilterIndex = 1;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					return Load(openFileDialog.FileName);
				}
			}
			return false;
		}

		public bool Load(string filePath)
		{
			MainJson mainJson = new MainJson();

			// The list changes only when the file parses; on failure the current commands, path
			// and name stay as they were.
			if (mainJson.Load(filePath))
			{
				// This Clear is the override, so the old items are disposed before the new ones
				// are added.
				Clear();
				AddRange(RmdCommand.ParseJson(mainJson.Commands));
				FilePath = filePath;
				CommandName = Path.GetFileNameWithoutExtension(FilePath);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the first path opens in this instance; each further path starts a new process of
		/// this executable with "/e". An empty array returns false.
		/// </summary>
		public bool Load(string[] filePaths)
		{
			bool isLoad = false;
			if (0 < filePaths.Length)
			{
				isLoad = Load(filePaths[0]);

				for (int i = 1; i < filePaths.Length; i++)
				{
					// The path is quoted so that a path containing spaces arrives as one argument.
					Process.Start(Application.ExecutablePath, "/e \"" + filePaths[i] + "\"");
				}
			}
			return isLoad;
		}

		public bool Save(bool isOverwrite)
		{
			// The dialog appears for save-as, and also when the remembered path does not exist,
			// which includes the empty path after Clear.
			if (!isOverwrite || !File.Exists(FilePath))
			{
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.FileName = CommandName;
					saveFileDialog.Filter = RemindowsFilter;
					saveFileDialog.FilterIndex = 1;

					// Cancelling returns false and leaves FilePath and CommandName unchanged.
					if (saveFileDialog.ShowDialog() != DialogResult.OK)
					{
						return false;
					}
					else
					{
						FilePath = saveFileDialog.FileName;
						CommandName = Path.GetFileNameWithoutExtension(FilePath);
					}
				}
			}

			MainJson mainJson = new MainJson() { Commands = RmdCommand.ToJsons(ToArray()) };
			return mainJson.Save(FilePath);
		}

		public void Swap(int index1, int index2)
		{
			var work = this[index1];
			this[index1] = this[index2];
			this[index2] = work;
		}

		/// <summary>
		/// dstIndex counts positions in the list after removal; for example, moving index 0 to 2 in
		/// [A,B,C] gives [B,C] and then [B,C,A].
		/// </summary>
		public void Move(int srcIndex, int dstIndex)
		{
			var work = this[srcIndex];
			// The base RemoveAt is called so the moved item is not disposed.
			base.RemoveAt(srcIndex);
			Insert(dstIndex, work);
		}

		public new void RemoveAt(int index)
		{
			// ImageListからイメージを削除するため、リソースを解放する必要がある
			this[index].Dispose();
			base.RemoveAt(index);
		}

		public void Run()
		{
			var settings = Settings.Default;

			if (settings.HasStartMessage && MessageBox.Show("コマンドを開始しますか？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
			{
				return;
			}

			// A single command that needs a worker sends the whole run through WaitForm.
			bool needsWorker = false;
			foreach (var cmd in this)
			{
				if (cmd.NeedsWorker)
				{
					needsWorker = true;
					break;
				}
			}

			string errMessage;
			bool isCanceled = false;

			if (needsWorker)
			{
				using (WaitForm waitingForm = new WaitForm(Count))
				{
					// The handler is attached before ShowDialog and detached afterwards, so a
					// repeated Run does not attach it twice.
					waitingForm.RunningBackgroundWorker.DoWork += RunningBackgroundWorker_DoWork;
					waitingForm.ShowDialog();
					errMessage = waitingForm.ErrorMessage;
					isCanceled = waitingForm.IsCanceled;
					waitingForm.RunningBackgroundWorker.DoWork -= RunningBackgroundWorker_DoWork;
				}
			}
			else
			{
				RunCommands(null, out errMessage);
			}

			// Any error message skips the finish message, even when the run was also cancelled.
			if (errMessage != null && 0 < errMessage.Length)
			{
				MessageBox.Show(errMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (settings.HasFinishMessage)
			{
				MessageBox.Show(isCanceled ? "処理を中断しました。" : "すべての処理が完了しました。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void RunningBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			RunCommands((BackgroundWorker)sender, out var errMessage);
			// The collected message travels back through the worker's Result.
			e.Result = errMessage;
		}

		private void RunCommands(BackgroundWorker worker, out string errMsg)
		{
			errMsg = "";
			bool isErrorStop = Settings.Default.IsErrorStop;

			for (int i = 0; i < Count; i++)
			{
				if (worker != null)
				{
					if (worker.CancellationPending)
					{
						// Cancellation is checked only between commands, and any errors gathered
						// so far are kept.
						return;
					}

					// Integer percentage before each command; with Count 4 it reports 0, 25, 50
					// and 75.
					int progress = 100 * i / Count;
					worker.ReportProgress(progress, this[i].ProgressMessage);
				}

				if (!this[i].Run(false, worker, out var cmdErrMsg))
				{
					// 後のコマンドで上書きしないよう、エラーメッセージを追加する
					errMsg += (errMsg.Length == 0 ? "" : "\n") + cmdErrMsg;
					// With IsErrorStop the loop stops at the first failure; otherwise every
					// command runs and the messages are joined with newlines.
					if (isErrorStop)
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Disposes every item, then resets the path and name to the untitled state.
		/// </summary>
		public new void Clear()
		{
			ForEach(item => item.Dispose());
			base.Clear();
			FilePath = "";
			CommandName = "無題";
		}
	}
}
