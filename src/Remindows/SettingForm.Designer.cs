using System.ComponentModel;
using System.Windows.Forms;

namespace Remindows
{
	partial class SettingForm
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
			this.OpeningModeGroupBox = new System.Windows.Forms.GroupBox();
			this.EditingModeRadioButton = new System.Windows.Forms.RadioButton();
			this.RunningModeRadioButton = new System.Windows.Forms.RadioButton();
			this.RunningErrorGroupBox = new System.Windows.Forms.GroupBox();
			this.FinishMessageCheckBox = new System.Windows.Forms.CheckBox();
			this.StartMessageCheckBox = new System.Windows.Forms.CheckBox();
			this.ErrorStopCheckBox = new System.Windows.Forms.CheckBox();
			this.AppBackColorGroupBox = new System.Windows.Forms.GroupBox();
			this.ColorSelectButton = new System.Windows.Forms.Button();
			this.AppBackColorPictureBox = new System.Windows.Forms.PictureBox();
			this.Cancel = new System.Windows.Forms.Button();
			this.OK = new System.Windows.Forms.Button();
			this.ShortcutFileGroupBox = new System.Windows.Forms.GroupBox();
			this.ShortcutFileRadioButton = new System.Windows.Forms.RadioButton();
			this.ShortcutLinkRadioButton = new System.Windows.Forms.RadioButton();
			this.OpeningModeGroupBox.SuspendLayout();
			this.RunningErrorGroupBox.SuspendLayout();
			this.AppBackColorGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AppBackColorPictureBox)).BeginInit();
			this.ShortcutFileGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// OpeningModeGroupBox
			// 
			this.OpeningModeGroupBox.Controls.Add(this.EditingModeRadioButton);
			this.OpeningModeGroupBox.Controls.Add(this.RunningModeRadioButton);
			this.OpeningModeGroupBox.Location = new System.Drawing.Point(12, 12);
			this.OpeningModeGroupBox.Name = "OpeningModeGroupBox";
			this.OpeningModeGroupBox.Size = new System.Drawing.Size(175, 65);
			this.OpeningModeGroupBox.TabIndex = 0;
			this.OpeningModeGroupBox.TabStop = false;
			this.OpeningModeGroupBox.Text = "rmdwsファイルを開く時の動作";
			// 
			// EditingModeRadioButton
			// 
			this.EditingModeRadioButton.AutoSize = true;
			this.EditingModeRadioButton.Location = new System.Drawing.Point(11, 40);
			this.EditingModeRadioButton.Name = "EditingModeRadioButton";
			this.EditingModeRadioButton.Size = new System.Drawing.Size(66, 16);
			this.EditingModeRadioButton.TabIndex = 1;
			this.EditingModeRadioButton.Text = "編集する";
			this.EditingModeRadioButton.UseVisualStyleBackColor = true;
			// 
			// RunningModeRadioButton
			// 
			this.RunningModeRadioButton.AutoSize = true;
			this.RunningModeRadioButton.Checked = true;
			this.RunningModeRadioButton.Location = new System.Drawing.Point(11, 18);
			this.RunningModeRadioButton.Name = "RunningModeRadioButton";
			this.RunningModeRadioButton.Size = new System.Drawing.Size(66, 16);
			this.RunningModeRadioButton.TabIndex = 0;
			this.RunningModeRadioButton.TabStop = true;
			this.RunningModeRadioButton.Text = "実行する";
			this.RunningModeRadioButton.UseVisualStyleBackColor = true;
			// 
			// RunningErrorGroupBox
			// 
			this.RunningErrorGroupBox.Controls.Add(this.FinishMessageCheckBox);
			this.RunningErrorGroupBox.Controls.Add(this.StartMessageCheckBox);
			this.RunningErrorGroupBox.Controls.Add(this.ErrorStopCheckBox);
			this.RunningErrorGroupBox.Location = new System.Drawing.Point(193, 12);
			this.RunningErrorGroupBox.Name = "RunningErrorGroupBox";
			this.RunningErrorGroupBox.Size = new System.Drawing.Size(235, 86);
			this.RunningErrorGroupBox.TabIndex = 2;
			this.RunningErrorGroupBox.TabStop = false;
			this.RunningErrorGroupBox.Text = "実行時の動作";
			// 
			// FinishMessageCheckBox
			// 
			this.FinishMessageCheckBox.AutoSize = true;
			this.FinishMessageCheckBox.Location = new System.Drawing.Point(11, 41);
			this.FinishMessageCheckBox.Name = "FinishMessageCheckBox";
			this.FinishMessageCheckBox.Size = new System.Drawing.Size(214, 16);
			this.FinishMessageCheckBox.TabIndex = 1;
			this.FinishMessageCheckBox.Text = "実行終了時に確認メッセージを表示する";
			this.FinishMessageCheckBox.UseVisualStyleBackColor = true;
			// 
			// StartMessageCheckBox
			// 
			this.StartMessageCheckBox.AutoSize = true;
			this.StartMessageCheckBox.Location = new System.Drawing.Point(11, 19);
			this.StartMessageCheckBox.Name = "StartMessageCheckBox";
			this.StartMessageCheckBox.Size = new System.Drawing.Size(214, 16);
			this.StartMessageCheckBox.TabIndex = 0;
			this.StartMessageCheckBox.Text = "実行開始時に確認メッセージを表示する";
			this.StartMessageCheckBox.UseVisualStyleBackColor = true;
			// 
			// ErrorStopCheckBox
			// 
			this.ErrorStopCheckBox.AutoSize = true;
			this.ErrorStopCheckBox.Checked = true;
			this.ErrorStopCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ErrorStopCheckBox.Location = new System.Drawing.Point(11, 63);
			this.ErrorStopCheckBox.Name = "ErrorStopCheckBox";
			this.ErrorStopCheckBox.Size = new System.Drawing.Size(115, 16);
			this.ErrorStopCheckBox.TabIndex = 2;
			this.ErrorStopCheckBox.Text = "エラー時に中断する";
			this.ErrorStopCheckBox.UseVisualStyleBackColor = true;
			// 
			// AppBackColorGroupBox
			// 
			this.AppBackColorGroupBox.Controls.Add(this.ColorSelectButton);
			this.AppBackColorGroupBox.Controls.Add(this.AppBackColorPictureBox);
			this.AppBackColorGroupBox.Location = new System.Drawing.Point(12, 83);
			this.AppBackColorGroupBox.Name = "AppBackColorGroupBox";
			this.AppBackColorGroupBox.Size = new System.Drawing.Size(175, 59);
			this.AppBackColorGroupBox.TabIndex = 1;
			this.AppBackColorGroupBox.TabStop = false;
			this.AppBackColorGroupBox.Text = "ストアアプリアイコンの背景色";
			// 
			// ColorSelectButton
			// 
			this.ColorSelectButton.Location = new System.Drawing.Point(46, 23);
			this.ColorSelectButton.Name = "ColorSelectButton";
			this.ColorSelectButton.Size = new System.Drawing.Size(123, 23);
			this.ColorSelectButton.TabIndex = 0;
			this.ColorSelectButton.Text = "色選択";
			this.ColorSelectButton.UseVisualStyleBackColor = true;
			this.ColorSelectButton.Click += new System.EventHandler(this.ColorSelectButton_Click);
			// 
			// AppBackColorPictureBox
			// 
			this.AppBackColorPictureBox.Location = new System.Drawing.Point(6, 18);
			this.AppBackColorPictureBox.Name = "AppBackColorPictureBox";
			this.AppBackColorPictureBox.Size = new System.Drawing.Size(32, 32);
			this.AppBackColorPictureBox.TabIndex = 3;
			this.AppBackColorPictureBox.TabStop = false;
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(353, 175);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 5;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(272, 175);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 4;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// ShortcutFileGroupBox
			// 
			this.ShortcutFileGroupBox.Controls.Add(this.ShortcutFileRadioButton);
			this.ShortcutFileGroupBox.Controls.Add(this.ShortcutLinkRadioButton);
			this.ShortcutFileGroupBox.Location = new System.Drawing.Point(193, 104);
			this.ShortcutFileGroupBox.Name = "ShortcutFileGroupBox";
			this.ShortcutFileGroupBox.Size = new System.Drawing.Size(235, 63);
			this.ShortcutFileGroupBox.TabIndex = 3;
			this.ShortcutFileGroupBox.TabStop = false;
			this.ShortcutFileGroupBox.Text = "ショートカットファイルの選択";
			// 
			// ShortcutFileRadioButton
			// 
			this.ShortcutFileRadioButton.AutoSize = true;
			this.ShortcutFileRadioButton.Location = new System.Drawing.Point(11, 40);
			this.ShortcutFileRadioButton.Name = "ShortcutFileRadioButton";
			this.ShortcutFileRadioButton.Size = new System.Drawing.Size(148, 16);
			this.ShortcutFileRadioButton.TabIndex = 1;
			this.ShortcutFileRadioButton.Text = "ショートカットファイルを選択";
			this.ShortcutFileRadioButton.UseVisualStyleBackColor = true;
			// 
			// ShortcutLinkRadioButton
			// 
			this.ShortcutLinkRadioButton.AutoSize = true;
			this.ShortcutLinkRadioButton.Checked = true;
			this.ShortcutLinkRadioButton.Location = new System.Drawing.Point(11, 18);
			this.ShortcutLinkRadioButton.Name = "ShortcutLinkRadioButton";
			this.ShortcutLinkRadioButton.Size = new System.Drawing.Size(136, 16);
			this.ShortcutLinkRadioButton.TabIndex = 0;
			this.ShortcutLinkRadioButton.TabStop = true;
			this.ShortcutLinkRadioButton.Text = "リンク先のファイルを選択";
			this.ShortcutLinkRadioButton.UseVisualStyleBackColor = true;
			// 
			// SettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 210);
			this.Controls.Add(this.ShortcutFileGroupBox);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.AppBackColorGroupBox);
			this.Controls.Add(this.RunningErrorGroupBox);
			this.Controls.Add(this.OpeningModeGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "全般設定";
			this.Load += new System.EventHandler(this.SettingForm_Load);
			this.OpeningModeGroupBox.ResumeLayout(false);
			this.OpeningModeGroupBox.PerformLayout();
			this.RunningErrorGroupBox.ResumeLayout(false);
			this.RunningErrorGroupBox.PerformLayout();
			this.AppBackColorGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AppBackColorPictureBox)).EndInit();
			this.ShortcutFileGroupBox.ResumeLayout(false);
			this.ShortcutFileGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private GroupBox OpeningModeGroupBox;
		private RadioButton EditingModeRadioButton;
		private RadioButton RunningModeRadioButton;
		private GroupBox RunningErrorGroupBox;
		private CheckBox ErrorStopCheckBox;
		private GroupBox AppBackColorGroupBox;
		private Button ColorSelectButton;
		private PictureBox AppBackColorPictureBox;
		private Button Cancel;
		private Button OK;
		private CheckBox FinishMessageCheckBox;
		private CheckBox StartMessageCheckBox;
		private GroupBox ShortcutFileGroupBox;
		private RadioButton ShortcutFileRadioButton;
		private RadioButton ShortcutLinkRadioButton;
	}
}
