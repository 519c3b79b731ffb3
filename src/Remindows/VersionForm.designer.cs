using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Remindows
{
    partial class VersionForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
		{
			this.TwitterLinkLabel = new System.Windows.Forms.LinkLabel();
			this.CommunityLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MailLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OK = new System.Windows.Forms.Button();
			this.TwitterLabel = new System.Windows.Forms.Label();
			this.CommunityLabel = new System.Windows.Forms.Label();
			this.MailLlabel = new System.Windows.Forms.Label();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.ApplicationPictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.ApplicationPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// TwitterLinkLabel
			// 
			this.TwitterLinkLabel.AutoSize = true;
			this.TwitterLinkLabel.Location = new System.Drawing.Point(222, 92);
			this.TwitterLinkLabel.Name = "TwitterLinkLabel";
			this.TwitterLinkLabel.Size = new System.Drawing.Size(89, 12);
			this.TwitterLinkLabel.TabIndex = 7;
			this.TwitterLinkLabel.TabStop = true;
			this.TwitterLinkLabel.Text = "@example_author";
			this.TwitterLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TwitterLinkLabel_LinkClicked);
			// 
			// CommunityLinkLabel
			// 
			this.CommunityLinkLabel.AutoSize = true;
			this.CommunityLinkLabel.Location = new System.Drawing.Point(222, 80);
			this.CommunityLinkLabel.Name = "CommunityLinkLabel";
			this.CommunityLinkLabel.Size = new System.Drawing.Size(248, 12);
			this.CommunityLinkLabel.TabIndex = 5;
			this.CommunityLinkLabel.TabStop = true;
			this.CommunityLinkLabel.Text = "https://com.nicovideo.jp/community/co0000000";
			this.CommunityLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CommunityLinkLabel_LinkClicked);
			// 
			// MailLinkLabel
			// 
			this.MailLinkLabel.AutoSize = true;
			this.MailLinkLabel.Location = new System.Drawing.Point(222, 68);
			this.MailLinkLabel.Name = "MailLinkLabel";
			this.MailLinkLabel.Size = new System.Drawing.Size(171, 12);
			this.MailLinkLabel.TabIndex = 3;
			this.MailLinkLabel.TabStop = true;
			this.MailLinkLabel.Text = "support@mail.example";
			this.MailLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MailLinkLabel_LinkClicked);
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(405, 121);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 0;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// TwitterLabel
			// 
			this.TwitterLabel.AutoSize = true;
			this.TwitterLabel.Location = new System.Drawing.Point(154, 92);
			this.TwitterLabel.Name = "TwitterLabel";
			this.TwitterLabel.Size = new System.Drawing.Size(41, 12);
			this.TwitterLabel.TabIndex = 6;
			this.TwitterLabel.Text = "Twitter";
			// 
			// CommunityLabel
			// 
			this.CommunityLabel.AutoSize = true;
			this.CommunityLabel.Location = new System.Drawing.Point(154, 80);
			this.CommunityLabel.Name = "CommunityLabel";
			this.CommunityLabel.Size = new System.Drawing.Size(62, 12);
			this.CommunityLabel.TabIndex = 4;
			this.CommunityLabel.Text = "Community";
			// 
			// MailLlabel
			// 
			this.MailLlabel.AutoSize = true;
			this.MailLlabel.Location = new System.Drawing.Point(154, 68);
			this.MailLlabel.Name = "MailLlabel";
			this.MailLlabel.Size = new System.Drawing.Size(26, 12);
			this.MailLlabel.TabIndex = 2;
			this.MailLlabel.Text = "Mail";
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new System.Drawing.Point(154, 12);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(44, 12);
			this.VersionLabel.TabIndex = 1;
			this.VersionLabel.Text = "Version";
			// 
			// ApplicationPictureBox
			// 
			this.ApplicationPictureBox.Image = global::Remindows.Properties.Resources.MainIcon_128_128;
			this.ApplicationPictureBox.Location = new System.Drawing.Point(12, 12);
			this.ApplicationPictureBox.Name = "ApplicationPictureBox";
			this.ApplicationPictureBox.Size = new System.Drawing.Size(128, 128);
			this.ApplicationPictureBox.TabIndex = 9;
			this.ApplicationPictureBox.TabStop = false;
			// 
			// VersionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 156);
			this.Controls.Add(this.TwitterLinkLabel);
			this.Controls.Add(this.CommunityLinkLabel);
			this.Controls.Add(this.MailLinkLabel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.TwitterLabel);
			this.Controls.Add(this.CommunityLabel);
			this.Controls.Add(this.MailLlabel);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.ApplicationPictureBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			((System.ComponentModel.ISupportInitialize)(this.ApplicationPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private LinkLabel TwitterLinkLabel;
        private LinkLabel CommunityLinkLabel;
        private LinkLabel MailLinkLabel;
        private Button OK;
        private Label TwitterLabel;
        private Label CommunityLabel;
        private Label MailLlabel;
        private Label VersionLabel;
        private PictureBox ApplicationPictureBox;
    }
}
