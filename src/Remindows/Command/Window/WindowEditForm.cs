/*
 * Presents a dialog where the user picks a live window from a combo box, mirrors that window's
 * state, location and size into the controls, and applies each change to the window at once. The
 * public properties then expose the final choices to the caller after OK. Opening the drop-down
 * rebuilds the list from WindowData.GetAllWindowData. Closing it or changing the selection enables
 * the settings and reads the window's current geometry back through PositionGetButton. Radio
 * buttons, numeric fields and template menu items write to the window and then re-read it. The
 * IsUserSetting flag stops controls that are being filled from the window from writing those
 * values straight back.
 */
using Remindows.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Remindows.Command.Window
{
    /// <summary>
    /// ウィンドウ操作画面
    /// </summary>
    public partial class WindowEditForm : Form
    {
        #region プロパティ

        /// <summary>
        /// 選択されたウィンドウ
        /// </summary>
        public WindowData TargetWindow { get { return (WindowData)WindowComboBox.SelectedItem; } }

        /// <summary>
        /// ウィンドウの状態
        /// </summary>
        public FormWindowState RmdWindowState
        {
            get
            {
                // The radio buttons share one group box, so at most one is checked; Normal is the
                // fallback whenever neither Maximized nor Minimized is checked.
                if (MaximizedRadioButton.Checked)
                {
                    return FormWindowState.Maximized;
                }
                else if (MinimizedRadioButton.Checked)
                {
                    return FormWindowState.Minimized;
                }
                else
                {
                    return FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// 表示位置の設定
        /// </summary>
        public bool RmdLocationSetting { get { return LocationCheckBox.Checked; } }

        /// <summary>
        /// ウィンドウサイズの設定
        /// </summary>
        public bool RmdSizeSetting { get { return SizeCheckBox.Checked; } }

        /// <summary>
        /// ウィンドウの表示位置
        /// </summary>
        public Rectangle WindowRect
        {
            get
            {
                // Converts the four decimal fields to int. The Load handler limits every field to
                // the int range, so the casts cannot overflow. Example: X=100, Y=50, width 800,
                // height 600 gives a rectangle whose Right is 900 and Bottom is 650.
                return new Rectangle(
                    (int)LocationXNumericUpDown.Value,
                    (int)LocationYNumericUpDown.Value,
                    (int)WidthNumericUpDown.Value,
                    (int)HeightNumericUpDown.Value);
            }
        }

        /// <summary>
        /// 最前面に表示を表示するか
        /// </summary>
        public bool RmdTop { get { return TopCheckBox.Checked; } }

        /// <summary>
        /// 常に最前面に表示するか
        /// </summary>
        public bool RmdTopMost { get { return TopMostCheckBox.Checked; } }

        /// <summary>
        /// アクティブに設定するか
        /// </summary>
        public bool RmdActivate { get { return ActivateCheckBox.Checked; } }

        #endregion プロパティ

        /// <summary>
        /// ユーザーの操作かどうか
        /// </summary>
        private bool IsUserSetting = true;

        /// <summary>
        /// ウィンドウ操作画面
        /// </summary>
        public WindowEditForm()
        {
            InitializeComponent();
            // The designer code sets no icon, so the form icon is assigned here, after the
            // controls exist.
            Icon = Resources.MainIcon;
        }

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void WindowEditForm_Load(object sender, EventArgs e)
        {
            // A NumericUpDown defaults to the range 0 to 100 and throws
            // ArgumentOutOfRangeException when Value is set outside it. Widening every field to
            // the full int range lets PositionGetButton_Click store negative coordinates, such as
            // those of a monitor left of the primary one, and sizes above 100.
            LocationXNumericUpDown.Maximum = int.MaxValue;
            LocationXNumericUpDown.Minimum = int.MinValue;
            LocationYNumericUpDown.Maximum = int.MaxValue;
            LocationYNumericUpDown.Minimum = int.MinValue;

            WidthNumericUpDown.Maximum = int.MaxValue;
            WidthNumericUpDown.Minimum = int.MinValue;
            HeightNumericUpDown.Maximum = int.MaxValue;
            HeightNumericUpDown.Minimum = int.MinValue;

            // Restores the saved choice. If the saved value is false, this change raises
            // OwnerVisibleCheckBox_CheckedChanged, which hides Owner, so the form must already
            // have an owner when it loads.
            OwnerVisibleCheckBox.Checked = Settings.Default.OwnerVisibleForWindowSetting;
        }

        /// <summary>
        /// 対象ウィンドウの変更時の処理
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void WindowComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The SelectedIndex test must come first. With no selection TargetWindow is null, and
            // the && short-circuit keeps GetHasWindow from being called on it. This handler is
            // also wired to DropDownClosed, so it runs again after every list rebuild.
            var isEnabled = WindowComboBox.SelectedIndex != -1 && TargetWindow.GetHasWindow();
            SettingPanel.Enabled = isEnabled;
            OK.Enabled = isEnabled;
            if (isEnabled)
            {
                // The panel is enabled on the line above first because PerformClick raises Click
                // only when the button can be selected. This call loads the window's current state
                // into the controls, and with IsUserSetting false it writes nothing back.
                PositionGetButton.PerformClick();
                TargetWindow.SetTopWindow();
            }
        }

        /// <summary>
        /// コンボボックスの内容更新
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void WindowComboBox_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt every time it opens, so it always reflects the windows that
            // exist now. BeginUpdate suppresses redrawing until EndUpdate. The current selection
            // is kept before Clear, because Clear discards it.
            WindowComboBox.BeginUpdate();
            var selectWindow = (WindowData)WindowComboBox.SelectedItem;
            WindowComboBox.Items.Clear();
            // Resets the drop-down to the box width before the items are measured; the final width
            // is set after the loop.
            WindowComboBox.DropDownWidth = WindowComboBox.Width;
            var allWindows = WindowData.GetAllWindowData();

            WindowComboBox.Items.AddRange(allWindows);
            var maxWidth = 0;

            // A 1×1 bitmap provides a Graphics object for MeasureString outside any paint event;
            // both are disposed when the block ends.
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                var containsSelectWindow = false;
                foreach (var window in allWindows)
                {
                    var applicationNameLabel = "【" + window.ApplicationName + "】 ";
                    var applicationNameSize = g.MeasureString(applicationNameLabel, WindowComboBox.Font);
                    var titleSize = g.MeasureString(window.Title, WindowComboBox.Font);
                    // Mirrors the layout in WindowComboBox_DrawItem, where the title starts 3 px
                    // after the bracketed name. Example: a label 80 px wide and a title 200 px
                    // wide give an item width of 283.
                    var itemWidth = (int)(applicationNameSize.Width + 3 + titleSize.Width);
                    if (maxWidth < itemWidth)
                    {
                        maxWidth = itemWidth;
                    }
                    // The rebuilt list holds new WindowData objects, so the old selection is found
                    // again by comparing Handle rather than by reference.
                    if (selectWindow != null && selectWindow.Handle == window.Handle)
                    {
                        WindowComboBox.SelectedItem = window;
                        containsSelectWindow = true;
                    }
                }
                if (!containsSelectWindow)
                {
                    // If the previously chosen window is gone, the selection is cleared. The
                    // DropDownClosed handler then disables the panel and the OK button.
                    WindowComboBox.SelectedIndex = -1;
                }
            }
            // Adds room for the vertical scroll bar plus a 5 px margin. Example: maxWidth 283 with
            // a 17 px scroll bar gives a drop-down width of 305.
            WindowComboBox.DropDownWidth = maxWidth + SystemInformation.VerticalScrollBarWidth + 5;
            WindowComboBox.EndUpdate();
        }

        /// <summary>
        /// コンボボックスの描画
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">DrawItemEventArgs</param>
        private void WindowComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // In owner-draw mode DrawItem can arrive with Index -1, for example for an empty edit
            // area; nothing is drawn then.
            if (e.Index != -1 && 0 < WindowComboBox.Items.Count)
            {
                var backBrush = new SolidBrush(e.BackColor);

                // 背景描画
                e.Graphics.FillRectangle(backBrush, e.Bounds);
                backBrush.Dispose();

                var windowTextBrush = new SolidBrush(e.ForeColor);
                // The application name uses the system foreground colour. The title is yellow on
                // the highlighted row and red otherwise.
                var titleTextBrush = new SolidBrush(((e.State & DrawItemState.Selected) == DrawItemState.Selected ? Color.Yellow : Color.Red));
                var item = (WindowData)WindowComboBox.Items[e.Index];
                var applicationNameLabel = "【" + item.ApplicationName + "】";
                var applicationNameSize = e.Graphics.MeasureString(applicationNameLabel, e.Font);
                // The title is placed 3 px to the right of the measured name. This matches the 3
                // px that WindowComboBox_DropDown allows when sizing the list.
                var titleLocation = new Point((int)applicationNameSize.Width + 3, e.Bounds.Top);

                // 文字列の描画
                e.Graphics.DrawString(applicationNameLabel, e.Font, windowTextBrush, e.Bounds.Location);
                e.Graphics.DrawString(item.Title, e.Font, titleTextBrush, titleLocation);

                titleTextBrush.Dispose();
                windowTextBrush.Dispose();
            }
        }

        /// <summary>
        /// 現在のウィンドウサイズを取得
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionGetButton_Click(object sender, EventArgs e)
        {
            // While the flag is false, setting radio buttons and numeric values here does not
            // reach ChangeWindowState or PositionNumericUpDown_ValueChanged. The controls are only
            // refreshed, and nothing is sent back to the window.
            IsUserSetting = false;
            if (TargetWindow.GetHasWindow())
            {
                // Only a normal window has its rectangle read. For a maximized or minimized window
                // the numeric fields keep their earlier values. Checking NormalRadioButton also
                // re-enables PositionPanel through its handler.
                switch (TargetWindow.GetWindowState())
                {
                    case FormWindowState.Normal:
                        NormalRadioButton.Checked = true;

                        var rect = TargetWindow.GetWindowRect();
                        LocationXNumericUpDown.Value = rect.Left;
                        LocationYNumericUpDown.Value = rect.Top;
                        WidthNumericUpDown.Value = rect.Width;
                        HeightNumericUpDown.Value = rect.Height;
                        break;
                    case FormWindowState.Maximized:
                        MaximizedRadioButton.Checked = true;
                        break;
                    case FormWindowState.Minimized:
                        MinimizedRadioButton.Checked = true;
                        break;
                }
            }

            IsUserSetting = true;
        }

        /// <summary>
        /// ウィンドウサイズの変更
        /// </summary>
        /// <param name="state">ウィンドウサイズ</param>
        private void ChangeWindowState(FormWindowState state)
        {
            // Acts only on user changes and only while the target window still exists. Activate
            // then brings this dialog back to the front after the target has changed state.
            if (IsUserSetting && TargetWindow.GetHasWindow())
            {
                TargetWindow.SetWindowState(state);

                // アクティブ化
                Activate();
            }
        }

        /// <summary>
        /// 標準ウィンドウサイズのラジオボタン変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void NormalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so the location and size fields are editable only in
            // the normal state.
            PositionPanel.Enabled = NormalRadioButton.Checked;
            if (NormalRadioButton.Checked)
            {
                ChangeWindowState(FormWindowState.Normal);
            }
        }

        /// <summary>
        /// 最大化のラジオボタン変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void MaximizedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each switch raises CheckedChanged on both the button losing the check and the one
            // gaining it. Acting only on the checked button applies the state once.
            if (MaximizedRadioButton.Checked)
            {
                ChangeWindowState(FormWindowState.Maximized);
            }
        }

        /// <summary>
        /// 最小化のラジオボタン変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void MinimizedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MinimizedRadioButton.Checked)
            {
                ChangeWindowState(FormWindowState.Minimized);
            }
        }

        /// <summary>
        /// テンプレートを開く
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void TemplateButton_Click(object sender, EventArgs e)
        {
            // Opens the template menu just below the button's bottom-left corner.
            TemplateContextMenuStrip.Show(TemplateButton, new Point(0, TemplateButton.Height));
        }

        /// <summary>
        /// 表示位置とサイズのテンプレートをセット
        /// </summary>
        /// <param name="position">表示位置とサイズのテンプレート</param>
        private void SetWindowPosition(WindowPosition position)
        {
            // Selecting Normal first runs ChangeWindowState while IsUserSetting is still true, so
            // the window is restored to normal before the template is applied.
            NormalRadioButton.Checked = true;
            if (TargetWindow.GetHasWindow())
            {
                // Suppressed during the template call and the re-read, so the refreshed numeric
                // values are not written back as if the user had typed them.
                IsUserSetting = false;
                TargetWindow.SetWindowPosition(position);
                PositionGetButton.PerformClick();
                IsUserSetting = true;
            }
        }

        /// <summary>
        /// 左上端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationTopLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopLeft);
        }

        /// <summary>
        /// 中央上端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationTopCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopCenter);
        }

        /// <summary>
        /// 右上端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationTopRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopRight);
        }

        /// <summary>
        /// 左端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.Left);
        }

        /// <summary>
        /// 中央に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.Center);
        }

        /// <summary>
        /// 右端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.Right);
        }

        /// <summary>
        /// 左下端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationBottomLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomLeft);
        }

        /// <summary>
        /// 中央下端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationBottomCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomCenter);
        }

        /// <summary>
        /// 右下端に表示位置をセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void LocationBottomRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomRight);
        }

        /// <summary>
        /// 左半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.LeftHalf);
        }

        /// <summary>
        /// 上半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopHalf);
        }

        /// <summary>
        /// 右半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.RightHalf);
        }

        /// <summary>
        /// 下半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomHalf);
        }

        /// <summary>
        /// 左上半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionTopLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopLeftHalf);
        }

        /// <summary>
        /// 右上半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionTopRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.TopRightHalf);
        }

        /// <summary>
        /// 左下半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionBottomLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomLeftHalf);
        }

        /// <summary>
        /// 右下半分に表示位置とサイズをセット
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionBottomRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetWindowPosition(WindowPosition.BottomRightHalf);
        }

        /// <summary>
        /// 表示位置値の変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void PositionNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (IsUserSetting && TargetWindow.GetHasWindow())
            {
                // Any single field change sends the whole rectangle built from all four fields.
                // The following re-read shows the geometry the window actually took, which can
                // differ from the typed value, and it does not recurse because IsUserSetting is
                // false during it.
                TargetWindow.SetWindowRect(WindowRect, true, true);
                PositionGetButton.PerformClick();
            }
        }

        /// <summary>
        /// 最前面に表示の変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void TopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-topmost option can be used only while bring-to-front is checked.
            // Unchecking bring-to-front leaves TopMostCheckBox's own value and the window
            // unchanged.
            TopMostCheckBox.Enabled = TopCheckBox.Checked;
            if (TargetWindow.GetHasWindow() && TopCheckBox.Checked)
            {
                TargetWindow.SetTopWindow();

                // アクティブ化
                Activate();
            }
        }

        /// <summary>
        /// 最前面に固定の変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void TopMostCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TargetWindow.GetHasWindow())
            {
                // Passes the checkbox value, so unchecking it also calls SetTopMostWindow with
                // false.
                TargetWindow.SetTopMostWindow(TopMostCheckBox.Checked);

                // Sets this dialog's own TopMost again after the target window's topmost state
                // changes, so the dialog stays usable above it.
                TopMost = true;
            }
        }

        /// <summary>
        /// 親ウィンドウの表示変更
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">EventArgs</param>
        private void OwnerVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the owning form immediately; this dereferences Owner, so it needs a
            // non-null owner.
            Owner.Visible = OwnerVisibleCheckBox.Checked;
        }

        /// <summary>
        /// フォームクローズ時の処理
        /// </summary>
        /// <param name="sender">object型 イベント発生元</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void WindowEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the choice back to the application settings, so the next Load restores it.
            Settings.Default.OwnerVisibleForWindowSetting = OwnerVisibleCheckBox.Checked;
        }
    }
}
