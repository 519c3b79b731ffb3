/*
 * Shows progress while a BackgroundWorker runs, starting it once the form is shown. It updates
 * labels per progress report and closes itself when the worker completes. Closing while busy is
 * turned into a cancel request.
 */
using Remindows.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace Remindows
{
	/// <summary>
	/// コマンドの実行中に表示する画面
	/// </summary>
	public partial class WaitForm : Form
	{
		/// <summary>
		/// コマンドの数
		/// </summary>
		private readonly int CommandCount;

		/// <summary>
		/// 実行中のコマンドの番号
		/// </summary>
		private int RunningIndex = 0;

		/// <summary>
		/// 実行結果のエラーメッセージ
		/// </summary>
		public string ErrorMessage { get; private set; }

		/// <summary>
		/// 中断されたかどうか
		/// </summary>
		public bool IsCanceled { get; private set; } = false;

		public WaitForm(int count)
		{
			InitializeComponent();
			Icon = Resources.MainIcon;
			CommandCount = count;
		}

		// 表示されたとき
		private void WaitForm_Shown(object sender, System.EventArgs e)
		{
			RunningBackgroundWorker.RunWorkerAsync();
		}

		// コマンドの実行が進んだとき
		private void RunningBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Each report counts as one command; the third report with a count of 5 shows "3 / 5".
			RunningIndex++;
			MessageLabel.Text = e.UserState as string;
			CountLabel.Text = RunningIndex + " / " + CommandCount;
			// A percentage outside the bar's 0–100 range throws.
			RunningProgressBar.Value = e.ProgressPercentage;
		}

		// コマンドの実行が終わったとき
		private void RunningBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception message takes precedence; otherwise a non-string result yields null,
			// which means no error.
			ErrorMessage = e.Error != null ? e.Error.Message : e.Result as string;
			Close();
		}

		// [ キャンセル ] ボタンが押されたとき
		private void Cancel_Click(object sender, System.EventArgs e)
		{
			IsCanceled = true;
			Cancel.Enabled = false;
			// This only sets CancellationPending; the work must check it and stop on its own.
			RunningBackgroundWorker.CancelAsync();
		}

		// 閉じるとき
		private void WaitForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 実行中は中断してから閉じる
			if (RunningBackgroundWorker.IsBusy)
			{
				Cancel_Click(sender, e);
				// Vetoing the close keeps the form open until RunWorkerCompleted calls Close
				// again, when IsBusy is already false.
				e.Cancel = true;
			}
		}
	}
}
