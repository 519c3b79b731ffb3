/*
 * Edits and runs an ordered list of commands held in an RmdCommands collection, shown in an
 * owner-drawn list box whose rows are only empty placeholder strings: row i draws Commands[i], and
 * one extra trailing row after the last command draws nothing and serves as the append position.
 * Edit handlers change Commands first and, where the count changes, add or remove placeholder rows
 * so the row count stays Commands.Count + 1, then mark the document unsaved. Selection changes
 * drive ChangeButtonEnabled, which enables each action from the selected index. ConfSave guards
 * new, open, dropping flow files and closing, and the restore bounds are written to Settings when
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Remindows.Command;
using Remindows.Command.StoreApp;
using Remindows.Command.Window;
using Remindows.Properties;

namespace Remindows
{
    /// <summary>
    /// Main editor window; the list box never holds real data, so any code reading a row must go
    /// through Commands using the row index.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The command sequence being edited; it also owns loading, saving and the name shown in
        /// the title bar.
        /// </summary>
        readonly RmdCommands Commands = new RmdCommands();
        /// <summary>
        /// Bounds of the window in its normal state, starting at int.MinValue and updated only
        /// while the window is neither minimized nor maximized, so a maximized close still saves
        /// the restore bounds.
        /// </summary>
        Point NormalizeLocation = new Point(int.MinValue, int.MinValue);
        Size NormalizeSize = new Size(int.MinValue, int.MinValue);
        /// <summary>
        /// Row index whose tooltip is currently shown, or -1 when the pointer is over no command
        /// row; it lets MouseMove rebuild the tooltip only when the hovered row changes.
        /// </summary>
        int MouseOverIndex = -1;
        /// <summary>
        /// True only while a row drag started in FlowListBox_MouseDown is running; it separates
        /// in-list reordering (Move) from external drops (Copy).
        /// </summary>
        bool IsItemDrag;
        bool _IsSaved = true;

        /// <summary>
        /// Valid only when a command row is selected; with the trailing row selected the index
        /// equals Commands.Count, so callers are gated by the enable flags set in
        /// ChangeButtonEnabled.
        /// </summary>
        RmdCommand SelectedCommand
        {
            get { return Commands[FlowListBox.SelectedIndex]; }
        }
        bool IsSaved
        {
            get { return _IsSaved; }
            // Every assignment rebuilds the caption, putting an asterisk before the flow name when
            // unsaved, for example "*name - product" rather than "name - product".
            set
            {
                _IsSaved = value;
                Text = (value ? "" : "*") + Commands.CommandName + " - " + ProductName;
            }
        }

        public MainForm()
        {
            InitializeComponent();

            Icon = Properties.Resources.MainIcon;      //.ico
            // The designer size becomes the minimum, so the window can grow but never shrink below
            // its initial layout.
            MinimumSize = Size;
            var ver = Environment.OSVersion;
            // Store-app commands are offered only on NT version 6.2 or later; otherwise both the
            // menu item and the toolbar button are hidden.
            var isWindows8 = ver.Platform == PlatformID.Win32NT && ver.Version >= new Version(6, 2);
            StoreAppToolStripButton.Visible = isWindows8;
            StoreAppToolStripMenuItem.Visible = isWindows8;
        }

        public MainForm(string filePath) : this()
        {
            // Only Commands is loaded here; the list rows are built later by InitFlowList in the
            // Load event.
            Commands.Load(filePath);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            var pos = Settings.Default.WindowLocation;
            var size = Settings.Default.WindowSize;
            var wr = new Rectangle(pos, size);
            // Saved bounds are applied only if they fit completely inside the working area of some
            // screen, so a window saved on a since-removed monitor keeps its designer position.
            foreach (var screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(wr))
                {
                    Bounds = wr;
                    break;
                }
            }
            if (Settings.Default.IsMaxWindow)
                WindowState = FormWindowState.Maximized;
            
            // Parenting the drop-indicator bar to the list makes its Location list-client
            // coordinates, which FlowListBox_DragOver relies on.
            DragPictureBox.Parent = FlowListBox;
            
            InitFlowList();
        }

        private void MainForm_Move(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                NormalizeLocation = Location;
                NormalizeSize = Size;
            }
        }

        /// <summary>
        /// Enables every action from two facts: whether at least one command exists (more than one
        /// row) and whether the selection is a command row rather than the trailing row.
        /// </summary>
        private void ChangeButtonEnabled()
        {
            var all = FlowListBox.Items.Count;
            var any = all > 1;
            var selIndex = FlowListBox.SelectedIndex;
            // Example with 3 commands: 4 rows, so any is true; selIndex 3 is the trailing row and
            // makes sel false, while 0 to 2 make it true.
            var sel = any && selIndex != all - 1;

            OverwriteToolStripMenuItem.Enabled = any;
            SaveToolStripMenuItem.Enabled = any;

            CopyToolStripMenuItem.Enabled = sel && any;
            CopyToolStripSplitButton.Enabled = CopyToolStripMenuItem.Enabled;
            RightCopyToolStripMenuItem.Enabled = CopyToolStripMenuItem.Enabled;
            SelectingCopyToolStripMenuItem.Enabled = sel;
            AllCopyToolStripMenuItem.Enabled = any;

            // Up needs a command above, so index 0 and the trailing row are excluded; with 4 rows
            // Up works for indices 1 and 2.
            UpToolStripMenuItem.Enabled = 0 < selIndex && selIndex < all - 1;
            UpToolStripButton.Enabled = UpToolStripMenuItem.Enabled;
            // Down needs a command below: with 4 rows only indices 0 and 1 qualify, because index
            // 2 is the last command and index 3 is the trailing row.
            DownToolStripMenuItem.Enabled = selIndex < all - 2;
            DownToolStripButton.Enabled = DownToolStripMenuItem.Enabled;

            DeleteFlowToolStripMenuItem.Enabled = sel;
            DeleteToolStripButton.Enabled = sel;
            RightDeleteToolStripMenuItem.Enabled = sel;

            RunFlowToolStripMenuItem.Enabled = any;
            RunToolStripButton.Enabled = any;
            SelectingRunToolStripMenuItem.Enabled = selIndex != all - 1;
            SelectingRunToolStripButton.Enabled = SelectingRunToolStripMenuItem.Enabled;
            RightSelectingRunToolStripMenuItem.Enabled = SelectingRunToolStripMenuItem.Enabled;

            OptionToolStripMenuItem.Enabled = sel;
            OptionToolStripButton.Enabled = OptionToolStripMenuItem.Enabled;

            // The && short-circuits, so SelectedCommand is read only when a command row is
            // selected; the folder item additionally needs the path to exist on disk.
            RightPathCopyToolStripMenuItem.Enabled = sel && 0 < SelectedCommand.ItemPath.Length;
            RightLinkFolderOpenToolStripMenuItem.Enabled = sel &&
                (File.Exists(SelectedCommand.ItemPath) || Directory.Exists(SelectedCommand.ItemPath));

            SubDescriptionToolStripStatusLabel.Text = (sel ? SelectedCommand.ItemPath : "");
        }

        /// <summary>
        /// Returns true when the caller may discard the current flow: it is already saved, the user
        /// chose No, or the user chose Yes and the save succeeded; Cancel or a failed save returns
        /// false.
        /// </summary>
        bool ConfSave()
        {
            if (!IsSaved)
            {
                switch (MessageBox.Show(Commands.CommandName + " は変更されています。\r\n保存しますか？",
                    Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                {
                    case DialogResult.Yes:
                        if (!Commands.Save(true))
                            return false;
                        break;
                    case DialogResult.No:
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }
        
        private void NewProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfSave())
            {
                Commands.Clear();
                InitFlowList();
            }
        }
        private void NewWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a second instance of the same executable with no arguments, so it opens as an
            // empty editor.
            Process.Start(Application.ExecutablePath);
        }

        /// <summary>
        /// Rebuilds the rows from scratch as Commands.Count + 1 empty strings; with no commands
        /// this is a single trailing row.
        /// </summary>
        void InitFlowList()
        {
            FlowListBox.BeginUpdate();
            FlowListBox.Items.Clear();
            var dummy = Enumerable.Repeat("", Commands.Count + 1).ToArray();
            FlowListBox.Items.AddRange(dummy);
            // Resetting IsSaved also refreshes the caption, which matters after Clear or Load
            // changes the flow name.
            IsSaved = true;
            // Setting the index raises SelectedIndexChanged, which recomputes the enabled state
            // for the new contents.
            FlowListBox.SelectedIndex = 0;
            FlowListBox.EndUpdate();
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ConfSave runs first, so cancelling the unsaved-changes prompt never reaches the open
            // dialog.
            if (ConfSave() && Commands.Load())
            {
                InitFlowList();
            }
        }

        private void OverwriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a successful save clears the unsaved mark; a cancelled or failed save leaves
            // the asterisk in place.
            if (Commands.Save(true))
            {
                IsSaved = true;
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Commands.Save(false))
            {
                IsSaved = true;
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SelectingCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The split button and the shortcut route here as well, so the check limits copying to
            // times when a command row is selected.
            if (SelectingCopyToolStripMenuItem.Enabled)
            {
                RmdClipboard.SetCommand(SelectedCommand);
            }
        }
        private void AllCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RmdClipboard.SetCommand(Commands.ToArray());
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AddListItems ignores a null or empty result, so pasting nothing usable leaves the
            // flow unchanged.
            var cmds = RmdClipboard.GetCommand();
            AddListItems(cmds);
        }


        private void UpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selIndex = FlowListBox.SelectedIndex;
            // Only Commands changes order, since the placeholder rows are identical; moving the
            // selection then redraws both rows of the swapped pair.
            Commands.Swap(selIndex, selIndex - 1);
            FlowListBox.SelectedIndex--;
            IsSaved = false;
        }
        private void DownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selIndex = FlowListBox.SelectedIndex;
            Commands.Swap(selIndex, selIndex + 1);
            FlowListBox.SelectedIndex++;
            IsSaved = false;
        }

        private void DeleteFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlowListBox.BeginUpdate();
            // Rows are interchangeable, so the last row is removed rather than the selected one;
            // the selection is never the trailing row here, so its index survives the removal.
            FlowListBox.Items.RemoveAt(FlowListBox.Items.Count - 1);
            // With 3 commands and row 1 selected, this leaves 3 rows, and row 1 now shows the
            // command that used to be at index 2.
            Commands.RemoveAt(FlowListBox.SelectedIndex);
            // The selected index has not changed, so SelectedIndexChanged will not fire and the
            // enabled state must be refreshed directly.
            ChangeButtonEnabled();
            IsSaved = false;
            FlowListBox.EndUpdate();
        }

        private void FileSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            // Also wired to double-clicking the list; the empty string is passed as the picker's
            // starting location.
            var items = RmdFile.CreateForFileSelect("");
            AddListItems(items);
        }
        private void PcOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same picker as the plain file selection, started at a fixed location string.
            var items = RmdFile.CreateForFileSelect("::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
            AddListItems(items);
        }
        private void StartMenuOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var items = RmdFile.CreateForFileSelect(FileUtility.CommonStartMenuProgramsFolder);
            AddListItems(items);
        }
        private void UserStartMenuOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var items = RmdFile.CreateForFileSelect(FileUtility.StartMenuProgramsFolder);
            AddListItems(items);
        }
        private void DesktopOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var items = RmdFile.CreateForFileSelect(FileUtility.DesktopFolder);
            AddListItems(items);
        }

        private void FolderSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddListItem(RmdFolder.CreateForFolderSelect());
        }
        private void RunningAppSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddListItems(RmdFile.CreateForRunningApp());
        }
        private void StoreAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var items = RmdStoreApp.CreateForStoreApp();
            AddListItems(items);
        }

        private void UrlPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddListItem(RmdUrl.CreateForClipboardUrl());
        }
        private void WindowSettiingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is shown again after the window command is created.
            AddListItem(RmdWindow.Create(this));
            Show();
        }
        private void AppCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddListItem(RmdAppClose.CreateForSetting());
        }

        /// <summary>
        /// A null command means nothing was produced, and it is ignored.
        /// </summary>
        void AddListItem(RmdCommand cmd)
        {
            if (cmd != null)
            {
                AddListItems(new[] { cmd });
            }
        }

        /// <summary>
        /// Inserts the commands in order before the selected row, appends the same number of
        /// placeholder rows, then moves the selection down so it stays on the row that was selected
        /// before.
        /// </summary>
        private void AddListItems(RmdCommand[] cmds)
        {
            if (cmds != null && cmds.Length > 0)
            {
                FlowListBox.BeginUpdate();
                var index = FlowListBox.SelectedIndex;
                foreach (var cmd in cmds)
                {
                    Commands.Insert(index, cmd);
                    index++;
                }
                var dummy = Enumerable.Repeat("",cmds.Length).ToArray();
                FlowListBox.Items.AddRange(dummy);
                // Example: 3 commands, row 1 selected, 2 pasted: they take indices 1 and 2, the
                // rows go from 4 to 6, and the selection moves to 3, where the old command 1 now
                // sits.
                FlowListBox.SelectedIndex += dummy.Length;
                FlowListBox.EndUpdate();
                IsSaved = false;
            }
        }
        
        private void RunFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Commands.Run();
        }
        private void SelectingRunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string errstr;
            // Runs only the selected command; a failure shows the returned message in a stop-icon
            // box.
            if (!SelectedCommand.Run(true, null, out errstr))
            {
                MessageBox.Show(errstr, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After a change the selected command's path may differ, so the path-dependent buttons
            // and the status text are refreshed along with the row drawing.
            if (SelectedCommand.EditOption())
            {
                IsSaved = false;
                ChangeButtonEnabled();
                FlowListBox.Refresh();
            }
        }

        private void GeneralSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new SettingForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Drawing reads Settings, such as the store-app icon background color, so the
                    // list is repainted after OK.
                    FlowListBox.Refresh();
                }
            }
        }

        private void RmdwsFileSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegEdit.SetRmdwsSetting();
        }
        private void RightPathCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enabled only when the selected command's path is non-empty.
            Clipboard.SetText(SelectedCommand.ItemPath);
        }

        private void RightLinkFolderOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enabled only when that path names an existing file or folder.
            FileUtility.OpenFolder(SelectedCommand.ItemPath);
        }

        private void ManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm.OpenManual();
        }
        private void MailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm.MailTo();
        }
        private void CommunityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm.CommunityLink();
        }

        private void TwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm.TwitterLink();
        }

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new VersionForm())
            {
                form.ShowDialog();
            }
        }

        private void FlowListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeButtonEnabled();
        }
        private void FlowListBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip text is replaced only when the pointer moves onto a different command
            // row; switching Active off and on makes the new text take effect at once.
            var index = FlowListBox.IndexFromPoint(e.Location);
            if (index != MouseOverIndex && index != -1 && index != FlowListBox.Items.Count - 1)
            {
                RmdToolTip.Active = false;
                MouseOverIndex = index;
                RmdToolTip.SetToolTip(FlowListBox, Commands[MouseOverIndex].Details);
                RmdToolTip.Active = true;
            }
            else if (index == -1 || index == FlowListBox.Items.Count - 1)
            {
                RmdToolTip.Active = false;
                MouseOverIndex = -1;
            }
        }
        private void FlowListBox_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the index makes the tooltip rebuild when the pointer comes back, even over
            // the same row.
            MouseOverIndex = -1;
        }

        private void FlowListBox_Resize(object sender, EventArgs e)
        {
            // Rows are drawn to the list's width, so a resize repaints them all.
            FlowListBox.Refresh();
        }

        private void FlowListBox_MouseDown(object sender, MouseEventArgs e)
        {
            bool isNotRunFlow = FlowListBox.SelectedIndex != FlowListBox.Items.Count - 1;
            // A drag starts only with the left button, at least two commands and a command row
            // selected, because there is nothing to reorder otherwise.
            if (e.Button == MouseButtons.Left && FlowListBox.Items.Count > 2 && isNotRunFlow)
            {
                ChangeButtonEnabled();
                IsItemDrag = true;
                FlowListBox.AllowDrop = true;
                // DoDragDrop blocks until the drag finishes, so the lines after it always run,
                // whether the drop landed, was cancelled or ended outside the list.
                FlowListBox.DoDragDrop(FlowListBox.SelectedItem, DragDropEffects.Move);
                // リストの外で終わったドラッグや取り消したドラッグの後始末
                IsItemDrag = false;
                DragPictureBox.Hide();
            }
        }

        private void FlowListBox_MouseUp(object sender, MouseEventArgs e)
        {
            IsItemDrag = false;
        }

        private void FlowListBox_DragEnter(object sender, DragEventArgs e)
        {
            // Moves of rows inside the list show Move; anything dragged in from outside shows Copy
            // and falls through to the file-drop handling.
            if (IsItemDrag)
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.Copy;
        }
        private void FlowListBox_DragOver(object sender, DragEventArgs e)
        {
            if (!IsItemDrag)
                return;

            Point sp = FlowListBox.PointToClient(new Point(e.X, e.Y));
            int mouseIndex = FlowListBox.IndexFromPoint(sp);
            int selIndex = FlowListBox.SelectedIndex;

            // リストの末尾の余白にドラッグしたとき
            if (mouseIndex == FlowListBox.Items.Count - 1)
            {
                mouseIndex = mouseIndex - 1;
            }

            if (selIndex != mouseIndex)
            {
                // The bar position is relative to the first visible row: with ItemHeight 40, top
                // row 2, target 4 and selection 1, pos is 2×40 + 40 = 120, giving a 2-pixel bar at
                // y 119 below the target.
                int topIdx = FlowListBox.IndexFromPoint(new Point(0, 0));
                int itemHeight = FlowListBox.ItemHeight;
                int pos = (mouseIndex - topIdx) * itemHeight;
                // Moving down puts the bar under the target row; moving up puts it above, matching
                // where Commands.Move will place the item.
                if (selIndex < mouseIndex)
                    pos += itemHeight;
                DragPictureBox.Location = new Point(0, pos-1);
                DragPictureBox.Size = new Size(FlowListBox.Width, 2);
                DragPictureBox.Show();
            }
            else
            {
                DragPictureBox.Hide();
            }
        }

        private void FlowListBox_DragDrop(object sender, DragEventArgs e)
        {
            if (IsItemDrag)
            {
                Point sp = FlowListBox.PointToClient(new Point(e.X, e.Y));
                int mouseIndex = FlowListBox.IndexFromPoint(sp);
                int selIndex = FlowListBox.SelectedIndex;

                // リストの末尾の余白にドラッグしたとき
                if (mouseIndex == FlowListBox.Items.Count - 1)
                {
                    mouseIndex = mouseIndex - 1;
                }

                // NoMatches is checked here because the point may fall outside every row.
                if (selIndex != mouseIndex && mouseIndex != ListBox.NoMatches)
                {
                    FlowListBox.BeginUpdate();
                    // Only Commands is reordered; the selection follows the moved command to its
                    // new index.
                    Commands.Move(selIndex, mouseIndex);
                    FlowListBox.SelectedIndex = mouseIndex;
                    FlowListBox.EndUpdate();
                    IsSaved = false;
                }
                DragPictureBox.Hide();
                IsItemDrag = false;
            }
            else
            {
                // External drops are passed to the form's own drag-drop handling, so files dropped
                // on the list behave as if dropped on the window.
                OnDragDrop(e);
            }
        }

        private void FlowListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted for every row, including the trailing row, which then
            // stops with no icon or text.
            e.DrawBackground();
            if (e.Index == -1 || e.Index == Commands.Count)
                return;

            var cmd = Commands[e.Index];
            // A 36-pixel square icon cell 2 pixels from the top-left of the 40-pixel row; store
            // apps get it filled with the configured background color.
            var prc = new Rectangle(2, e.Bounds.Top + 2, 36, 36);

            if (cmd is RmdStoreApp)
            {
                var backbrush = new SolidBrush(Settings.Default.StoreAppIconBackColor);
                e.Graphics.FillRectangle(backbrush, prc);
                backbrush.Dispose();
            }

            //画像描画
            prc.X += 2; prc.Y += 2;
            // The image is drawn 2 pixels inside the cell, 32 by 32, and the Error resource is
            // used when the command has no icon.
            prc.Width -= 4; prc.Height -= 4;
            var image = cmd.GetIconImage();
            e.Graphics.DrawImage(image ?? Resources.Error, prc);

            //文字列描画
            var textBrush = new SolidBrush((e.State & DrawItemState.Selected) != DrawItemState.Selected ? FlowListBox.ForeColor : e.ForeColor);
            string title = cmd.Description;
            var sz = e.Graphics.MeasureString(title, e.Font);
            var x = prc.Right + 7;
            // Centers the text vertically: for a 12-pixel-high string in a 40-pixel row, y is the
            // row top plus (40 − 12 + 1) / 2 = 14, and x is 4 + 32 + 7 = 43.
            var y = e.Bounds.Y + (FlowListBox.ItemHeight - (int)(sz.Height) + 1) / 2;
            e.Graphics.DrawString(title, e.Font, textBrush, x, y);
            textBrush.Dispose();

            //フォーカス枠
            e.DrawFocusRectangle();
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted on the form; any other data shows no drop effect.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop)
                ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (files != null)
            {
                // If any dropped path lacks the .rmdws ending, which EndsWith compares by case,
                // all paths, including any flow files among them, are added as file commands; only
                // an all-flow-file drop replaces the current flow.
                if (Array.Exists(files, file=>!file.EndsWith(".rmdws")))
                {
                    var cmds = RmdFile.CreateForPaths(files);
                    AddListItems(cmds);
                }
                else if (ConfSave() && Commands.Load(files))
                {
                    InitFlowList();
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever the unsaved-changes prompt is cancelled or the save
            // fails.
            e.Cancel = !ConfSave();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.IsMaxWindow = (WindowState == FormWindowState.Maximized);
            // The normal-state bounds are saved rather than the current ones, so a maximized
            // window reopens at its restore size and the IsMaxWindow flag maximizes it again.
            Settings.Default.WindowLocation = NormalizeLocation;
            Settings.Default.WindowSize = NormalizeSize;
            Settings.Default.Save();
        }

        private IContainer components;
        /// <summary>
        /// Holds only empty-string placeholders, one per command plus the trailing row; content
        /// comes from Commands in FlowListBox_DrawItem.
        /// </summary>
        private ListBox FlowListBox;
        private MenuStrip RmdMenuStrip;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem EditToolStripMenuItem;
        private ToolStripMenuItem RunToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private Label FlowLabel;
        private ToolStripMenuItem NewProjectToolStripMenuItem;
        private ToolStripMenuItem NewWindowToolStripMenuItem;
        private ToolStripMenuItem OpenToolStripMenuItem;
        private ToolStripMenuItem OverwriteToolStripMenuItem;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripSeparator FileToolStripSeparator1;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private ToolStripMenuItem UpToolStripMenuItem;
        private ToolStripMenuItem DownToolStripMenuItem;
        private ToolStripSeparator EditToolStripSeparator1;
        private ToolStripMenuItem FileSelectToolStripMenuItem;
        private ToolStripMenuItem DeleteFlowToolStripMenuItem;
        private ToolStripMenuItem CopyToolStripMenuItem;
        private ToolStripMenuItem PasteToolStripMenuItem;
        private ToolStripMenuItem RunFlowToolStripMenuItem;
        private ToolStripMenuItem ManualToolStripMenuItem;
        private ToolStripMenuItem ContactToolStripMenuItem;
        private ToolStripMenuItem VersionToolStripMenuItem;
        private ToolStripMenuItem MailToolStripMenuItem;
        private ToolStripMenuItem CommunityToolStripMenuItem;
        private ToolStripMenuItem TwitterToolStripMenuItem;
        private ToolStripMenuItem GeneralSettingToolStripMenuItem;
        private ToolStrip StandardToolStrip;
        private ToolStripButton NewProjectToolStripButton;
        private ToolStripButton NewWindowToolStripButton;
        private ToolStripButton OpenToolStripButton;
        private ToolStripButton OverwriteToolStripButton;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripButton OptionToolStripButton;
        private ToolStripButton DeleteToolStripButton;
        private ToolStripButton UpToolStripButton;
        private ToolStripButton DownToolStripButton;
        private ToolStripSeparator ToolStripSeparator3;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripButton SelectingRunToolStripButton;
        private ToolStripButton RunToolStripButton;
        private ToolStripMenuItem SelectingRunToolStripMenuItem;
        private ToolStripSplitButton FileSelectToolStripSplitButton;
        private ContextMenuStrip FileSelectContextMenuStrip;
        private ToolStripMenuItem OptionToolStripMenuItem;
        private StatusStrip RmdStatusStrip;
        private ToolStripStatusLabel SubDescriptionToolStripStatusLabel;
        private ToolStripMenuItem FolderSelectToolStripMenuItem;
        private ToolStripMenuItem StoreAppToolStripMenuItem;
        private ToolStripButton FolderSelectToolStripButton;
        private ToolStripButton StoreAppToolStripButton;
        private ToolStripButton UrlPasteToolStripButton;
        private ToolStripButton RunningAppToolStripButton;
        private ToolStripMenuItem UrlPasteToolStripMenuItem;
        private ToolStripMenuItem WindowSettingToolStripMenuItem;
        private ToolStripSeparator EditToolStripSeparator2;
        private ToolStripMenuItem PcToolStripMenuItem;
        private ToolStripMenuItem CommonStartMenuToolStripMenuItem;
        private ToolStripMenuItem StartMenuToolStripMenuItem;
        private ToolStripMenuItem DesktopToolStripMenuItem;
        private ToolStripMenuItem RunningAppToolStripMenuItem;
        private ToolStripButton WindowSettingToolStripButton;
        private ToolStripSeparator ToolStripSeparator4;
        private ToolStripSeparator ToolStripSeparator5;
        /// <summary>
        /// Updated from FlowListBox_MouseMove with the hovered command's details.
        /// </summary>
        private ToolTip RmdToolTip;
        private ToolStripSeparator SettingToolStripSeparator;
        private ToolStripMenuItem RmdwsFileSettingToolStripMenuItem;
        private ContextMenuStrip CopyContextMenuStrip;
        private ToolStripMenuItem SelectingCopyToolStripMenuItem;
        private ToolStripMenuItem AllCopyToolStripMenuItem;
        private ToolStripSplitButton CopyToolStripSplitButton;
        private ToolStripButton PasteToolStripButton;
        private ToolStrip CommandToolStrip;
        private ContextMenuStrip RightClickContextMenuStrip;
        private ToolStripMenuItem RightCopyToolStripMenuItem;
        private ToolStripMenuItem RightPasteToolStripMenuItem;
        private ToolStripMenuItem RightDeleteToolStripMenuItem;
        private ToolStripSeparator RightMenuToolStripSeparator1;
        private ToolStripMenuItem RightSelectingRunToolStripMenuItem;
        private ToolStripSeparator RightMenuToolStripSeparator2;
        private ToolStripMenuItem RightPathCopyToolStripMenuItem;
        private ToolStripMenuItem RightLinkFolderOpenToolStripMenuItem;
        private ToolStripButton AppCloseToolStripButton;
        private ToolStripMenuItem AppCloseToolStripMenuItem;
        private ToolStripMenuItem コマンドCToolStripMenuItem;
        /// <summary>
        /// Thin black bar shown over the list during a row drag to mark the drop position; it is
        /// hidden by default.
        /// </summary>
        private PictureBox DragPictureBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, toolbars and context menus, many items of which share one handler, so
        /// a menu entry, its toolbar button and its context-menu entry run the same code. The list
        /// is owner-drawn with 40-pixel rows and accepts drops, double-clicking it opens file
        /// selection, and the form's Resize event is wired to MainForm_Move so the normal-state
        /// bounds also follow resizing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            FlowListBox = new ListBox();
            RightClickContextMenuStrip = new ContextMenuStrip(components);
            RightCopyToolStripMenuItem = new ToolStripMenuItem();
            CopyContextMenuStrip = new ContextMenuStrip(components);
            SelectingCopyToolStripMenuItem = new ToolStripMenuItem();
            AllCopyToolStripMenuItem = new ToolStripMenuItem();
            RightPasteToolStripMenuItem = new ToolStripMenuItem();
            RightDeleteToolStripMenuItem = new ToolStripMenuItem();
            RightMenuToolStripSeparator1 = new ToolStripSeparator();
            RightSelectingRunToolStripMenuItem = new ToolStripMenuItem();
            RightMenuToolStripSeparator2 = new ToolStripSeparator();
            RightPathCopyToolStripMenuItem = new ToolStripMenuItem();
            RightLinkFolderOpenToolStripMenuItem = new ToolStripMenuItem();
            CopyToolStripMenuItem = new ToolStripMenuItem();
            CopyToolStripSplitButton = new ToolStripSplitButton();
            RmdMenuStrip = new MenuStrip();
            FileToolStripMenuItem = new ToolStripMenuItem();
            NewProjectToolStripMenuItem = new ToolStripMenuItem();
            NewWindowToolStripMenuItem = new ToolStripMenuItem();
            OpenToolStripMenuItem = new ToolStripMenuItem();
            OverwriteToolStripMenuItem = new ToolStripMenuItem();
            SaveToolStripMenuItem = new ToolStripMenuItem();
            FileToolStripSeparator1 = new ToolStripSeparator();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            EditToolStripMenuItem = new ToolStripMenuItem();
            PasteToolStripMenuItem = new ToolStripMenuItem();
            EditToolStripSeparator1 = new ToolStripSeparator();
            UpToolStripMenuItem = new ToolStripMenuItem();
            DownToolStripMenuItem = new ToolStripMenuItem();
            EditToolStripSeparator2 = new ToolStripSeparator();
            DeleteFlowToolStripMenuItem = new ToolStripMenuItem();
            コマンドCToolStripMenuItem = new ToolStripMenuItem();
            FileSelectToolStripMenuItem = new ToolStripMenuItem();
            FileSelectContextMenuStrip = new ContextMenuStrip(components);
            PcToolStripMenuItem = new ToolStripMenuItem();
            CommonStartMenuToolStripMenuItem = new ToolStripMenuItem();
            StartMenuToolStripMenuItem = new ToolStripMenuItem();
            DesktopToolStripMenuItem = new ToolStripMenuItem();
            FolderSelectToolStripMenuItem = new ToolStripMenuItem();
            RunningAppToolStripMenuItem = new ToolStripMenuItem();
            StoreAppToolStripMenuItem = new ToolStripMenuItem();
            UrlPasteToolStripMenuItem = new ToolStripMenuItem();
            WindowSettingToolStripMenuItem = new ToolStripMenuItem();
            AppCloseToolStripMenuItem = new ToolStripMenuItem();
            RunToolStripMenuItem = new ToolStripMenuItem();
            RunFlowToolStripMenuItem = new ToolStripMenuItem();
            SelectingRunToolStripMenuItem = new ToolStripMenuItem();
            SettingToolStripMenuItem = new ToolStripMenuItem();
            OptionToolStripMenuItem = new ToolStripMenuItem();
            GeneralSettingToolStripMenuItem = new ToolStripMenuItem();
            SettingToolStripSeparator = new ToolStripSeparator();
            RmdwsFileSettingToolStripMenuItem = new ToolStripMenuItem();
            HelpToolStripMenuItem = new ToolStripMenuItem();
            ManualToolStripMenuItem = new ToolStripMenuItem();
            ContactToolStripMenuItem = new ToolStripMenuItem();
            MailToolStripMenuItem = new ToolStripMenuItem();
            CommunityToolStripMenuItem = new ToolStripMenuItem();
            TwitterToolStripMenuItem = new ToolStripMenuItem();
            VersionToolStripMenuItem = new ToolStripMenuItem();
            FileSelectToolStripSplitButton = new ToolStripSplitButton();
            FlowLabel = new Label();
            StandardToolStrip = new ToolStrip();
            NewProjectToolStripButton = new ToolStripButton();
            NewWindowToolStripButton = new ToolStripButton();
            OpenToolStripButton = new ToolStripButton();
            OverwriteToolStripButton = new ToolStripButton();
            ToolStripSeparator1 = new ToolStripSeparator();
            PasteToolStripButton = new ToolStripButton();
            ToolStripSeparator2 = new ToolStripSeparator();
            UpToolStripButton = new ToolStripButton();
            DownToolStripButton = new ToolStripButton();
            ToolStripSeparator3 = new ToolStripSeparator();
            DeleteToolStripButton = new ToolStripButton();
            FolderSelectToolStripButton = new ToolStripButton();
            RunningAppToolStripButton = new ToolStripButton();
            StoreAppToolStripButton = new ToolStripButton();
            UrlPasteToolStripButton = new ToolStripButton();
            WindowSettingToolStripButton = new ToolStripButton();
            ToolStripSeparator4 = new ToolStripSeparator();
            OptionToolStripButton = new ToolStripButton();
            ToolStripSeparator5 = new ToolStripSeparator();
            RunToolStripButton = new ToolStripButton();
            SelectingRunToolStripButton = new ToolStripButton();
            RmdStatusStrip = new StatusStrip();
            SubDescriptionToolStripStatusLabel = new ToolStripStatusLabel();
            RmdToolTip = new ToolTip(components);
            CommandToolStrip = new ToolStrip();
            AppCloseToolStripButton = new ToolStripButton();
            DragPictureBox = new PictureBox();
            RightClickContextMenuStrip.SuspendLayout();
            CopyContextMenuStrip.SuspendLayout();
            RmdMenuStrip.SuspendLayout();
            FileSelectContextMenuStrip.SuspendLayout();
            StandardToolStrip.SuspendLayout();
            RmdStatusStrip.SuspendLayout();
            CommandToolStrip.SuspendLayout();
            ((ISupportInitialize)DragPictureBox).BeginInit();
            SuspendLayout();
            // 
            // FlowListBox
            // 
            FlowListBox.AllowDrop = true;
            FlowListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FlowListBox.ContextMenuStrip = RightClickContextMenuStrip;
            FlowListBox.DrawMode = DrawMode.OwnerDrawVariable;
            FlowListBox.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FlowListBox.FormattingEnabled = true;
            FlowListBox.ItemHeight = 40;
            FlowListBox.Location = new Point(12, 112);
            FlowListBox.Name = "FlowListBox";
            FlowListBox.Size = new Size(446, 178);
            FlowListBox.TabIndex = 4;
            FlowListBox.DrawItem += FlowListBox_DrawItem;
            FlowListBox.SelectedIndexChanged += FlowListBox_SelectedIndexChanged;
            FlowListBox.DragDrop += FlowListBox_DragDrop;
            FlowListBox.DragEnter += FlowListBox_DragEnter;
            FlowListBox.DragOver += FlowListBox_DragOver;
            FlowListBox.DoubleClick += FileSelectToolStripSplitButton_ButtonClick;
            FlowListBox.MouseDown += FlowListBox_MouseDown;
            FlowListBox.MouseLeave += FlowListBox_MouseLeave;
            FlowListBox.MouseMove += FlowListBox_MouseMove;
            FlowListBox.MouseUp += FlowListBox_MouseUp;
            FlowListBox.Resize += FlowListBox_Resize;
            // 
            // RightClickContextMenuStrip
            // 
            RightClickContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                RightCopyToolStripMenuItem,
                RightPasteToolStripMenuItem,
                RightDeleteToolStripMenuItem,
                RightMenuToolStripSeparator1,
                RightSelectingRunToolStripMenuItem,
                RightMenuToolStripSeparator2,
                RightPathCopyToolStripMenuItem,
                RightLinkFolderOpenToolStripMenuItem});
            RightClickContextMenuStrip.Name = "RightClickContextMenuStrip";
            RightClickContextMenuStrip.Size = new Size(228, 148);
            // 
            // RightCopyToolStripMenuItem
            // 
            RightCopyToolStripMenuItem.DropDown = CopyContextMenuStrip;
            RightCopyToolStripMenuItem.Image = Resources.Copy;
            RightCopyToolStripMenuItem.Name = "RightCopyToolStripMenuItem";
            RightCopyToolStripMenuItem.Size = new Size(227, 22);
            RightCopyToolStripMenuItem.Text = "コピー(&C)";
            // 
            // CopyContextMenuStrip
            // 
            CopyContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                SelectingCopyToolStripMenuItem,
                AllCopyToolStripMenuItem});
            CopyContextMenuStrip.Name = "CopyContextMenuStrip";
            CopyContextMenuStrip.OwnerItem = CopyToolStripSplitButton;
            CopyContextMenuStrip.Size = new Size(199, 48);
            // 
            // SelectingCopyToolStripMenuItem
            // 
            SelectingCopyToolStripMenuItem.Name = "SelectingCopyToolStripMenuItem";
            SelectingCopyToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            SelectingCopyToolStripMenuItem.Size = new Size(198, 22);
            SelectingCopyToolStripMenuItem.Text = "選択行をコピー(&S)";
            SelectingCopyToolStripMenuItem.Click += SelectingCopyToolStripMenuItem_Click;
            // 
            // AllCopyToolStripMenuItem
            // 
            AllCopyToolStripMenuItem.Name = "AllCopyToolStripMenuItem";
            AllCopyToolStripMenuItem.Size = new Size(198, 22);
            AllCopyToolStripMenuItem.Text = "すべてコピー(&A)";
            AllCopyToolStripMenuItem.Click += AllCopyToolStripMenuItem_Click;
            // 
            // RightPasteToolStripMenuItem
            // 
            RightPasteToolStripMenuItem.Image = Resources.Paste;
            RightPasteToolStripMenuItem.Name = "RightPasteToolStripMenuItem";
            RightPasteToolStripMenuItem.Size = new Size(227, 22);
            RightPasteToolStripMenuItem.Text = "貼り付け(&P)";
            RightPasteToolStripMenuItem.Click += PasteToolStripMenuItem_Click;
            // 
            // RightDeleteToolStripMenuItem
            // 
            RightDeleteToolStripMenuItem.Image = Resources.Delete;
            RightDeleteToolStripMenuItem.Name = "RightDeleteToolStripMenuItem";
            RightDeleteToolStripMenuItem.Size = new Size(227, 22);
            RightDeleteToolStripMenuItem.Text = "削除(&D)";
            RightDeleteToolStripMenuItem.Click += DeleteFlowToolStripMenuItem_Click;
            // 
            // RightMenuToolStripSeparator1
            // 
            RightMenuToolStripSeparator1.Name = "RightMenuToolStripSeparator1";
            RightMenuToolStripSeparator1.Size = new Size(224, 6);
            // 
            // RightSelectingRunToolStripMenuItem
            // 
            RightSelectingRunToolStripMenuItem.Image = Resources.SelectingRun;
            RightSelectingRunToolStripMenuItem.Name = "RightSelectingRunToolStripMenuItem";
            RightSelectingRunToolStripMenuItem.Size = new Size(227, 22);
            RightSelectingRunToolStripMenuItem.Text = "選択行の実行(&S)";
            RightSelectingRunToolStripMenuItem.Click += SelectingRunToolStripMenuItem_Click;
            // 
            // RightMenuToolStripSeparator2
            // 
            RightMenuToolStripSeparator2.Name = "RightMenuToolStripSeparator2";
            RightMenuToolStripSeparator2.Size = new Size(224, 6);
            // 
            // RightPathCopyToolStripMenuItem
            // 
            RightPathCopyToolStripMenuItem.Name = "RightPathCopyToolStripMenuItem";
            RightPathCopyToolStripMenuItem.Size = new Size(227, 22);
            RightPathCopyToolStripMenuItem.Text = "パスのコピー(&L)";
            RightPathCopyToolStripMenuItem.Click += RightPathCopyToolStripMenuItem_Click;
            // 
            // RightLinkFolderOpenToolStripMenuItem
            // 
            RightLinkFolderOpenToolStripMenuItem.Name = "RightLinkFolderOpenToolStripMenuItem";
            RightLinkFolderOpenToolStripMenuItem.Size = new Size(227, 22);
            RightLinkFolderOpenToolStripMenuItem.Text = "ファイル/フォルダの場所を開く(&O)";
            RightLinkFolderOpenToolStripMenuItem.Click += RightLinkFolderOpenToolStripMenuItem_Click;
            // 
            // CopyToolStripMenuItem
            // 
            CopyToolStripMenuItem.DropDown = CopyContextMenuStrip;
            CopyToolStripMenuItem.Image = Resources.Copy;
            CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            CopyToolStripMenuItem.Size = new Size(170, 22);
            CopyToolStripMenuItem.Text = "コピー(&C)";
            // 
            // CopyToolStripSplitButton
            // 
            CopyToolStripSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            CopyToolStripSplitButton.DropDown = CopyContextMenuStrip;
            CopyToolStripSplitButton.Image = Resources.Copy;
            CopyToolStripSplitButton.ImageTransparentColor = Color.Magenta;
            CopyToolStripSplitButton.Name = "CopyToolStripSplitButton";
            CopyToolStripSplitButton.Size = new Size(40, 28);
            CopyToolStripSplitButton.ToolTipText = "コピー";
            CopyToolStripSplitButton.ButtonClick += SelectingCopyToolStripMenuItem_Click;
            // 
            // RmdMenuStrip
            // 
            RmdMenuStrip.BackColor = SystemColors.Control;
            RmdMenuStrip.Items.AddRange(new ToolStripItem[] {
                FileToolStripMenuItem,
                EditToolStripMenuItem,
                コマンドCToolStripMenuItem,
                RunToolStripMenuItem,
                SettingToolStripMenuItem,
                HelpToolStripMenuItem});
            RmdMenuStrip.Location = new Point(0, 0);
            RmdMenuStrip.Name = "RmdMenuStrip";
            RmdMenuStrip.Size = new Size(470, 24);
            RmdMenuStrip.TabIndex = 0;
            RmdMenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                NewProjectToolStripMenuItem,
                NewWindowToolStripMenuItem,
                OpenToolStripMenuItem,
                OverwriteToolStripMenuItem,
                SaveToolStripMenuItem,
                FileToolStripSeparator1,
                ExitToolStripMenuItem});
            FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            FileToolStripMenuItem.Size = new Size(67, 20);
            FileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // NewProjectToolStripMenuItem
            // 
            NewProjectToolStripMenuItem.Image = Resources.NewProject;
            NewProjectToolStripMenuItem.Name = "NewProjectToolStripMenuItem";
            NewProjectToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            NewProjectToolStripMenuItem.Size = new Size(221, 22);
            NewProjectToolStripMenuItem.Text = "新規作成(&N)";
            NewProjectToolStripMenuItem.Click += NewProjectToolStripMenuItem_Click;
            // 
            // NewWindowToolStripMenuItem
            // 
            NewWindowToolStripMenuItem.Image = Resources.NewWindow;
            NewWindowToolStripMenuItem.Name = "NewWindowToolStripMenuItem";
            NewWindowToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.W;
            NewWindowToolStripMenuItem.Size = new Size(221, 22);
            NewWindowToolStripMenuItem.Text = "新規ウィンドウ(&W)";
            NewWindowToolStripMenuItem.Click += NewWindowToolStripMenuItem_Click;
            // 
            // OpenToolStripMenuItem
            // 
            OpenToolStripMenuItem.Image = Resources.Open;
            OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            OpenToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            OpenToolStripMenuItem.Size = new Size(221, 22);
            OpenToolStripMenuItem.Text = "開く(&O)";
            OpenToolStripMenuItem.Click += OpenToolStripMenuItem_Click;
            // 
            // OverwriteToolStripMenuItem
            // 
            OverwriteToolStripMenuItem.Image = Resources.Overwrite;
            OverwriteToolStripMenuItem.Name = "OverwriteToolStripMenuItem";
            OverwriteToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            OverwriteToolStripMenuItem.Size = new Size(221, 22);
            OverwriteToolStripMenuItem.Text = "上書き保存(&S)";
            OverwriteToolStripMenuItem.Click += OverwriteToolStripMenuItem_Click;
            // 
            // SaveToolStripMenuItem
            // 
            SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            SaveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            SaveToolStripMenuItem.Size = new Size(221, 22);
            SaveToolStripMenuItem.Text = "名前を付けて保存(&A)";
            SaveToolStripMenuItem.Click += SaveToolStripMenuItem_Click;
            // 
            // FileToolStripSeparator1
            // 
            FileToolStripSeparator1.Name = "FileToolStripSeparator1";
            FileToolStripSeparator1.Size = new Size(218, 6);
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            ExitToolStripMenuItem.Size = new Size(221, 22);
            ExitToolStripMenuItem.Text = "終了(&X)";
            ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            // 
            // EditToolStripMenuItem
            // 
            EditToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                CopyToolStripMenuItem,
                PasteToolStripMenuItem,
                EditToolStripSeparator1,
                UpToolStripMenuItem,
                DownToolStripMenuItem,
                EditToolStripSeparator2,
                DeleteFlowToolStripMenuItem});
            EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            EditToolStripMenuItem.Size = new Size(57, 20);
            EditToolStripMenuItem.Text = "編集(&E)";
            // 
            // PasteToolStripMenuItem
            // 
            PasteToolStripMenuItem.Image = Resources.Paste;
            PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            PasteToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            PasteToolStripMenuItem.Size = new Size(170, 22);
            PasteToolStripMenuItem.Text = "貼り付け(&P)";
            PasteToolStripMenuItem.Click += PasteToolStripMenuItem_Click;
            // 
            // EditToolStripSeparator1
            // 
            EditToolStripSeparator1.Name = "EditToolStripSeparator1";
            EditToolStripSeparator1.Size = new Size(167, 6);
            // 
            // UpToolStripMenuItem
            // 
            UpToolStripMenuItem.Image = Resources.UpArrow;
            UpToolStripMenuItem.Name = "UpToolStripMenuItem";
            UpToolStripMenuItem.Size = new Size(170, 22);
            UpToolStripMenuItem.Text = "1つ上へ移動(&U)";
            UpToolStripMenuItem.Click += UpToolStripMenuItem_Click;
            // 
            // DownToolStripMenuItem
            // 
            DownToolStripMenuItem.Image = Resources.DownArrow;
            DownToolStripMenuItem.Name = "DownToolStripMenuItem";
            DownToolStripMenuItem.Size = new Size(170, 22);
            DownToolStripMenuItem.Text = "1つ下へ移動(&D)";
            DownToolStripMenuItem.Click += DownToolStripMenuItem_Click;
            // 
            // EditToolStripSeparator2
            // 
            EditToolStripSeparator2.Name = "EditToolStripSeparator2";
            EditToolStripSeparator2.Size = new Size(167, 6);
            // 
            // DeleteFlowToolStripMenuItem
            // 
            DeleteFlowToolStripMenuItem.Image = Resources.Delete;
            DeleteFlowToolStripMenuItem.Name = "DeleteFlowToolStripMenuItem";
            DeleteFlowToolStripMenuItem.ShortcutKeys = Keys.Delete;
            DeleteFlowToolStripMenuItem.Size = new Size(170, 22);
            DeleteFlowToolStripMenuItem.Text = "削除(&R)";
            DeleteFlowToolStripMenuItem.Click += DeleteFlowToolStripMenuItem_Click;
            // 
            // コマンドCToolStripMenuItem
            // 
            コマンドCToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                FileSelectToolStripMenuItem,
                FolderSelectToolStripMenuItem,
                RunningAppToolStripMenuItem,
                StoreAppToolStripMenuItem,
                UrlPasteToolStripMenuItem,
                WindowSettingToolStripMenuItem,
                AppCloseToolStripMenuItem});
            コマンドCToolStripMenuItem.Name = "コマンドCToolStripMenuItem";
            コマンドCToolStripMenuItem.Size = new Size(68, 20);
            コマンドCToolStripMenuItem.Text = "コマンド(&C)";
            // 
            // FileSelectToolStripMenuItem
            // 
            FileSelectToolStripMenuItem.DropDown = FileSelectContextMenuStrip;
            FileSelectToolStripMenuItem.Image = Resources.FileSelect;
            FileSelectToolStripMenuItem.Name = "FileSelectToolStripMenuItem";
            FileSelectToolStripMenuItem.Size = new Size(229, 22);
            FileSelectToolStripMenuItem.Text = "ファイル選択(&F)";
            // 
            // FileSelectContextMenuStrip
            // 
            FileSelectContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                PcToolStripMenuItem,
                CommonStartMenuToolStripMenuItem,
                StartMenuToolStripMenuItem,
                DesktopToolStripMenuItem});
            FileSelectContextMenuStrip.Name = "AddItemContextMenuStrip";
            FileSelectContextMenuStrip.OwnerItem = FileSelectToolStripSplitButton;
            FileSelectContextMenuStrip.Size = new Size(204, 92);
            // 
            // PcToolStripMenuItem
            // 
            PcToolStripMenuItem.Name = "PcToolStripMenuItem";
            PcToolStripMenuItem.Size = new Size(203, 22);
            PcToolStripMenuItem.Text = "PC(&P)";
            PcToolStripMenuItem.Click += PcOpenToolStripMenuItem_Click;
            // 
            // CommonStartMenuToolStripMenuItem
            // 
            CommonStartMenuToolStripMenuItem.Name = "CommonStartMenuToolStripMenuItem";
            CommonStartMenuToolStripMenuItem.Size = new Size(203, 22);
            CommonStartMenuToolStripMenuItem.Text = "スタートメニュー(&S)";
            CommonStartMenuToolStripMenuItem.Click += StartMenuOpenToolStripMenuItem_Click;
            // 
            // StartMenuToolStripMenuItem
            // 
            StartMenuToolStripMenuItem.Name = "StartMenuToolStripMenuItem";
            StartMenuToolStripMenuItem.Size = new Size(203, 22);
            StartMenuToolStripMenuItem.Text = "ユーザーのスタートメニュー(&U)";
            StartMenuToolStripMenuItem.Click += UserStartMenuOpenToolStripMenuItem_Click;
            // 
            // DesktopToolStripMenuItem
            // 
            DesktopToolStripMenuItem.Name = "DesktopToolStripMenuItem";
            DesktopToolStripMenuItem.Size = new Size(203, 22);
            DesktopToolStripMenuItem.Text = "デスクトップ(&D)";
            DesktopToolStripMenuItem.Click += DesktopOpenToolStripMenuItem_Click;
            // 
            // FolderSelectToolStripMenuItem
            // 
            FolderSelectToolStripMenuItem.Image = Resources.FolderSelect;
            FolderSelectToolStripMenuItem.Name = "FolderSelectToolStripMenuItem";
            FolderSelectToolStripMenuItem.Size = new Size(229, 22);
            FolderSelectToolStripMenuItem.Text = "フォルダ選択(&E)";
            FolderSelectToolStripMenuItem.Click += FolderSelectToolStripMenuItem_Click;
            // 
            // RunningAppToolStripMenuItem
            // 
            RunningAppToolStripMenuItem.Image = Resources.Running;
            RunningAppToolStripMenuItem.Name = "RunningAppToolStripMenuItem";
            RunningAppToolStripMenuItem.Size = new Size(229, 22);
            RunningAppToolStripMenuItem.Text = "現在実行中のアプリケーション(&A)";
            RunningAppToolStripMenuItem.Click += RunningAppSelectToolStripMenuItem_Click;
            // 
            // StoreAppToolStripMenuItem
            // 
            StoreAppToolStripMenuItem.Image = Resources.StoreApp;
            StoreAppToolStripMenuItem.Name = "StoreAppToolStripMenuItem";
            StoreAppToolStripMenuItem.Size = new Size(229, 22);
            StoreAppToolStripMenuItem.Text = "ストアアプリ(&S)";
            StoreAppToolStripMenuItem.Click += StoreAppToolStripMenuItem_Click;
            // 
            // UrlPasteToolStripMenuItem
            // 
            UrlPasteToolStripMenuItem.Image = Resources.Url;
            UrlPasteToolStripMenuItem.Name = "UrlPasteToolStripMenuItem";
            UrlPasteToolStripMenuItem.Size = new Size(229, 22);
            UrlPasteToolStripMenuItem.Text = "クリップボードのURLを貼り付け(&L)";
            UrlPasteToolStripMenuItem.Click += UrlPasteToolStripMenuItem_Click;
            // 
            // WindowSettingToolStripMenuItem
            // 
            WindowSettingToolStripMenuItem.Image = Resources.WindowSetting;
            WindowSettingToolStripMenuItem.Name = "WindowSettingToolStripMenuItem";
            WindowSettingToolStripMenuItem.Size = new Size(229, 22);
            WindowSettingToolStripMenuItem.Text = "ウィンドウ操作(&W)";
            WindowSettingToolStripMenuItem.Click += WindowSettiingToolStripMenuItem_Click;
            // 
            // AppCloseToolStripMenuItem
            // 
            AppCloseToolStripMenuItem.Image = Resources.AppClose;
            AppCloseToolStripMenuItem.Name = "AppCloseToolStripMenuItem";
            AppCloseToolStripMenuItem.Size = new Size(229, 22);
            AppCloseToolStripMenuItem.Text = "アプリの終了(&X)";
            AppCloseToolStripMenuItem.Click += AppCloseToolStripMenuItem_Click;
            // 
            // RunToolStripMenuItem
            // 
            RunToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                RunFlowToolStripMenuItem,
                SelectingRunToolStripMenuItem});
            RunToolStripMenuItem.Name = "RunToolStripMenuItem";
            RunToolStripMenuItem.Size = new Size(58, 20);
            RunToolStripMenuItem.Text = "実行(&R)";
            // 
            // RunFlowToolStripMenuItem
            // 
            RunFlowToolStripMenuItem.Image = Resources.Run;
            RunFlowToolStripMenuItem.Name = "RunFlowToolStripMenuItem";
            RunFlowToolStripMenuItem.Size = new Size(169, 22);
            RunFlowToolStripMenuItem.Text = "実行(&R)";
            RunFlowToolStripMenuItem.Click += RunFlowToolStripMenuItem_Click;
            // 
            // SelectingRunToolStripMenuItem
            // 
            SelectingRunToolStripMenuItem.Image = Resources.SelectingRun;
            SelectingRunToolStripMenuItem.Name = "SelectingRunToolStripMenuItem";
            SelectingRunToolStripMenuItem.Size = new Size(169, 22);
            SelectingRunToolStripMenuItem.Text = "選択行のみ実行(&S)";
            SelectingRunToolStripMenuItem.Click += SelectingRunToolStripMenuItem_Click;
            // 
            // SettingToolStripMenuItem
            // 
            SettingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                OptionToolStripMenuItem,
                GeneralSettingToolStripMenuItem,
                SettingToolStripSeparator,
                RmdwsFileSettingToolStripMenuItem});
            SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            SettingToolStripMenuItem.Size = new Size(57, 20);
            SettingToolStripMenuItem.Text = "設定(&S)";
            // 
            // OptionToolStripMenuItem
            // 
            OptionToolStripMenuItem.Image = Resources.Setting;
            OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            OptionToolStripMenuItem.Size = new Size(326, 22);
            OptionToolStripMenuItem.Text = "選択行の詳細設定(&O)";
            OptionToolStripMenuItem.Click += OptionToolStripMenuItem_Click;
            // 
            // GeneralSettingToolStripMenuItem
            // 
            GeneralSettingToolStripMenuItem.Name = "GeneralSettingToolStripMenuItem";
            GeneralSettingToolStripMenuItem.Size = new Size(326, 22);
            GeneralSettingToolStripMenuItem.Text = "全般設定(S)";
            GeneralSettingToolStripMenuItem.Click += GeneralSettingToolStripMenuItem_Click;
            // 
            // SettingToolStripSeparator
            // 
            SettingToolStripSeparator.Name = "SettingToolStripSeparator";
            SettingToolStripSeparator.Size = new Size(323, 6);
            // 
            // RmdwsFileSettingToolStripMenuItem
            // 
            RmdwsFileSettingToolStripMenuItem.Name = "RmdwsFileSettingToolStripMenuItem";
            RmdwsFileSettingToolStripMenuItem.Size = new Size(326, 22);
            RmdwsFileSettingToolStripMenuItem.Text = "rmdwsファイルをRemindowsで開くように設定する(&R)";
            RmdwsFileSettingToolStripMenuItem.Click += RmdwsFileSettingToolStripMenuItem_Click;
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                ManualToolStripMenuItem,
                ContactToolStripMenuItem,
                VersionToolStripMenuItem});
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new Size(65, 20);
            HelpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ManualToolStripMenuItem
            // 
            ManualToolStripMenuItem.Name = "ManualToolStripMenuItem";
            ManualToolStripMenuItem.Size = new Size(158, 22);
            ManualToolStripMenuItem.Text = "マニュアル(&M)";
            ManualToolStripMenuItem.Click += ManualToolStripMenuItem_Click;
            // 
            // ContactToolStripMenuItem
            // 
            ContactToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                MailToolStripMenuItem,
                CommunityToolStripMenuItem,
                TwitterToolStripMenuItem});
            ContactToolStripMenuItem.Name = "ContactToolStripMenuItem";
            ContactToolStripMenuItem.Size = new Size(158, 22);
            ContactToolStripMenuItem.Text = "連絡先(&C)";
            // 
            // MailToolStripMenuItem
            // 
            MailToolStripMenuItem.Name = "MailToolStripMenuItem";
            MailToolStripMenuItem.Size = new Size(137, 22);
            MailToolStripMenuItem.Text = "メール(&M)";
            MailToolStripMenuItem.Click += MailToolStripMenuItem_Click;
            // 
            // CommunityToolStripMenuItem
            // 
            CommunityToolStripMenuItem.Name = "CommunityToolStripMenuItem";
            CommunityToolStripMenuItem.Size = new Size(137, 22);
            CommunityToolStripMenuItem.Text = "コミュニティ(&C)";
            CommunityToolStripMenuItem.Click += CommunityToolStripMenuItem_Click;
            // 
            // TwitterToolStripMenuItem
            // 
            TwitterToolStripMenuItem.Name = "TwitterToolStripMenuItem";
            TwitterToolStripMenuItem.Size = new Size(137, 22);
            TwitterToolStripMenuItem.Text = "Twitter(&T)";
            TwitterToolStripMenuItem.Click += TwitterToolStripMenuItem_Click;
            // 
            // VersionToolStripMenuItem
            // 
            VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            VersionToolStripMenuItem.Size = new Size(158, 22);
            VersionToolStripMenuItem.Text = "バージョン情報(&A)";
            VersionToolStripMenuItem.Click += VersionToolStripMenuItem_Click;
            // 
            // FileSelectToolStripSplitButton
            // 
            FileSelectToolStripSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            FileSelectToolStripSplitButton.DropDown = FileSelectContextMenuStrip;
            FileSelectToolStripSplitButton.Image = Resources.FileSelect;
            FileSelectToolStripSplitButton.ImageTransparentColor = Color.Magenta;
            FileSelectToolStripSplitButton.Name = "FileSelectToolStripSplitButton";
            FileSelectToolStripSplitButton.Size = new Size(40, 28);
            FileSelectToolStripSplitButton.ToolTipText = "ファイル選択";
            FileSelectToolStripSplitButton.ButtonClick += FileSelectToolStripSplitButton_ButtonClick;
            // 
            // FlowLabel
            // 
            FlowLabel.AutoSize = true;
            FlowLabel.Location = new Point(12, 93);
            FlowLabel.Name = "FlowLabel";
            FlowLabel.Size = new Size(56, 12);
            FlowLabel.TabIndex = 3;
            FlowLabel.Text = "実行フロー";
            // 
            // StandardToolStrip
            // 
            StandardToolStrip.BackColor = SystemColors.Control;
            StandardToolStrip.ImageScalingSize = new Size(24, 24);
            StandardToolStrip.Items.AddRange(new ToolStripItem[] {
                NewProjectToolStripButton,
                NewWindowToolStripButton,
                OpenToolStripButton,
                OverwriteToolStripButton,
                ToolStripSeparator1,
                CopyToolStripSplitButton,
                PasteToolStripButton,
                ToolStripSeparator2,
                UpToolStripButton,
                DownToolStripButton,
                ToolStripSeparator3,
                DeleteToolStripButton});
            StandardToolStrip.Location = new Point(0, 24);
            StandardToolStrip.Name = "StandardToolStrip";
            StandardToolStrip.Size = new Size(470, 31);
            StandardToolStrip.TabIndex = 1;
            // 
            // NewProjectToolStripButton
            // 
            NewProjectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            NewProjectToolStripButton.Image = Resources.NewProject;
            NewProjectToolStripButton.ImageTransparentColor = Color.Magenta;
            NewProjectToolStripButton.Name = "NewProjectToolStripButton";
            NewProjectToolStripButton.Size = new Size(28, 28);
            NewProjectToolStripButton.ToolTipText = "新規作成";
            NewProjectToolStripButton.Click += NewProjectToolStripMenuItem_Click;
            // 
            // NewWindowToolStripButton
            // 
            NewWindowToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            NewWindowToolStripButton.Image = Resources.NewWindow;
            NewWindowToolStripButton.ImageTransparentColor = Color.Magenta;
            NewWindowToolStripButton.Name = "NewWindowToolStripButton";
            NewWindowToolStripButton.Size = new Size(28, 28);
            NewWindowToolStripButton.ToolTipText = "新規ウィンドウ";
            NewWindowToolStripButton.Click += NewWindowToolStripMenuItem_Click;
            // 
            // OpenToolStripButton
            // 
            OpenToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            OpenToolStripButton.Image = Resources.Open;
            OpenToolStripButton.ImageTransparentColor = Color.Magenta;
            OpenToolStripButton.Name = "OpenToolStripButton";
            OpenToolStripButton.Size = new Size(28, 28);
            OpenToolStripButton.ToolTipText = "開く";
            OpenToolStripButton.Click += OpenToolStripMenuItem_Click;
            // 
            // OverwriteToolStripButton
            // 
            OverwriteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            OverwriteToolStripButton.Image = Resources.Overwrite;
            OverwriteToolStripButton.ImageTransparentColor = Color.Magenta;
            OverwriteToolStripButton.Name = "OverwriteToolStripButton";
            OverwriteToolStripButton.Size = new Size(28, 28);
            OverwriteToolStripButton.ToolTipText = "上書き保存";
            OverwriteToolStripButton.Click += OverwriteToolStripMenuItem_Click;
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(6, 31);
            // 
            // PasteToolStripButton
            // 
            PasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PasteToolStripButton.Image = Resources.Paste;
            PasteToolStripButton.ImageTransparentColor = Color.Magenta;
            PasteToolStripButton.Name = "PasteToolStripButton";
            PasteToolStripButton.Size = new Size(28, 28);
            PasteToolStripButton.ToolTipText = "貼り付け";
            PasteToolStripButton.Click += PasteToolStripMenuItem_Click;
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(6, 31);
            // 
            // UpToolStripButton
            // 
            UpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            UpToolStripButton.Image = Resources.UpArrow;
            UpToolStripButton.ImageTransparentColor = Color.Magenta;
            UpToolStripButton.Name = "UpToolStripButton";
            UpToolStripButton.Size = new Size(28, 28);
            UpToolStripButton.ToolTipText = "1つ上へ移動";
            UpToolStripButton.Click += UpToolStripMenuItem_Click;
            // 
            // DownToolStripButton
            // 
            DownToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            DownToolStripButton.Image = Resources.DownArrow;
            DownToolStripButton.ImageTransparentColor = Color.Magenta;
            DownToolStripButton.Name = "DownToolStripButton";
            DownToolStripButton.Size = new Size(28, 28);
            DownToolStripButton.ToolTipText = "1つ下へ移動";
            DownToolStripButton.Click += DownToolStripMenuItem_Click;
            // 
            // ToolStripSeparator3
            // 
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new Size(6, 31);
            // 
            // DeleteToolStripButton
            // 
            DeleteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            DeleteToolStripButton.Image = Resources.Delete;
            DeleteToolStripButton.ImageTransparentColor = Color.Magenta;
            DeleteToolStripButton.Name = "DeleteToolStripButton";
            DeleteToolStripButton.Size = new Size(28, 28);
            DeleteToolStripButton.ToolTipText = "削除";
            DeleteToolStripButton.Click += DeleteFlowToolStripMenuItem_Click;
            // 
            // FolderSelectToolStripButton
            // 
            FolderSelectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            FolderSelectToolStripButton.Image = Resources.FolderSelect;
            FolderSelectToolStripButton.ImageTransparentColor = Color.Magenta;
            FolderSelectToolStripButton.Name = "FolderSelectToolStripButton";
            FolderSelectToolStripButton.Size = new Size(28, 28);
            FolderSelectToolStripButton.ToolTipText = "フォルダ選択";
            FolderSelectToolStripButton.Click += FolderSelectToolStripMenuItem_Click;
            // 
            // RunningAppToolStripButton
            // 
            RunningAppToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            RunningAppToolStripButton.Image = Resources.Running;
            RunningAppToolStripButton.ImageTransparentColor = Color.Magenta;
            RunningAppToolStripButton.Name = "RunningAppToolStripButton";
            RunningAppToolStripButton.Size = new Size(28, 28);
            RunningAppToolStripButton.ToolTipText = "現在実行中のアプリケーション";
            RunningAppToolStripButton.Click += RunningAppSelectToolStripMenuItem_Click;
            // 
            // StoreAppToolStripButton
            // 
            StoreAppToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            StoreAppToolStripButton.Image = Resources.StoreApp;
            StoreAppToolStripButton.ImageTransparentColor = Color.Magenta;
            StoreAppToolStripButton.Name = "StoreAppToolStripButton";
            StoreAppToolStripButton.Size = new Size(28, 28);
            StoreAppToolStripButton.ToolTipText = "ストアアプリ";
            StoreAppToolStripButton.Click += StoreAppToolStripMenuItem_Click;
            // 
            // UrlPasteToolStripButton
            // 
            UrlPasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            UrlPasteToolStripButton.Image = Resources.Url;
            UrlPasteToolStripButton.ImageTransparentColor = Color.Magenta;
            UrlPasteToolStripButton.Name = "UrlPasteToolStripButton";
            UrlPasteToolStripButton.Size = new Size(28, 28);
            UrlPasteToolStripButton.ToolTipText = "クリップボードのURLを貼り付け";
            UrlPasteToolStripButton.Click += UrlPasteToolStripMenuItem_Click;
            // 
            // WindowSettingToolStripButton
            // 
            WindowSettingToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WindowSettingToolStripButton.Image = Resources.WindowSetting;
            WindowSettingToolStripButton.ImageTransparentColor = Color.Magenta;
            WindowSettingToolStripButton.Name = "WindowSettingToolStripButton";
            WindowSettingToolStripButton.Size = new Size(28, 28);
            WindowSettingToolStripButton.ToolTipText = "ウィンドウ操作";
            WindowSettingToolStripButton.Click += WindowSettiingToolStripMenuItem_Click;
            // 
            // ToolStripSeparator4
            // 
            ToolStripSeparator4.Name = "ToolStripSeparator4";
            ToolStripSeparator4.Size = new Size(6, 31);
            // 
            // OptionToolStripButton
            // 
            OptionToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            OptionToolStripButton.Image = Resources.Setting;
            OptionToolStripButton.ImageTransparentColor = Color.Magenta;
            OptionToolStripButton.Name = "OptionToolStripButton";
            OptionToolStripButton.Size = new Size(28, 28);
            OptionToolStripButton.ToolTipText = "選択行の詳細設定";
            OptionToolStripButton.Click += OptionToolStripMenuItem_Click;
            // 
            // ToolStripSeparator5
            // 
            ToolStripSeparator5.Name = "ToolStripSeparator5";
            ToolStripSeparator5.Size = new Size(6, 31);
            // 
            // RunToolStripButton
            // 
            RunToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            RunToolStripButton.Image = Resources.Run;
            RunToolStripButton.ImageTransparentColor = Color.Magenta;
            RunToolStripButton.Name = "RunToolStripButton";
            RunToolStripButton.Size = new Size(28, 28);
            RunToolStripButton.ToolTipText = "実行";
            RunToolStripButton.Click += RunFlowToolStripMenuItem_Click;
            // 
            // SelectingRunToolStripButton
            // 
            SelectingRunToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            SelectingRunToolStripButton.Image = Resources.SelectingRun;
            SelectingRunToolStripButton.ImageTransparentColor = Color.Magenta;
            SelectingRunToolStripButton.Name = "SelectingRunToolStripButton";
            SelectingRunToolStripButton.Size = new Size(28, 28);
            SelectingRunToolStripButton.ToolTipText = "選択行のみ実行";
            SelectingRunToolStripButton.Click += SelectingRunToolStripMenuItem_Click;
            // 
            // RmdStatusStrip
            // 
            RmdStatusStrip.Items.AddRange(new ToolStripItem[] {
                SubDescriptionToolStripStatusLabel});
            RmdStatusStrip.Location = new Point(0, 294);
            RmdStatusStrip.Name = "RmdStatusStrip";
            RmdStatusStrip.Size = new Size(470, 22);
            RmdStatusStrip.TabIndex = 5;
            RmdStatusStrip.Text = "statusStrip1";
            // 
            // SubDescriptionToolStripStatusLabel
            // 
            SubDescriptionToolStripStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            SubDescriptionToolStripStatusLabel.Name = "SubDescriptionToolStripStatusLabel";
            SubDescriptionToolStripStatusLabel.Size = new Size(455, 17);
            SubDescriptionToolStripStatusLabel.Spring = true;
            SubDescriptionToolStripStatusLabel.Text = "\u3000\u3000\u3000\u3000\u3000\u3000";
            SubDescriptionToolStripStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RmdToolTip
            // 
            RmdToolTip.AutoPopDelay = 10000;
            RmdToolTip.InitialDelay = 0;
            RmdToolTip.ReshowDelay = 100;
            // 
            // CommandToolStrip
            // 
            CommandToolStrip.BackColor = SystemColors.Control;
            CommandToolStrip.ImageScalingSize = new Size(24, 24);
            CommandToolStrip.Items.AddRange(new ToolStripItem[] {
                FileSelectToolStripSplitButton,
                FolderSelectToolStripButton,
                RunningAppToolStripButton,
                StoreAppToolStripButton,
                UrlPasteToolStripButton,
                WindowSettingToolStripButton,
                AppCloseToolStripButton,
                ToolStripSeparator4,
                OptionToolStripButton,
                ToolStripSeparator5,
                RunToolStripButton,
                SelectingRunToolStripButton});
            CommandToolStrip.Location = new Point(0, 55);
            CommandToolStrip.Name = "CommandToolStrip";
            CommandToolStrip.Size = new Size(470, 31);
            CommandToolStrip.TabIndex = 2;
            CommandToolStrip.Text = "toolStrip1";
            // 
            // AppCloseToolStripButton
            // 
            AppCloseToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AppCloseToolStripButton.Image = Resources.AppClose;
            AppCloseToolStripButton.ImageTransparentColor = Color.Magenta;
            AppCloseToolStripButton.Name = "AppCloseToolStripButton";
            AppCloseToolStripButton.Size = new Size(28, 28);
            AppCloseToolStripButton.ToolTipText = "アプリの終了";
            AppCloseToolStripButton.Click += AppCloseToolStripMenuItem_Click;
            // 
            // DragPictureBox
            // 
            DragPictureBox.BackColor = Color.Black;
            DragPictureBox.Location = new Point(29, 169);
            DragPictureBox.Name = "DragPictureBox";
            DragPictureBox.Size = new Size(184, 10);
            DragPictureBox.TabIndex = 6;
            DragPictureBox.TabStop = false;
            DragPictureBox.Visible = false;
            // 
            // MainForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(470, 316);
            Controls.Add(DragPictureBox);
            Controls.Add(CommandToolStrip);
            Controls.Add(RmdStatusStrip);
            Controls.Add(StandardToolStrip);
            Controls.Add(FlowLabel);
            Controls.Add(FlowListBox);
            Controls.Add(RmdMenuStrip);
            MainMenuStrip = RmdMenuStrip;
            Name = "MainForm";
            Text = "Remindows";
            FormClosing += MainForm_FormClosing;
            FormClosed += MainForm_FormClosed;
            Load += MainForm_Load;
            DragDrop += MainForm_DragDrop;
            DragEnter += MainForm_DragEnter;
            Move += MainForm_Move;
            Resize += MainForm_Move;
            RightClickContextMenuStrip.ResumeLayout(false);
            CopyContextMenuStrip.ResumeLayout(false);
            RmdMenuStrip.ResumeLayout(false);
            RmdMenuStrip.PerformLayout();
            FileSelectContextMenuStrip.ResumeLayout(false);
            StandardToolStrip.ResumeLayout(false);
            StandardToolStrip.PerformLayout();
            RmdStatusStrip.ResumeLayout(false);
            RmdStatusStrip.PerformLayout();
            CommandToolStrip.ResumeLayout(false);
            CommandToolStrip.PerformLayout();
            ((ISupportInitialize)DragPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
