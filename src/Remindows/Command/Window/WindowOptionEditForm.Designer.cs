namespace Remindows.Command.Window
{
	partial class WindowOptionEditForm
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
			this.ContainingTitleCheckBox = new System.Windows.Forms.CheckBox();
			this.ContainingTitleTextBox = new System.Windows.Forms.TextBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ContainingTitleCheckBox
			// 
			this.ContainingTitleCheckBox.AutoSize = true;
			this.ContainingTitleCheckBox.Location = new System.Drawing.Point(12, 12);
			this.ContainingTitleCheckBox.Name = "ContainingTitleCheckBox";
			this.ContainingTitleCheckBox.Size = new System.Drawing.Size(268, 16);
			this.ContainingTitleCheckBox.TabIndex = 0;
			this.ContainingTitleCheckBox.Text = "指定文字列を含むウィンドウタイトルで検索する";
			this.ContainingTitleCheckBox.UseVisualStyleBackColor = true;
			this.ContainingTitleCheckBox.CheckedChanged += new System.EventHandler(this.ContainingTitleCheckBox_CheckedChanged);
			// 
			// ContainingTitleTextBox
			// 
			this.ContainingTitleTextBox.Enabled = false;
			this.ContainingTitleTextBox.Location = new System.Drawing.Point(30, 34);
			this.ContainingTitleTextBox.Name = "ContainingTitleTextBox";
			this.ContainingTitleTextBox.Size = new System.Drawing.Size(290, 19);
			this.ContainingTitleTextBox.TabIndex = 1;
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(164, 65);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 2;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(245, 65);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 3;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// WindowOptionEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(332, 100);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.ContainingTitleTextBox);
			this.Controls.Add(this.ContainingTitleCheckBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WindowOptionEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "詳細設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox ContainingTitleCheckBox;
		private System.Windows.Forms.TextBox ContainingTitleTextBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
	}
}
