/*
 * Settings dialog for launching a store app. The constructor fills the mode list from the app's
 * opening modes behind a leading no-choice entry. The caller presets or reads OpeningMode and
 * Arguments.
 */
using Remindows.Properties;
using System;
using System.Windows.Forms;

namespace Remindows.Command.StoreApp
{
	/// <summary>
	/// ストアアプリを開くコマンドの詳細設定画面
	/// </summary>
	public partial class StoreAppOptionForm : Form
	{
		/// <summary>
		/// 起動モード を取得または設定します。指定しない場合は空文字列です。
		/// </summary>
		public string OpeningMode
		{
			// Index 0 is the 指定なし placeholder, so it and no selection (-1) both give an empty
			// string.
			get { return OpeningModeComboBox.SelectedIndex <= 0 ? "" : (string)OpeningModeComboBox.SelectedItem; }
			// A value not in the list makes IndexOf return -1, clamped to 0, so an unknown or
			// empty mode selects the placeholder.
			set { OpeningModeComboBox.SelectedIndex = Math.Max(0, OpeningModeComboBox.Items.IndexOf(value)); }
		}

		/// <summary>
		/// 引数 を取得または設定します。
		/// </summary>
		public string Arguments
		{
			get { return ArgumentsTextBox.Text; }
			set { ArgumentsTextBox.Text = value; }
		}

		public StoreAppOptionForm(StoreAppData appData)
		{
			InitializeComponent();
			Icon = Resources.MainIcon;

			AppNameTextBox.Text = appData.DisplayName;
			OpeningModeComboBox.Items.Add("指定なし");
			OpeningModeComboBox.Items.AddRange(appData.GetOpeningModes());
			OpeningModeComboBox.SelectedIndex = 0;
		}
	}
}
