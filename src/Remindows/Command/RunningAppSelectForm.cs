/*
 * Dialog listing one entry per distinct executable among the windows from
 * WindowData.GetAllWindowData, for picking one or more programs. The load handler fills the list
 * and tags each item with its exe path, which GetSelectedAppPath and SelectedAppPath read back
 * after the dialog closes. CanAppClose shows or hides the close-app checkbox.
 */
using Remindows.Command.Window;
using Remindows.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Remindows.Command
{
	/// <summary>
	/// 現在実行中のアプリケーションの選択画面
	/// </summary>
	public partial class RunningAppSelectForm : Form
	{
		#region ● プロパティ

		/// <summary>
		/// 複数選択できるかどうか を取得または設定します。
		/// </summary>
		public bool IsMultiSelect
		{
			get { return AppListView.MultiSelect; }
			set { AppListView.MultiSelect = value; }
		}

		/// <summary>
		/// アプリケーションを終了するコマンドにできるかどうか を取得または設定します。
		/// </summary>
		public bool CanAppClose
		{
			get { return AppCloseCheckBox.Enabled; }
			set
			{
				AppCloseCheckBox.Enabled = value;
				AppCloseCheckBox.Visible = value;
			}
		}

		/// <summary>
		/// アプリケーションを終了するコマンドにするかどうか を取得します。
		/// </summary>
		public bool IsAppClose
		{
			// Gating on CanAppClose means a checkbox left ticked while hidden never turns the
			// choice into a close command.
			get { return CanAppClose && AppCloseCheckBox.Checked; }
		}

		/// <summary>
		/// 選択されたアプリケーションのパス を取得します。
		/// </summary>
		public string SelectedAppPath
		{
			get
			{
				var paths = GetSelectedAppPath();
				// First selected path, or an empty string rather than null when nothing is
				// selected.
				return 0 < paths.Length ? paths[0] : "";
			}
		}

		#endregion

		public RunningAppSelectForm()
		{
			InitializeComponent();
			Icon = Resources.MainIcon;
		}

		/// <summary>
		/// 選択されたアプリケーションのパスを取得します。
		/// </summary>
		public string[] GetSelectedAppPath()
		{
			var paths = new List<string>();
			foreach (ListViewItem item in AppListView.SelectedItems)
			{
				paths.Add((string)item.Tag);
			}

			return paths.ToArray();
		}

		// 画面を表示するとき
		private void RunningAppSelectForm_Load(object sender, EventArgs e)
		{
			// Ordinal case-insensitive matching treats paths differing only in letter case as one
			// program, so it is listed once.
			var paths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

			AppListView.BeginUpdate();
			foreach (var window in WindowData.GetAllWindowData())
			{
				// 同じアプリケーションは1つだけ表示する。
				if (!paths.Add(window.ExePath))
				{
					continue;
				}

				var icon = FileUtility.GetIcon(window.ExePath);
				if (icon != null)
				{
					// The image key is the exe path, the same key the item below uses; with no
					// icon the item simply shows no picture.
					AppImageList.Images.Add(window.ExePath, icon);
				}

				// The two strings fill the name and path columns; Tag keeps the path for
				// GetSelectedAppPath.
				var item = new ListViewItem(new[] { window.ApplicationName, window.ExePath }, window.ExePath) { Tag = window.ExePath };
				AppListView.Items.Add(item);
			}
			AppListView.EndUpdate();
		}
	}
}
