/*
 * Options dialog for a window command, exposing the title-match checkbox and its search text as
 * properties that a caller presets and reads back.
 */
using Remindows.Properties;
using System;
using System.Windows.Forms;

namespace Remindows.Command.Window
{
	/// <summary>
	/// ウィンドウ操作コマンドの詳細設定画面
	/// </summary>
	public partial class WindowOptionEditForm : Form
	{
		/// <summary>
		/// 指定文字列でウィンドウタイトルを検索するかどうか を取得または設定します。
		/// </summary>
		public bool IsContainingTitle
		{
			get { return ContainingTitleCheckBox.Checked; }
			set { ContainingTitleCheckBox.Checked = value; }
		}

		/// <summary>
		/// ウィンドウタイトルの検索文字列 を取得または設定します。
		/// </summary>
		public string ContainingTitleText
		{
			get { return ContainingTitleTextBox.Text; }
			set { ContainingTitleTextBox.Text = value; }
		}

		public WindowOptionEditForm()
		{
			InitializeComponent();
			Icon = Resources.MainIcon;
		}

		// 指定文字列でウィンドウタイトルを検索するかどうか が変更されたとき
		private void ContainingTitleCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The text box is editable only while matching is ticked; setting IsContainingTitle
			// fires this handler whenever it changes the checked state, keeping the two in step.
			ContainingTitleTextBox.Enabled = ContainingTitleCheckBox.Checked;
		}
	}
}
