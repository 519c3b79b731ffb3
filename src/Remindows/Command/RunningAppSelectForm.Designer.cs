namespace Remindows.Command
{
	partial class RunningAppSelectForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AppListView = new System.Windows.Forms.ListView();
			this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.PathColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.AppImageList = new System.Windows.Forms.ImageList(this.components);
			this.AppCloseCheckBox = new System.Windows.Forms.CheckBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// AppListView
			// 
			this.AppListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AppListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameColumnHeader,
            this.PathColumnHeader});
			this.AppListView.FullRowSelect = true;
			this.AppListView.HideSelection = false;
			this.AppListView.Location = new System.Drawing.Point(12, 12);
			this.AppListView.Name = "AppListView";
			this.AppListView.Size = new System.Drawing.Size(440, 240);
			this.AppListView.SmallImageList = this.AppImageList;
			this.AppListView.TabIndex = 0;
			this.AppListView.UseCompatibleStateImageBehavior = false;
			this.AppListView.View = System.Windows.Forms.View.Details;
			// 
			// NameColumnHeader
			// 
			this.NameColumnHeader.Text = "アプリケーション";
			this.NameColumnHeader.Width = 160;
			// 
			// PathColumnHeader
			// 
			this.PathColumnHeader.Text = "パス";
			this.PathColumnHeader.Width = 260;
			// 
			// AppImageList
			// 
			this.AppImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.AppImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.AppImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// AppCloseCheckBox
			// 
			this.AppCloseCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AppCloseCheckBox.AutoSize = true;
			this.AppCloseCheckBox.Location = new System.Drawing.Point(12, 262);
			this.AppCloseCheckBox.Name = "AppCloseCheckBox";
			this.AppCloseCheckBox.Size = new System.Drawing.Size(236, 16);
			this.AppCloseCheckBox.TabIndex = 1;
			this.AppCloseCheckBox.Text = "選択したアプリケーションを終了するコマンドにする";
			this.AppCloseCheckBox.UseVisualStyleBackColor = true;
			// 
			// OK
			// 
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(296, 258);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 2;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// Cancel
			// 
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(377, 258);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 3;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// RunningAppSelectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 293);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.AppCloseCheckBox);
			this.Controls.Add(this.AppListView);
			this.MinimizeBox = false;
			this.Name = "RunningAppSelectForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "現在実行中のアプリケーション";
			this.Load += new System.EventHandler(this.RunningAppSelectForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView AppListView;
		private System.Windows.Forms.ColumnHeader NameColumnHeader;
		private System.Windows.Forms.ColumnHeader PathColumnHeader;
		private System.Windows.Forms.ImageList AppImageList;
		private System.Windows.Forms.CheckBox AppCloseCheckBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
	}
}
