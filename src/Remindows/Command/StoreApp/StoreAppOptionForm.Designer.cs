namespace Remindows.Command.StoreApp
{
	partial class StoreAppOptionForm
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
			this.AppNameLabel = new System.Windows.Forms.Label();
			this.AppNameTextBox = new System.Windows.Forms.TextBox();
			this.OpeningModeLabel = new System.Windows.Forms.Label();
			this.OpeningModeComboBox = new System.Windows.Forms.ComboBox();
			this.ArgumentsLabel = new System.Windows.Forms.Label();
			this.ArgumentsTextBox = new System.Windows.Forms.TextBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// AppNameLabel
			// 
			this.AppNameLabel.AutoSize = true;
			this.AppNameLabel.Location = new System.Drawing.Point(12, 15);
			this.AppNameLabel.Name = "AppNameLabel";
			this.AppNameLabel.Size = new System.Drawing.Size(89, 12);
			this.AppNameLabel.TabIndex = 0;
			this.AppNameLabel.Text = "アプリケーション名";
			// 
			// AppNameTextBox
			// 
			this.AppNameTextBox.Location = new System.Drawing.Point(110, 12);
			this.AppNameTextBox.Name = "AppNameTextBox";
			this.AppNameTextBox.ReadOnly = true;
			this.AppNameTextBox.Size = new System.Drawing.Size(230, 19);
			this.AppNameTextBox.TabIndex = 1;
			// 
			// OpeningModeLabel
			// 
			this.OpeningModeLabel.AutoSize = true;
			this.OpeningModeLabel.Location = new System.Drawing.Point(12, 43);
			this.OpeningModeLabel.Name = "OpeningModeLabel";
			this.OpeningModeLabel.Size = new System.Drawing.Size(53, 12);
			this.OpeningModeLabel.TabIndex = 2;
			this.OpeningModeLabel.Text = "起動モード";
			// 
			// OpeningModeComboBox
			// 
			this.OpeningModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OpeningModeComboBox.FormattingEnabled = true;
			this.OpeningModeComboBox.Location = new System.Drawing.Point(110, 40);
			this.OpeningModeComboBox.Name = "OpeningModeComboBox";
			this.OpeningModeComboBox.Size = new System.Drawing.Size(230, 20);
			this.OpeningModeComboBox.TabIndex = 3;
			// 
			// ArgumentsLabel
			// 
			this.ArgumentsLabel.AutoSize = true;
			this.ArgumentsLabel.Location = new System.Drawing.Point(12, 71);
			this.ArgumentsLabel.Name = "ArgumentsLabel";
			this.ArgumentsLabel.Size = new System.Drawing.Size(29, 12);
			this.ArgumentsLabel.TabIndex = 4;
			this.ArgumentsLabel.Text = "引数";
			// 
			// ArgumentsTextBox
			// 
			this.ArgumentsTextBox.Location = new System.Drawing.Point(110, 68);
			this.ArgumentsTextBox.Name = "ArgumentsTextBox";
			this.ArgumentsTextBox.Size = new System.Drawing.Size(230, 19);
			this.ArgumentsTextBox.TabIndex = 5;
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(184, 99);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 6;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(265, 99);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 7;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// StoreAppOptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 134);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.ArgumentsTextBox);
			this.Controls.Add(this.ArgumentsLabel);
			this.Controls.Add(this.OpeningModeComboBox);
			this.Controls.Add(this.OpeningModeLabel);
			this.Controls.Add(this.AppNameTextBox);
			this.Controls.Add(this.AppNameLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StoreAppOptionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "詳細設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label AppNameLabel;
		private System.Windows.Forms.TextBox AppNameTextBox;
		private System.Windows.Forms.Label OpeningModeLabel;
		private System.Windows.Forms.ComboBox OpeningModeComboBox;
		private System.Windows.Forms.Label ArgumentsLabel;
		private System.Windows.Forms.TextBox ArgumentsTextBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
	}
}
