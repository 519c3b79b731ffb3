/*
 * Settings dialog. SettingForm_Load copies Settings.Default into the controls, and OK_Click writes
 * the controls back and saves them. Cancel has no handler, so closing with it leaves the settings
 * as they were. A colour chosen with ColorDialog is held only in the picture box's BackColor until
 * OK copies it into the settings.
 */
using Remindows.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Remindows
{
	public partial class SettingForm : Form
	{
		public SettingForm()
		{
			InitializeComponent();
			Icon = Resources.MainIcon;
		}

		private void SettingForm_Load(object sender, EventArgs e)
		{
			var settings = Settings.Default;

			// rmdwsファイルを開く時の動作
			if (settings.OpeningMode == 1)
			{
				// Only OpeningMode 1 selects editing; any other stored value shows the running
				// option.
				EditingModeRadioButton.Checked = true;
			}
			else
			{
				RunningModeRadioButton.Checked = true;
			}

			//ストアアプリアイコンの背景色
			AppBackColorPictureBox.BackColor = settings.StoreAppIconBackColor;

			// 実行開始時に確認メッセージを表示する
			StartMessageCheckBox.Checked = settings.HasStartMessage;
			// 実行終了時に確認メッセージを表示する
			FinishMessageCheckBox.Checked = settings.HasFinishMessage;
			// エラー時に中断する
			ErrorStopCheckBox.Checked = settings.IsErrorStop;

			// True selects opening the shortcut file itself, and false selects its link target.
			if (settings.IsShortcutOpen)
			{
				ShortcutFileRadioButton.Checked = true;
			}
			else
			{
				ShortcutLinkRadioButton.Checked = true;
			}
		}

		private void ColorSelectButton_Click(object sender, EventArgs e)
		{
			using (ColorDialog colorDialog = new ColorDialog())
			{
				// The dialog starts at the colour currently shown, so cancelling changes nothing.
				colorDialog.Color = AppBackColorPictureBox.BackColor;

				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					AppBackColorPictureBox.BackColor = colorDialog.Color;
				}
			}
		}

		private void OK_Click(object sender, EventArgs e)
		{
			// Nothing is persisted until Save at the end of this handler.
			var settings = Settings.Default;

			// rmdwsファイルを開く時の動作
			if (RunningModeRadioButton.Checked)
			{
				settings.OpeningMode = 0;
			}
			else if (EditingModeRadioButton.Checked)
			{
				settings.OpeningMode = 1;
			}
			else
			{
				// Reached only when neither radio button is checked; Program treats 2 like any
				// value other than 1 and runs the file.
				settings.OpeningMode = 2;
			}

			//ストアアプリアイコンの背景色
			settings.StoreAppIconBackColor = AppBackColorPictureBox.BackColor;

			// 実行開始時に確認メッセージを表示する
			settings.HasStartMessage = StartMessageCheckBox.Checked;
			// 実行終了時に確認メッセージを表示する
			settings.HasFinishMessage = FinishMessageCheckBox.Checked;
			// エラー時に中断する
			settings.IsErrorStop = ErrorStopCheckBox.Checked;

			// ショートカットファイルの選択
			settings.IsShortcutOpen = ShortcutFileRadioButton.Checked;

			// Settingsファイルに保存
			settings.Save();
		}
	}
}
