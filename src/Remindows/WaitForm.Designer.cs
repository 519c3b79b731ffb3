namespace Remindows
{
	partial class WaitForm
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
			this.MessageLabel = new System.Windows.Forms.Label();
			this.CountLabel = new System.Windows.Forms.Label();
			this.RunningProgressBar = new System.Windows.Forms.ProgressBar();
			this.Cancel = new System.Windows.Forms.Button();
			this.RunningBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// MessageLabel
			// 
			this.MessageLabel.AutoEllipsis = true;
			this.MessageLabel.Location = new System.Drawing.Point(12, 9);
			this.MessageLabel.Name = "MessageLabel";
			this.MessageLabel.Size = new System.Drawing.Size(320, 24);
			this.MessageLabel.TabIndex = 0;
			this.MessageLabel.Text = "実行しています......";
			this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CountLabel
			// 
			this.CountLabel.Location = new System.Drawing.Point(338, 9);
			this.CountLabel.Name = "CountLabel";
			this.CountLabel.Size = new System.Drawing.Size(54, 24);
			this.CountLabel.TabIndex = 1;
			this.CountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RunningProgressBar
			// 
			this.RunningProgressBar.Location = new System.Drawing.Point(12, 36);
			this.RunningProgressBar.Name = "RunningProgressBar";
			this.RunningProgressBar.Size = new System.Drawing.Size(380, 23);
			this.RunningProgressBar.TabIndex = 2;
			// 
			// Cancel
			// 
			this.Cancel.Location = new System.Drawing.Point(317, 65);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 3;
			this.Cancel.Text = "キャンセル";
			this.Cancel.UseVisualStyleBackColor = true;
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// RunningBackgroundWorker
			// 
			this.RunningBackgroundWorker.WorkerReportsProgress = true;
			this.RunningBackgroundWorker.WorkerSupportsCancellation = true;
			this.RunningBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.RunningBackgroundWorker_ProgressChanged);
			this.RunningBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RunningBackgroundWorker_RunWorkerCompleted);
			// 
			// WaitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 100);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.RunningProgressBar);
			this.Controls.Add(this.CountLabel);
			this.Controls.Add(this.MessageLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WaitForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "実行中";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitForm_FormClosing);
			this.Shown += new System.EventHandler(this.WaitForm_Shown);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label MessageLabel;
		private System.Windows.Forms.Label CountLabel;
		private System.Windows.Forms.ProgressBar RunningProgressBar;
		private System.Windows.Forms.Button Cancel;
		public System.ComponentModel.BackgroundWorker RunningBackgroundWorker;
	}
}
