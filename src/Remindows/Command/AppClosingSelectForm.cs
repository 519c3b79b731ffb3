/*
 * Edits one rule for closing applications. Three radio buttons pick the mode: one chosen
 * executable, windows whose title contains given text, or every windowed application; a checkbox
 * adds forced termination. The caller sets the properties before ShowDialog and reads them back
 * after OK. An executable path comes either from an OpenFileDialog opened in a chosen folder or
 * from RunningAppSelectForm, and both go through the ExePath setter, which refreshes the icon and
 * display name. Getters return neutral values for inputs that belong to a mode that is not
 * selected, so only the active mode's values carry meaning.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Remindows.Command
{
    /// <summary>
    /// リマインダーを制御するアプリケーション終了の動作を指定する為のフォームクラス。
    /// </summary>
    public partial class AppClosingSelectForm : Form
    {
        #region イベント

        /// <summary>
        /// SpecifiedRadioButtonの値が変わると発生します。
        /// </summary>
        private void SpecifiedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons in one container uncheck each other and fire CheckedChanged on both
            // sides, so the panel is disabled whenever Contains or All is picked.
            ApplicationPanel.Enabled = SpecifiedRadioButton.Checked;
        }

        /// <summary>
        /// ContainsRadioButtonの値が変わると発生します。
        /// </summary>
        private void ContainsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The title box and store-app checkbox start disabled in the designer, which matches
            // Specified being checked by default.
            WindowTitleTextBox.Enabled = ContainsRadioButton.Checked;
            OnlyStoreAppCheckBox.Enabled = ContainsRadioButton.Checked;
        }


        /// <summary>
        /// AppSelectButtonをクリックすると発生します。
        /// </summary>
        private void AppSelectButton_Click(object sender, EventArgs e)
        {
            // Passing the button's height as the Y offset opens the menu directly under the
            // button's lower-left corner.
            AppSelectContextMenuStrip.Show(AppSelectButton, new Point(0, AppSelectButton.Height));
        }


        /// <summary>
        /// PCをクリックすると発生します。
        /// </summary>
        private void PcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shell path string is passed unchanged as the dialog's starting folder.
            SelectExeFile("::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
        }


        /// <summary>
        /// CommonStartMenuToolStripMenuItemをクリックすると発生します。
        /// </summary>
        private void CommonStartMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectExeFile(FileUtility.CommonStartMenuProgramsFolder);
        }


        /// <summary>
        /// StartMenuToolStripMenuItemをクリックすると発生します。
        /// </summary>
        private void StartMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectExeFile(FileUtility.StartMenuProgramsFolder);
        }


        /// <summary>
        /// DesktopToolStripMenuItemをクリックすると発生します。
        /// </summary>
        private void DesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectExeFile(FileUtility.DesktopFolder);
        }


        /// <summary>
        /// RunningAppToolStripMenuItemをクリックすると発生します。
        /// </summary>
        private void RunningAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one application can be picked here, and the path is taken only on OK, so
            // cancelling keeps the previous path and icon.
            using (RunningAppSelectForm form = new RunningAppSelectForm() { IsMultiSelect = false, CanAppClose = false })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ExePath = form.SelectedAppPath;
                }
            }
        }


        /// <summary>
        /// OKボタンをクリックすると発生します。
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            // Only the active mode's input is checked, and All needs none. Returning without
            // setting DialogResult leaves the dialog open, because the OK button has no
            // DialogResult of its own.
            if (SpecifiedRadioButton.Checked && _ExePath.Length == 0)
            {
                MessageBox.Show("終了するアプリケーションを指定してください", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (ContainsRadioButton.Checked && WindowTitle.Length == 0)
            {
                MessageBox.Show("検索するウィンドウタイトルの文字列を指定してください", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // On a modal form, assigning DialogResult closes it and becomes the ShowDialog return
            // value.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        public AppClosingSelectForm()
        {
            InitializeComponent();
            Icon = Properties.Resources.MainIcon;

            // Version 6.2 is Windows 8; on older systems the checkbox is hidden, but
            // IsOnlyStoreApp still reads its checked state.
            OperatingSystem os = Environment.OSVersion;
            bool isWindows8 = os.Platform == PlatformID.Win32NT && os.Version >= new Version(6, 2);
            OnlyStoreAppCheckBox.Visible = isWindows8;
        }
        #endregion

        #region 内部で使用するメソッド

        /// <summary>
        /// ExePathプロパティに、ファイルパスを設定するメソッド。
        /// </summary>
        private  void SelectExeFile(string iniDir)
        {
            // The filter has a single entry, and FilterIndex counts from 1, so it is preselected.
            using (OpenFileDialog dialog = new OpenFileDialog() { InitialDirectory = iniDir, Filter = "実行ファイル|*.exe;*.bat;*.com;*.cpl;*.cmd;*.hta;*.iqy;*.jar;*.js;*.jse;*.msc;*.msi;*.scr;*.url;*.vbe;*.vbs;*.wsf;*.wsh", FilterIndex = 1 })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExePath = dialog.FileName;
                }
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 選択されているアプリケーション終了の動作を取得します
        /// </summary>
        public AppClosingMode ClosingMode
        {
            get
            {
                // Specified wins over Contains, and All is reported only when neither of the other
                // two is checked.
                return SpecifiedRadioButton.Checked ? AppClosingMode.Specified : ContainsRadioButton.Checked ? AppClosingMode.Contains : AppClosingMode.All;
            }
            set
            {
                // A value outside the three cases matches no branch and leaves the current
                // selection as it is.
                switch (value)
                {
                    case AppClosingMode.Specified :
                        SpecifiedRadioButton.Checked = true;
                        break;

                    case AppClosingMode.Contains:
                        ContainsRadioButton.Checked = true;
                        break;

                    case AppClosingMode.All:
                        AllRadioButton.Checked = true;
                        break;
                }
            }
        }

        private string _ExePath = "";
        /// <summary>
        /// 実行ファイルのパスを取得・設定します。
        /// </summary>
        public string ExePath
        {
            get
            {
                // The stored path is kept while another mode is active, so switching back to
                // Specified restores it.
                return SpecifiedRadioButton.Checked ? _ExePath : "";
            }
            set
            {
                _ExePath = value;
                // The previous icon is disposed before it is replaced; an empty path clears the
                // picture instead of loading an icon.
                AppIconPictureBox.Image?.Dispose();
                AppIconPictureBox.Image = value.Length > 0 ? FileUtility.GetIcon(value)  : null;
                AppTextBox.Text = RmdFile.GetDisplayName(value);
            }
        }

        /// <summary>
        /// 検索するウィンドウタイトルの文字列を取得します。
        /// </summary>
        public string WindowTitle
        {
            get
            {
                return ContainsRadioButton.Checked ? WindowTitleTextBox.Text : "";
            }
            set
            {
                WindowTitleTextBox.Text = value;
            }
        }

        /// <summary>
        /// ストアアプリのみを検索対象にするか否かを取得・設定します
        /// </summary>
        public bool IsOnlyStoreApp
        {
            get
            {
                // When Contains is not selected, this returns true whatever the checkbox shows.
                return ContainsRadioButton.Checked ? OnlyStoreAppCheckBox.Checked : true;
            }
            set
            {
                OnlyStoreAppCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Forced termination is read regardless of the selected mode, unlike the other getters.
        /// </summary>
        public bool IsKill
        {
            get
            {
                return KillCheckBox.Checked;
            }
            set
            {
                KillCheckBox.Checked = value;
            }
        }
        #endregion

    }
}
