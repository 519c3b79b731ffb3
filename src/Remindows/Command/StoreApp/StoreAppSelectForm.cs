/*
 * Picker listing every store app from StoreAppData.GetStoreApps. Each list item carries its
 * StoreAppData in Tag, and GetSelectedApps returns the selected ones as an array, empty when none
 * are selected.
 */
using Remindows.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Remindows.Command.StoreApp
{
	/// <summary>
	/// ストアアプリの選択画面
	/// </summary>
	public partial class StoreAppSelectForm : Form
	{
		public StoreAppSelectForm()
		{
			InitializeComponent();
			Icon = Resources.MainIcon;
		}

		/// <summary>
		/// 選択されたストアアプリを取得します。
		/// </summary>
		public StoreAppData[] GetSelectedApps()
		{
			var apps = new List<StoreAppData>();
			foreach (ListViewItem item in AppListView.SelectedItems)
			{
				apps.Add((StoreAppData)item.Tag);
			}

			return apps.ToArray();
		}

		// 画面を表示するとき
		private void StoreAppSelectForm_Load(object sender, EventArgs e)
		{
			// BeginUpdate and EndUpdate stop the list redrawing for each added item.
			AppListView.BeginUpdate();
			foreach (var app in StoreAppData.GetStoreApps())
			{
				if (app.IconImage != null)
				{
					// Icons are keyed by ProgId, the same key the item uses as its image key; an
					// app without an icon gets an item with no picture.
					AppImageList.Images.Add(app.ProgId, app.IconImage);
				}

				AppListView.Items.Add(new ListViewItem(app.DisplayName, app.ProgId) { Tag = app });
			}
			AppListView.EndUpdate();
		}
	}
}
