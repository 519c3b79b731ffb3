/*
 * Backs a modal dialog that edits a command's launch options: run as administrator, arguments, an
 * application to open it with, and how to wait on the command. Callers set the Can* properties to
 * enable or disable each section and the value properties to load current settings, then read them
 * back after ShowDialog returns OK. Picking an application goes through a context menu, leading
 * either to a file dialog started in one of several folders or to a running-application picker,
 * and both paths end by assigning OpeningApplication, which refreshes the icon and display name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Remindows.Properties;

namespace Remindows.Command
{
	public partial class OptionEditForm : Form
	{
		#region ● プロパティ

		/// <summary>
		/// 管理者として実行するかどうか を変更可能か どうか を取得または設定します。
		/// </summary>
		public bool CanAdministrator
		{
			get { return AdministratorCheckBox.Enabled; }
			set { AdministratorCheckBox.Enabled = value; }
		}

		/// <summary>
		/// 管理者として実行するかどうか を取得または設定します。
		/// </summary>
		public bool IsAdministrator
		{
			get { return AdministratorCheckBox.Checked; }
			set { AdministratorCheckBox.Checked = value; }
		}

		/// <summary>
		/// 実行引数 を変更可能か どうか を取得または設定します。
		/// </summary>
		public bool CanArguments
		{
			// Disabling the group box also makes its text box unusable, since WinForms child
			// controls follow their container's enabled state.
			get { return ArgumentsGroupBox.Enabled; }
			set { ArgumentsGroupBox.Enabled = value; }
		}

		/// <summary>
		/// 実行引数 を取得または設定します。
		/// </summary>
		public string Arguments
		{
			get { return ArgumentsTextBox.Text; }
			set { ArgumentsTextBox.Text = value; }
		}

		/// <summary>
		/// 指定のアプリケーションで開くかどうか を変更可能か どうか を取得または設定します。
		/// </summary>
		public bool CanSpecifiedApplication
		{
			get { return ApplicationGroupBox.Enabled; }
			set { ApplicationGroupBox.Enabled = value; }
		}

		/// <summary>
		/// 指定のアプリケーションで開くかどうか を取得または設定します。
		/// </summary>
		public bool IsSpecifiedApplication
		{
			get { return SpecifiedApplicationCheckBox.Checked; }
			// Assigning a different value raises CheckedChanged, so the application controls and
			// argument box switch on or off just as on a user click.
			set { SpecifiedApplicationCheckBox.Checked = value; }
		}

		private string _OpeningApplication;

		/// <summary>
		/// 開くアプリケーション を取得または設定します。
		/// </summary>
		public string OpeningApplication
		{
			get { return _OpeningApplication; }
			set
			{
				_OpeningApplication = value;

				// アプリケーションのアイコンを設定する。
				if (AppIconPictureBox.Image != null) AppIconPictureBox.Image.Dispose();
				// The previous image is disposed before being replaced; an empty path clears the
				// picture box instead of loading an icon.
				AppIconPictureBox.Image = 0 < value.Length ? FileUtility.GetIcon(value) : null;

				// アプリケーションの名前を設定する。
				AppTextBox.Text = RmdFile.GetDisplayName(value);
			}
		}

		/// <summary>
		/// コマンドの待機方法 を取得または設定します。
		/// </summary>
		public WaitMode Wait
		{
			get
			{
				// Idling is tested before Finished; when neither is checked the result falls back
				// to NoWait.
				if (WaitIdlingRadioButton.Checked) return WaitMode.Idling;
				if (WaitFinishedRadioButton.Checked) return WaitMode.Finished;
				return WaitMode.NoWait;
			}
			set
			{
				switch (value)
				{
					case WaitMode.Idling: WaitIdlingRadioButton.Checked = true; break;
					case WaitMode.Finished: WaitFinishedRadioButton.Checked = true; break;
					// Any value other than Idling or Finished, including an undefined enum value,
					// selects the no-wait button.
					default: WaitNoneRadioButton.Checked = true; break;
				}
			}
		}

		#endregion

		/// <summary>
		/// オブジェクトを初期化します。
		/// </summary>
		public OptionEditForm()
		{
			InitializeComponent();

			Icon = Resources.MainIcon;
		}

		// 指定のアプリケーションで開くかどうか が変更されたとき
		private void SpecifiedApplicationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			var isSpecifiedApplication = SpecifiedApplicationCheckBox.Checked;
			AppIconPictureBox.Enabled = isSpecifiedApplication;
			AppTextBox.Enabled = isSpecifiedApplication;
			AppSelectButton.Enabled = isSpecifiedApplication;
			// Arguments and a specified application exclude each other here: checking locks the
			// argument text and unlocks the picker, whose controls the designer starts disabled to
			// match the unchecked default.
			ArgumentsTextBox.Enabled = !isSpecifiedApplication;
		}

		// [ アプリケーション選択 ] ボタンが押されたとき
		private void AppSelectButton_Click(object sender, EventArgs e)
		{
			// アプリケーション選択メニューを表示する。
			AppSelectContextMenuStrip.Show(AppSelectButton, new Point(0, AppSelectButton.Height));
		}

		// 実行ファイルを選択する処理
		private void SelectExeFile(string iniDir)
		{
			// FilterIndex is 1-based, so the dialog opens on the executable filter rather than on
			// all files.
			using (var Dialog = new OpenFileDialog
			{
				InitialDirectory = iniDir,
				Filter = "実行ファイル|*.exe;*.bat;*.com;*.cpl;*.cmd;*.hta;*.iqy;*.jar;*.js;*.jse;*.msc;*.msi;*.scr;*.url;*.vbe;*.vbs;*.wsf;*.wsh|すべてのファイル|*",
				FilterIndex = 1,
			})
			{
				if (Dialog.ShowDialog() == DialogResult.OK)
				{
					// Cancelling the dialog leaves the current application untouched.
					OpeningApplication = Dialog.FileName;
				}
			}
		}

		// PC から選ぶ が押されたとき
		private void PcToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This shell path is passed as the starting folder in the same way the other menu
			// items pass real folder paths.
			SelectExeFile("::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
		}

		// スタートメニュー が押されたとき
		private void CommonStartMenuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SelectExeFile(FileUtility.CommonStartMenuProgramsFolder);
		}

		// ユーザーのスタートメニュー が押されたとき
		private void StartMenuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SelectExeFile(FileUtility.StartMenuProgramsFolder);
		}

		// デスクトップ が押されたとき
		private void DesktopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SelectExeFile(FileUtility.DesktopFolder);
		}

		// 現在実行中のアプリケーション が押されたとき
		private void RunningAppToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// アプリケーションの選択ウィンドウを表示する。
			using (var form = new RunningAppSelectForm
			{
				IsMultiSelect = false,
				CanAppClose = false,
			})
			{
				// Only an OK result replaces the application; the picker allows one selection and
				// no closing of applications.
				if (form.ShowDialog() == DialogResult.OK)
				{
					// ウィンドウで選択されたパスを画面に反映する。
					OpeningApplication = form.SelectedAppPath;
				}
			}
		}

		// OK ボタンが押されたとき
		private void OK_Click(object sender, EventArgs e)
		{
			// Only this case blocks closing; the form stays open so the user can choose an
			// application before pressing OK again.
			if (SpecifiedApplicationCheckBox.Checked && _OpeningApplication.Length == 0)
			{
				MessageBox.Show("開くアプリケーションを指定してください", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// ウィンドウを閉じる。
			DialogResult = DialogResult.OK;
		}
	}
}
