namespace Remindows.Command
{
    partial class AppClosingSelectForm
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
            this.AppIconPictureBox = new System.Windows.Forms.PictureBox();
            this.AppTextBox = new System.Windows.Forms.TextBox();
            this.AppSelectButton = new System.Windows.Forms.Button();
            this.SpecifiedRadioButton = new System.Windows.Forms.RadioButton();
            this.AllRadioButton = new System.Windows.Forms.RadioButton();
            this.ApplicationPanel = new System.Windows.Forms.Panel();
            this.KillCheckBox = new System.Windows.Forms.CheckBox();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.AppSelectContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FileSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommonStartMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StartMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RunningAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowTitleTextBox = new System.Windows.Forms.TextBox();
            this.ContainsRadioButton = new System.Windows.Forms.RadioButton();
            this.OnlyStoreAppCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.AppIconPictureBox)).BeginInit();
            this.ApplicationPanel.SuspendLayout();
            this.AppSelectContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // AppIconPictureBox
            // 
            this.AppIconPictureBox.Location = new System.Drawing.Point(1, 1);
            this.AppIconPictureBox.Name = "AppIconPictureBox";
            this.AppIconPictureBox.Size = new System.Drawing.Size(32, 32);
            this.AppIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AppIconPictureBox.TabIndex = 21;
            this.AppIconPictureBox.TabStop = false;
            // 
            // AppTextBox
            // 
            this.AppTextBox.Location = new System.Drawing.Point(39, 7);
            this.AppTextBox.Name = "AppTextBox";
            this.AppTextBox.ReadOnly = true;
            this.AppTextBox.Size = new System.Drawing.Size(172, 19);
            this.AppTextBox.TabIndex = 0;
            // 
            // AppSelectButton
            // 
            this.AppSelectButton.Location = new System.Drawing.Point(217, 5);
            this.AppSelectButton.Name = "AppSelectButton";
            this.AppSelectButton.Size = new System.Drawing.Size(150, 23);
            this.AppSelectButton.TabIndex = 1;
            this.AppSelectButton.Text = "アプリケーション選択 ▼";
            this.AppSelectButton.UseVisualStyleBackColor = true;
            this.AppSelectButton.Click += new System.EventHandler(this.AppSelectButton_Click);
            // 
            // SpecifiedRadioButton
            // 
            this.SpecifiedRadioButton.AutoSize = true;
            this.SpecifiedRadioButton.Checked = true;
            this.SpecifiedRadioButton.Location = new System.Drawing.Point(12, 12);
            this.SpecifiedRadioButton.Name = "SpecifiedRadioButton";
            this.SpecifiedRadioButton.Size = new System.Drawing.Size(178, 16);
            this.SpecifiedRadioButton.TabIndex = 0;
            this.SpecifiedRadioButton.TabStop = true;
            this.SpecifiedRadioButton.Text = "指定のアプリケーションを終了する";
            this.SpecifiedRadioButton.UseVisualStyleBackColor = true;
            this.SpecifiedRadioButton.CheckedChanged += new System.EventHandler(this.SpecifiedRadioButton_CheckedChanged);
            // 
            // AllRadioButton
            // 
            this.AllRadioButton.AutoSize = true;
            this.AllRadioButton.Location = new System.Drawing.Point(12, 138);
            this.AllRadioButton.Name = "AllRadioButton";
            this.AllRadioButton.Size = new System.Drawing.Size(256, 16);
            this.AllRadioButton.TabIndex = 5;
            this.AllRadioButton.Text = "ウィンドウを持つすべてのアプリケーションを終了する";
            this.AllRadioButton.UseVisualStyleBackColor = true;
            // 
            // ApplicationPanel
            // 
            this.ApplicationPanel.Controls.Add(this.AppIconPictureBox);
            this.ApplicationPanel.Controls.Add(this.AppSelectButton);
            this.ApplicationPanel.Controls.Add(this.AppTextBox);
            this.ApplicationPanel.Location = new System.Drawing.Point(12, 34);
            this.ApplicationPanel.Name = "ApplicationPanel";
            this.ApplicationPanel.Size = new System.Drawing.Size(368, 34);
            this.ApplicationPanel.TabIndex = 1;
            // 
            // KillCheckBox
            // 
            this.KillCheckBox.AutoSize = true;
            this.KillCheckBox.Location = new System.Drawing.Point(12, 163);
            this.KillCheckBox.Name = "KillCheckBox";
            this.KillCheckBox.Size = new System.Drawing.Size(112, 16);
            this.KillCheckBox.TabIndex = 6;
            this.KillCheckBox.Text = "強制的に終了する";
            this.KillCheckBox.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(305, 185);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 8;
            this.Cancel.Text = "キャンセル";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(224, 185);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 7;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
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
            // WindowTitleTextBox
            // 
            this.WindowTitleTextBox.Enabled = false;
            this.WindowTitleTextBox.Location = new System.Drawing.Point(12, 105);
            this.WindowTitleTextBox.Name = "WindowTitleTextBox";
            this.WindowTitleTextBox.Size = new System.Drawing.Size(266, 19);
            this.WindowTitleTextBox.TabIndex = 3;
            // 
            // ContainsRadioButton
            // 
            this.ContainsRadioButton.AutoSize = true;
            this.ContainsRadioButton.Location = new System.Drawing.Point(12, 83);
            this.ContainsRadioButton.Name = "ContainsRadioButton";
            this.ContainsRadioButton.Size = new System.Drawing.Size(332, 16);
            this.ContainsRadioButton.TabIndex = 2;
            this.ContainsRadioButton.Text = "ウィンドウタイトルに指定の文字列を含むアプリケーションを終了する";
            this.ContainsRadioButton.UseVisualStyleBackColor = true;
            this.ContainsRadioButton.CheckedChanged += new System.EventHandler(this.ContainsRadioButton_CheckedChanged);
            // 
            // OnlyStoreAppCheckBox
            // 
            this.OnlyStoreAppCheckBox.AutoSize = true;
            this.OnlyStoreAppCheckBox.Enabled = false;
            this.OnlyStoreAppCheckBox.Location = new System.Drawing.Point(284, 107);
            this.OnlyStoreAppCheckBox.Name = "OnlyStoreAppCheckBox";
            this.OnlyStoreAppCheckBox.Size = new System.Drawing.Size(96, 16);
            this.OnlyStoreAppCheckBox.TabIndex = 4;
            this.OnlyStoreAppCheckBox.Text = "ストアアプリのみ";
            this.OnlyStoreAppCheckBox.UseVisualStyleBackColor = true;
            // 
            // AppClosingSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 220);
            this.Controls.Add(this.OnlyStoreAppCheckBox);
            this.Controls.Add(this.WindowTitleTextBox);
            this.Controls.Add(this.ContainsRadioButton);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.KillCheckBox);
            this.Controls.Add(this.ApplicationPanel);
            this.Controls.Add(this.AllRadioButton);
            this.Controls.Add(this.SpecifiedRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppClosingSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アプリの終了設定";
            ((System.ComponentModel.ISupportInitialize)(this.AppIconPictureBox)).EndInit();
            this.ApplicationPanel.ResumeLayout(false);
            this.ApplicationPanel.PerformLayout();
            this.AppSelectContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox AppIconPictureBox;
        private System.Windows.Forms.TextBox AppTextBox;
        private System.Windows.Forms.Button AppSelectButton;
        private System.Windows.Forms.RadioButton SpecifiedRadioButton;
        private System.Windows.Forms.RadioButton AllRadioButton;
        private System.Windows.Forms.Panel ApplicationPanel;
        private System.Windows.Forms.CheckBox KillCheckBox;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.ContextMenuStrip AppSelectContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommonStartMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RunningAppToolStripMenuItem;
        private System.Windows.Forms.TextBox WindowTitleTextBox;
        private System.Windows.Forms.RadioButton ContainsRadioButton;
        private System.Windows.Forms.CheckBox OnlyStoreAppCheckBox;
    }
}
