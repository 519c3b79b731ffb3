namespace Remindows.Command
{
	partial class OptionEditForm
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
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.ArgumentsGroupBox = new System.Windows.Forms.GroupBox();
			this.ArgumentsTextBox = new System.Windows.Forms.TextBox();
			this.SpecifiedApplicationCheckBox = new System.Windows.Forms.CheckBox();
			this.AppTextBox = new System.Windows.Forms.TextBox();
			this.AppSelectButton = new System.Windows.Forms.Button();
			this.AdministratorCheckBox = new System.Windows.Forms.CheckBox();
			this.WaitGroupBox = new System.Windows.Forms.GroupBox();
			this.WaitFinishedRadioButton = new System.Windows.Forms.RadioButton();
			this.WaitIdlingRadioButton = new System.Windows.Forms.RadioButton();
			this.WaitNoneRadioButton = new System.Windows.Forms.RadioButton();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.ApplicationGroupBox = new System.Windows.Forms.GroupBox();
			this.AppIconPictureBox = new System.Windows.Forms.PictureBox();
			this.AppSelectContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.FileSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CommonStartMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StartMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RunningAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ArgumentsGroupBox.SuspendLayout();
			this.WaitGroupBox.SuspendLayout();
			this.ApplicationGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AppIconPictureBox)).BeginInit();
			this.AppSelectContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// ArgumentsGroupBox
			// 
			this.ArgumentsGroupBox.Controls.Add(this.ArgumentsTextBox);
			this.ArgumentsGroupBox.Location = new System.Drawing.Point(12, 34);
			this.ArgumentsGroupBox.Name = "ArgumentsGroupBox";
			this.ArgumentsGroupBox.Size = new System.Drawing.Size(378, 44);
			this.ArgumentsGroupBox.TabIndex = 1;
			this.ArgumentsGroupBox.TabStop = false;
			this.ArgumentsGroupBox.Text = "引数指定";
			// 
			// ArgumentsTextBox
			// 
			this.ArgumentsTextBox.Location = new System.Drawing.Point(6, 18);
			this.ArgumentsTextBox.Name = "ArgumentsTextBox";
			this.ArgumentsTextBox.Size = new System.Drawing.Size(366, 19);
			this.ArgumentsTextBox.TabIndex = 0;
			// 
			// SpecifiedApplicationCheckBox
			// 
			this.SpecifiedApplicationCheckBox.AutoSize = true;
			this.SpecifiedApplicationCheckBox.Location = new System.Drawing.Point(6, 18);
			this.SpecifiedApplicationCheckBox.Name = "SpecifiedApplicationCheckBox";
			this.SpecifiedApplicationCheckBox.Size = new System.Drawing.Size(155, 16);
			this.SpecifiedApplicationCheckBox.TabIndex = 0;
			this.SpecifiedApplicationCheckBox.Text = "指定のアプリケーションで開く";
			this.SpecifiedApplicationCheckBox.UseVisualStyleBackColor = true;
			this.SpecifiedApplicationCheckBox.CheckedChanged += new System.EventHandler(this.SpecifiedApplicationCheckBox_CheckedChanged);
			// 
			// AppTextBox
			// 
			this.AppTextBox.Enabled = false;
			this.AppTextBox.Location = new System.Drawing.Point(44, 46);
			this.AppTextBox.Name = "AppTextBox";
			this.AppTextBox.ReadOnly = true;
			this.AppTextBox.Size = new System.Drawing.Size(172, 19);
			this.AppTextBox.TabIndex = 1;
			// 
			// AppSelectButton
			// 
			this.AppSelectButton.Enabled = false;
			this.AppSelectButton.Location = new System.Drawing.Point(222, 44);
			this.AppSelectButton.Name = "AppSelectButton";
			this.AppSelectButton.Size = new System.Drawing.Size(150, 23);
			this.AppSelectButton.TabIndex = 2;
			this.AppSelectButton.Text = "アプリケーション選択 ▼";
			this.AppSelectButton.UseVisualStyleBackColor = true;
			this.AppSelectButton.Click += new System.EventHandler(this.AppSelectButton_Click);
			// 
			// AdministratorCheckBox
			// 
			this.AdministratorCheckBox.AutoSize = true;
			this.AdministratorCheckBox.Location = new System.Drawing.Point(12, 12);
			this.AdministratorCheckBox.Name = "AdministratorCheckBox";
			this.AdministratorCheckBox.Size = new System.Drawing.Size(110, 16);
			this.AdministratorCheckBox.TabIndex = 0;
			this.AdministratorCheckBox.Text = "管理者として実行";
			this.AdministratorCheckBox.UseVisualStyleBackColor = true;
			// 
			// WaitGroupBox
			// 
			this.WaitGroupBox.Controls.Add(this.WaitFinishedRadioButton);
			this.WaitGroupBox.Controls.Add(this.WaitIdlingRadioButton);
			this.WaitGroupBox.Controls.Add(this.WaitNoneRadioButton);
			this.WaitGroupBox.Location = new System.Drawing.Point(12, 175);
			this.WaitGroupBox.Name = "WaitGroupBox";
			this.WaitGroupBox.Size = new System.Drawing.Size(378, 45);
			this.WaitGroupBox.TabIndex = 3;
			this.WaitGroupBox.TabStop = false;
			this.WaitGroupBox.Text = "コマンドの待機設定";
			// 
			// WaitFinishedRadioButton
			// 
			this.WaitFinishedRadioButton.AutoSize = true;
			this.WaitFinishedRadioButton.Location = new System.Drawing.Point(254, 18);
			this.WaitFinishedRadioButton.Name = "WaitFinishedRadioButton";
			this.WaitFinishedRadioButton.Size = new System.Drawing.Size(109, 16);
			this.WaitFinishedRadioButton.TabIndex = 2;
			this.WaitFinishedRadioButton.Text = "終了するまで待機";
			this.WaitFinishedRadioButton.UseVisualStyleBackColor = true;
			// 
			// WaitIdlingRadioButton
			// 
			this.WaitIdlingRadioButton.AutoSize = true;
			this.WaitIdlingRadioButton.Location = new System.Drawing.Point(93, 18);
			this.WaitIdlingRadioButton.Name = "WaitIdlingRadioButton";
			this.WaitIdlingRadioButton.Size = new System.Drawing.Size(155, 16);
			this.WaitIdlingRadioButton.TabIndex = 1;
			this.WaitIdlingRadioButton.Text = "アイドル状態になるまで待機";
			this.WaitIdlingRadioButton.UseVisualStyleBackColor = true;
			// 
			// WaitNoneRadioButton
			// 
			this.WaitNoneRadioButton.AutoSize = true;
			this.WaitNoneRadioButton.Checked = true;
			this.WaitNoneRadioButton.Location = new System.Drawing.Point(11, 18);
			this.WaitNoneRadioButton.Name = "WaitNoneRadioButton";
			this.WaitNoneRadioButton.Size = new System.Drawing.Size(76, 16);
			this.WaitNoneRadioButton.TabIndex = 0;
			this.WaitNoneRadioButton.TabStop = true;
			this.WaitNoneRadioButton.Text = "待機しない";
			this.WaitNoneRadioButton.UseVisualStyleBackColor = true;
			// 
			// OK
			// 
			this.OK.Location = new System.Drawing.Point(234, 226);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 4;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(315, 226);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 5;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// ApplicationGroupBox
			// 
			this.ApplicationGroupBox.Controls.Add(this.AppIconPictureBox);
			this.ApplicationGroupBox.Controls.Add(this.AppTextBox);
			this.ApplicationGroupBox.Controls.Add(this.AppSelectButton);
			this.ApplicationGroupBox.Controls.Add(this.SpecifiedApplicationCheckBox);
			this.ApplicationGroupBox.Location = new System.Drawing.Point(12, 84);
			this.ApplicationGroupBox.Name = "ApplicationGroupBox";
			this.ApplicationGroupBox.Size = new System.Drawing.Size(378, 81);
			this.ApplicationGroupBox.TabIndex = 2;
			this.ApplicationGroupBox.TabStop = false;
			this.ApplicationGroupBox.Text = "アプリケーションの指定";
			// 
			// AppIconPictureBox
			// 
			this.AppIconPictureBox.Enabled = false;
			this.AppIconPictureBox.Location = new System.Drawing.Point(6, 40);
			this.AppIconPictureBox.Name = "AppIconPictureBox";
			this.AppIconPictureBox.Size = new System.Drawing.Size(32, 32);
			this.AppIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.AppIconPictureBox.TabIndex = 18;
			this.AppIconPictureBox.TabStop = false;
			// 
			// AppSelectContextMenuStrip
			// 
			this.AppSelectContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileSelectToolStripMenuItem,
            this.RunningAppToolStripMenuItem});
			this.AppSelectContextMenuStrip.Name = "AppSelectContextMenuStrip";
			this.AppSelectContextMenuStrip.Size = new System.Drawing.Size(230, 48);
			// 
			// FileSelectToolStripMenuItem
			// 
			this.FileSelectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PcToolStripMenuItem,
            this.CommonStartMenuToolStripMenuItem,
            this.StartMenuToolStripMenuItem,
            this.DesktopToolStripMenuItem});
			this.FileSelectToolStripMenuItem.Name = "FileSelectToolStripMenuItem";
			this.FileSelectToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.FileSelectToolStripMenuItem.Text = "ファイル選択(&F)";
			// 
			// PcToolStripMenuItem
			// 
			this.PcToolStripMenuItem.Name = "PcToolStripMenuItem";
			this.PcToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.PcToolStripMenuItem.Text = "PC(&P)";
			this.PcToolStripMenuItem.Click += new System.EventHandler(this.PcToolStripMenuItem_Click);
			// 
			// CommonStartMenuToolStripMenuItem
			// 
			this.CommonStartMenuToolStripMenuItem.Name = "CommonStartMenuToolStripMenuItem";
			this.CommonStartMenuToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.CommonStartMenuToolStripMenuItem.Text = "スタートメニュー(&S)";
			this.CommonStartMenuToolStripMenuItem.Click += new System.EventHandler(this.CommonStartMenuToolStripMenuItem_Click);
			// 
			// StartMenuToolStripMenuItem
			// 
			this.StartMenuToolStripMenuItem.Name = "StartMenuToolStripMenuItem";
			this.StartMenuToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.StartMenuToolStripMenuItem.Text = "ユーザーのスタートメニュー(&U)";
			this.StartMenuToolStripMenuItem.Click += new System.EventHandler(this.StartMenuToolStripMenuItem_Click);
			// 
			// DesktopToolStripMenuItem
			// 
			this.DesktopToolStripMenuItem.Name = "DesktopToolStripMenuItem";
			this.DesktopToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.DesktopToolStripMenuItem.Text = "デスクトップ(&D)";
			this.DesktopToolStripMenuItem.Click += new System.EventHandler(this.DesktopToolStripMenuItem_Click);
			// 
			// RunningAppToolStripMenuItem
			// 
			this.RunningAppToolStripMenuItem.Name = "RunningAppToolStripMenuItem";
			this.RunningAppToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.RunningAppToolStripMenuItem.Text = "現在実行中のアプリケーション(&A)";
			this.RunningAppToolStripMenuItem.Click += new System.EventHandler(this.RunningAppToolStripMenuItem_Click);
			// 
			// OptionEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(402, 261);
			this.Controls.Add(this.ApplicationGroupBox);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.ArgumentsGroupBox);
			this.Controls.Add(this.AdministratorCheckBox);
			this.Controls.Add(this.WaitGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "詳細設定";
			this.ArgumentsGroupBox.ResumeLayout(false);
			this.ArgumentsGroupBox.PerformLayout();
			this.WaitGroupBox.ResumeLayout(false);
			this.WaitGroupBox.PerformLayout();
			this.ApplicationGroupBox.ResumeLayout(false);
			this.ApplicationGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AppIconPictureBox)).EndInit();
			this.AppSelectContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox ArgumentsGroupBox;
		private System.Windows.Forms.TextBox ArgumentsTextBox;
		private System.Windows.Forms.CheckBox SpecifiedApplicationCheckBox;
		private System.Windows.Forms.PictureBox AppIconPictureBox;
		private System.Windows.Forms.TextBox AppTextBox;
		private System.Windows.Forms.Button AppSelectButton;
		private System.Windows.Forms.CheckBox AdministratorCheckBox;
		private System.Windows.Forms.GroupBox WaitGroupBox;
		private System.Windows.Forms.RadioButton WaitFinishedRadioButton;
		private System.Windows.Forms.RadioButton WaitIdlingRadioButton;
		private System.Windows.Forms.RadioButton WaitNoneRadioButton;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.GroupBox ApplicationGroupBox;
		private System.Windows.Forms.ContextMenuStrip AppSelectContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem FileSelectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PcToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CommonStartMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem StartMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DesktopToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RunningAppToolStripMenuItem;
	}
}
