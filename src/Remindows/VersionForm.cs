using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Remindows.Properties;

namespace Remindows
{
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            InitializeComponent();
            Icon = Resources.MainIcon;

            FileInfo AppInfo = new FileInfo(Application.ExecutablePath);
            AssemblyCopyrightAttribute copyright = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute)) as AssemblyCopyrightAttribute;

            VersionLabel.Text = this.ProductName + " Version " + this.ProductVersion + "\n" + "Last Modified " + AppInfo.LastWriteTime.ToString() + "\n" + copyright.Copyright;
        }

        private void MailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MailTo();
            // The link is marked visited even when starting the process failed, because
            // StartProcess handles the error itself.
            MailLinkLabel.LinkVisited = true;
        }

        private void CommunityLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommunityLink();
            CommunityLinkLabel.LinkVisited = true;
        }

        private void TwitterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TwitterLink();
            TwitterLinkLabel.LinkVisited = true;
        }

        /// <summary>
        /// Process.Start opens the document with its associated application. If that throws for the
        /// PDF, the .docx is tried, and the error message appears only when both attempts fail.
        /// </summary>
        public static void OpenManual()
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "Remindowsマニュアル.pdf"));
            }
            catch
            {
                try
                {
                    Process.Start(Path.Combine(Application.StartupPath, "Remindowsマニュアル.docx"));
                }
                catch
                {
                    MessageBox.Show("マニュアルが存在しないかプロセスを起動できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public static void MailTo()
        {
            StartProcess("mailto:support@mail.example");
        }

        public static void CommunityLink()
        {
            StartProcess("https://com.nicovideo.jp/community/co0000000");
        }

        public static void TwitterLink()
        {
            StartProcess("https://twitter.com/example_author");
        }

        /// <summary>
        /// Passes the string to the shell, which opens it with whatever handles that address type;
        /// a failure is shown to the user and not rethrown.
        /// </summary>
        private static void StartProcess(string str)
        {
            try
            {
                Process.Start(str);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
