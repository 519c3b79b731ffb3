namespace Remindows.Command.Window
{
partial class WindowEditForm
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容をコード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.PositionGetButton = new System.Windows.Forms.Button();
            this.WindowStateGroupBox = new System.Windows.Forms.GroupBox();
            this.MinimizedRadioButton = new System.Windows.Forms.RadioButton();
            this.MaximizedRadioButton = new System.Windows.Forms.RadioButton();
            this.NormalRadioButton = new System.Windows.Forms.RadioButton();
            this.TemplateButton = new System.Windows.Forms.Button();
            this.WindowComboBox = new System.Windows.Forms.ComboBox();
            this.TemplateContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationTopLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationTopCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationTopRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationBottomLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationBottomCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationBottomRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionTopLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionTopRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionBottomLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PositionBottomRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopCheckBox = new System.Windows.Forms.CheckBox();
            this.TopMostCheckBox = new System.Windows.Forms.CheckBox();
            this.SettingPanel = new System.Windows.Forms.Panel();
            this.ActivateCheckBox = new System.Windows.Forms.CheckBox();
            this.PositionPanel = new System.Windows.Forms.Panel();
            this.LocationGroupBox = new System.Windows.Forms.GroupBox();
            this.LocationCheckBox = new System.Windows.Forms.CheckBox();
            this.LocationYNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LocationYLabel = new System.Windows.Forms.Label();
            this.LocationXNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LocationXLabel = new System.Windows.Forms.Label();
            this.SizeGroupBox = new System.Windows.Forms.GroupBox();
            this.SizeCheckBox = new System.Windows.Forms.CheckBox();
            this.HeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.WidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.WidthLabel = new System.Windows.Forms.Label();
            this.OwnerVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.WindowStateGroupBox.SuspendLayout();
            this.TemplateContextMenuStrip.SuspendLayout();
            this.SettingPanel.SuspendLayout();
            this.PositionPanel.SuspendLayout();
            this.LocationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationYNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationXNumericUpDown)).BeginInit();
            this.SizeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Enabled = false;
            this.OK.Location = new System.Drawing.Point(145, 283);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 3;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(226, 283);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 4;
            this.Cancel.Text = "キャンセル";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // PositionGetButton
            // 
            this.PositionGetButton.Location = new System.Drawing.Point(1, 1);
            this.PositionGetButton.Name = "PositionGetButton";
            this.PositionGetButton.Size = new System.Drawing.Size(141, 23);
            this.PositionGetButton.TabIndex = 0;
            this.PositionGetButton.Text = "ウィンドウの座標を取得";
            this.PositionGetButton.UseVisualStyleBackColor = true;
            this.PositionGetButton.Click += new System.EventHandler(this.PositionGetButton_Click);
            // 
            // WindowStateGroupBox
            // 
            this.WindowStateGroupBox.Controls.Add(this.MinimizedRadioButton);
            this.WindowStateGroupBox.Controls.Add(this.MaximizedRadioButton);
            this.WindowStateGroupBox.Controls.Add(this.NormalRadioButton);
            this.WindowStateGroupBox.Location = new System.Drawing.Point(1, 30);
            this.WindowStateGroupBox.Name = "WindowStateGroupBox";
            this.WindowStateGroupBox.Size = new System.Drawing.Size(287, 49);
            this.WindowStateGroupBox.TabIndex = 2;
            this.WindowStateGroupBox.TabStop = false;
            this.WindowStateGroupBox.Text = "ウィンドウの状態";
            // 
            // MinimizedRadioButton
            // 
            this.MinimizedRadioButton.AutoSize = true;
            this.MinimizedRadioButton.Location = new System.Drawing.Point(184, 20);
            this.MinimizedRadioButton.Name = "MinimizedRadioButton";
            this.MinimizedRadioButton.Size = new System.Drawing.Size(59, 16);
            this.MinimizedRadioButton.TabIndex = 2;
            this.MinimizedRadioButton.Text = "最小化";
            this.MinimizedRadioButton.UseVisualStyleBackColor = true;
            this.MinimizedRadioButton.CheckedChanged += new System.EventHandler(this.MinimizedRadioButton_CheckedChanged);
            // 
            // MaximizedRadioButton
            // 
            this.MaximizedRadioButton.AutoSize = true;
            this.MaximizedRadioButton.Location = new System.Drawing.Point(102, 20);
            this.MaximizedRadioButton.Name = "MaximizedRadioButton";
            this.MaximizedRadioButton.Size = new System.Drawing.Size(59, 16);
            this.MaximizedRadioButton.TabIndex = 1;
            this.MaximizedRadioButton.Text = "最大化";
            this.MaximizedRadioButton.UseVisualStyleBackColor = true;
            this.MaximizedRadioButton.CheckedChanged += new System.EventHandler(this.MaximizedRadioButton_CheckedChanged);
            // 
            // NormalRadioButton
            // 
            this.NormalRadioButton.AutoSize = true;
            this.NormalRadioButton.Checked = true;
            this.NormalRadioButton.Location = new System.Drawing.Point(20, 20);
            this.NormalRadioButton.Name = "NormalRadioButton";
            this.NormalRadioButton.Size = new System.Drawing.Size(47, 16);
            this.NormalRadioButton.TabIndex = 0;
            this.NormalRadioButton.TabStop = true;
            this.NormalRadioButton.Text = "標準";
            this.NormalRadioButton.UseVisualStyleBackColor = true;
            this.NormalRadioButton.CheckedChanged += new System.EventHandler(this.NormalRadioButton_CheckedChanged);
            // 
            // TemplateButton
            // 
            this.TemplateButton.Location = new System.Drawing.Point(148, 1);
            this.TemplateButton.Name = "TemplateButton";
            this.TemplateButton.Size = new System.Drawing.Size(141, 23);
            this.TemplateButton.TabIndex = 1;
            this.TemplateButton.Text = "簡易設定▼";
            this.TemplateButton.UseVisualStyleBackColor = true;
            this.TemplateButton.Click += new System.EventHandler(this.TemplateButton_Click);
            // 
            // WindowComboBox
            // 
            this.WindowComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.WindowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WindowComboBox.FormattingEnabled = true;
            this.WindowComboBox.Location = new System.Drawing.Point(12, 12);
            this.WindowComboBox.Name = "WindowComboBox";
            this.WindowComboBox.Size = new System.Drawing.Size(287, 20);
            this.WindowComboBox.TabIndex = 0;
            this.WindowComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.WindowComboBox_DrawItem);
            this.WindowComboBox.DropDown += new System.EventHandler(this.WindowComboBox_DropDown);
            this.WindowComboBox.SelectedIndexChanged += new System.EventHandler(this.WindowComboBox_SelectedIndexChanged);
            this.WindowComboBox.DropDownClosed += new System.EventHandler(this.WindowComboBox_SelectedIndexChanged);
            // 
            // TemplateContextMenuStrip
            // 
            this.TemplateContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocationToolStripMenuItem,
            this.PositionToolStripMenuItem});
            this.TemplateContextMenuStrip.Name = "TemplateContextMenuStrip";
            this.TemplateContextMenuStrip.Size = new System.Drawing.Size(210, 48);
            // 
            // LocationToolStripMenuItem
            // 
            this.LocationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocationTopLeftToolStripMenuItem,
            this.LocationTopCenterToolStripMenuItem,
            this.LocationTopRightToolStripMenuItem,
            this.LocationLeftToolStripMenuItem,
            this.LocationCenterToolStripMenuItem,
            this.LocationRightToolStripMenuItem,
            this.LocationBottomLeftToolStripMenuItem,
            this.LocationBottomCenterToolStripMenuItem,
            this.LocationBottomRightToolStripMenuItem});
            this.LocationToolStripMenuItem.Image = global::Remindows.Properties.Resources.Move;
            this.LocationToolStripMenuItem.Name = "LocationToolStripMenuItem";
            this.LocationToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.LocationToolStripMenuItem.Text = "表示位置をセット(&L)";
            // 
            // LocationTopLeftToolStripMenuItem
            // 
            this.LocationTopLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopLeft;
            this.LocationTopLeftToolStripMenuItem.Name = "LocationTopLeftToolStripMenuItem";
            this.LocationTopLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationTopLeftToolStripMenuItem.Text = "左上端(&1)";
            this.LocationTopLeftToolStripMenuItem.Click += new System.EventHandler(this.LocationTopLeftToolStripMenuItem_Click);
            // 
            // LocationTopCenterToolStripMenuItem
            // 
            this.LocationTopCenterToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopCenter;
            this.LocationTopCenterToolStripMenuItem.Name = "LocationTopCenterToolStripMenuItem";
            this.LocationTopCenterToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationTopCenterToolStripMenuItem.Text = "中央上端(&2)";
            this.LocationTopCenterToolStripMenuItem.Click += new System.EventHandler(this.LocationTopCenterToolStripMenuItem_Click);
            // 
            // LocationTopRightToolStripMenuItem
            // 
            this.LocationTopRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopRight;
            this.LocationTopRightToolStripMenuItem.Name = "LocationTopRightToolStripMenuItem";
            this.LocationTopRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationTopRightToolStripMenuItem.Text = "右上端(&3)";
            this.LocationTopRightToolStripMenuItem.Click += new System.EventHandler(this.LocationTopRightToolStripMenuItem_Click);
            // 
            // LocationLeftToolStripMenuItem
            // 
            this.LocationLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.Left;
            this.LocationLeftToolStripMenuItem.Name = "LocationLeftToolStripMenuItem";
            this.LocationLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationLeftToolStripMenuItem.Text = "左端(&4)";
            this.LocationLeftToolStripMenuItem.Click += new System.EventHandler(this.LocationLeftToolStripMenuItem_Click);
            // 
            // LocationCenterToolStripMenuItem
            // 
            this.LocationCenterToolStripMenuItem.Image = global::Remindows.Properties.Resources.Center;
            this.LocationCenterToolStripMenuItem.Name = "LocationCenterToolStripMenuItem";
            this.LocationCenterToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationCenterToolStripMenuItem.Text = "中央(&5)";
            this.LocationCenterToolStripMenuItem.Click += new System.EventHandler(this.LocationCenterToolStripMenuItem_Click);
            // 
            // LocationRightToolStripMenuItem
            // 
            this.LocationRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.Right;
            this.LocationRightToolStripMenuItem.Name = "LocationRightToolStripMenuItem";
            this.LocationRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationRightToolStripMenuItem.Text = "右端(&6)";
            this.LocationRightToolStripMenuItem.Click += new System.EventHandler(this.LocationRightToolStripMenuItem_Click);
            // 
            // LocationBottomLeftToolStripMenuItem
            // 
            this.LocationBottomLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomLeft;
            this.LocationBottomLeftToolStripMenuItem.Name = "LocationBottomLeftToolStripMenuItem";
            this.LocationBottomLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationBottomLeftToolStripMenuItem.Text = "左下端(&7)";
            this.LocationBottomLeftToolStripMenuItem.Click += new System.EventHandler(this.LocationBottomLeftToolStripMenuItem_Click);
            // 
            // LocationBottomCenterToolStripMenuItem
            // 
            this.LocationBottomCenterToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomCenter;
            this.LocationBottomCenterToolStripMenuItem.Name = "LocationBottomCenterToolStripMenuItem";
            this.LocationBottomCenterToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationBottomCenterToolStripMenuItem.Text = "中央下端(&8)";
            this.LocationBottomCenterToolStripMenuItem.Click += new System.EventHandler(this.LocationBottomCenterToolStripMenuItem_Click);
            // 
            // LocationBottomRightToolStripMenuItem
            // 
            this.LocationBottomRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomRight;
            this.LocationBottomRightToolStripMenuItem.Name = "LocationBottomRightToolStripMenuItem";
            this.LocationBottomRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.LocationBottomRightToolStripMenuItem.Text = "右下端(&9)";
            this.LocationBottomRightToolStripMenuItem.Click += new System.EventHandler(this.LocationBottomRightToolStripMenuItem_Click);
            // 
            // PositionToolStripMenuItem
            // 
            this.PositionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PositionLeftToolStripMenuItem,
            this.PositionTopToolStripMenuItem,
            this.PositionRightToolStripMenuItem,
            this.PositionBottomToolStripMenuItem,
            this.PositionTopLeftToolStripMenuItem,
            this.PositionTopRightToolStripMenuItem,
            this.PositionBottomLeftToolStripMenuItem,
            this.PositionBottomRightToolStripMenuItem});
            this.PositionToolStripMenuItem.Image = global::Remindows.Properties.Resources.MoveResize;
            this.PositionToolStripMenuItem.Name = "PositionToolStripMenuItem";
            this.PositionToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.PositionToolStripMenuItem.Text = "表示位置とサイズをセット(&P)";
            // 
            // PositionLeftToolStripMenuItem
            // 
            this.PositionLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.LeftHalf;
            this.PositionLeftToolStripMenuItem.Name = "PositionLeftToolStripMenuItem";
            this.PositionLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionLeftToolStripMenuItem.Text = "左半分(&1)";
            this.PositionLeftToolStripMenuItem.Click += new System.EventHandler(this.PositionLeftToolStripMenuItem_Click);
            // 
            // PositionTopToolStripMenuItem
            // 
            this.PositionTopToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopHalf;
            this.PositionTopToolStripMenuItem.Name = "PositionTopToolStripMenuItem";
            this.PositionTopToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionTopToolStripMenuItem.Text = "上半分(&2)";
            this.PositionTopToolStripMenuItem.Click += new System.EventHandler(this.PositionTopToolStripMenuItem_Click);
            // 
            // PositionRightToolStripMenuItem
            // 
            this.PositionRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.RightHalf;
            this.PositionRightToolStripMenuItem.Name = "PositionRightToolStripMenuItem";
            this.PositionRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionRightToolStripMenuItem.Text = "右半分(&3)";
            this.PositionRightToolStripMenuItem.Click += new System.EventHandler(this.PositionRightToolStripMenuItem_Click);
            // 
            // PositionBottomToolStripMenuItem
            // 
            this.PositionBottomToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomHalf;
            this.PositionBottomToolStripMenuItem.Name = "PositionBottomToolStripMenuItem";
            this.PositionBottomToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionBottomToolStripMenuItem.Text = "下半分(&4)";
            this.PositionBottomToolStripMenuItem.Click += new System.EventHandler(this.PositionBottomToolStripMenuItem_Click);
            // 
            // PositionTopLeftToolStripMenuItem
            // 
            this.PositionTopLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopLeftHalf;
            this.PositionTopLeftToolStripMenuItem.Name = "PositionTopLeftToolStripMenuItem";
            this.PositionTopLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionTopLeftToolStripMenuItem.Text = "左上半分(&5)";
            this.PositionTopLeftToolStripMenuItem.Click += new System.EventHandler(this.PositionTopLeftToolStripMenuItem_Click);
            // 
            // PositionTopRightToolStripMenuItem
            // 
            this.PositionTopRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.TopRightHalf;
            this.PositionTopRightToolStripMenuItem.Name = "PositionTopRightToolStripMenuItem";
            this.PositionTopRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionTopRightToolStripMenuItem.Text = "右上半分(&6)";
            this.PositionTopRightToolStripMenuItem.Click += new System.EventHandler(this.PositionTopRightToolStripMenuItem_Click);
            // 
            // PositionBottomLeftToolStripMenuItem
            // 
            this.PositionBottomLeftToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomLeftHalf;
            this.PositionBottomLeftToolStripMenuItem.Name = "PositionBottomLeftToolStripMenuItem";
            this.PositionBottomLeftToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionBottomLeftToolStripMenuItem.Text = "左下半分(&7)";
            this.PositionBottomLeftToolStripMenuItem.Click += new System.EventHandler(this.PositionBottomLeftToolStripMenuItem_Click);
            // 
            // PositionBottomRightToolStripMenuItem
            // 
            this.PositionBottomRightToolStripMenuItem.Image = global::Remindows.Properties.Resources.BottomRightHalf;
            this.PositionBottomRightToolStripMenuItem.Name = "PositionBottomRightToolStripMenuItem";
            this.PositionBottomRightToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PositionBottomRightToolStripMenuItem.Text = "右下半分(&8)";
            this.PositionBottomRightToolStripMenuItem.Click += new System.EventHandler(this.PositionBottomRightToolStripMenuItem_Click);
            // 
            // TopCheckBox
            // 
            this.TopCheckBox.AutoSize = true;
            this.TopCheckBox.Location = new System.Drawing.Point(0, 195);
            this.TopCheckBox.Name = "TopCheckBox";
            this.TopCheckBox.Size = new System.Drawing.Size(93, 16);
            this.TopCheckBox.TabIndex = 4;
            this.TopCheckBox.Text = "最前面に表示";
            this.TopCheckBox.UseVisualStyleBackColor = true;
            this.TopCheckBox.CheckedChanged += new System.EventHandler(this.TopCheckBox_CheckedChanged);
            // 
            // TopMostCheckBox
            // 
            this.TopMostCheckBox.AutoSize = true;
            this.TopMostCheckBox.Enabled = false;
            this.TopMostCheckBox.Location = new System.Drawing.Point(16, 217);
            this.TopMostCheckBox.Name = "TopMostCheckBox";
            this.TopMostCheckBox.Size = new System.Drawing.Size(93, 16);
            this.TopMostCheckBox.TabIndex = 5;
            this.TopMostCheckBox.Text = "最前面に固定";
            this.TopMostCheckBox.UseVisualStyleBackColor = true;
            this.TopMostCheckBox.CheckedChanged += new System.EventHandler(this.TopMostCheckBox_CheckedChanged);
            // 
            // SettingPanel
            // 
            this.SettingPanel.Controls.Add(this.ActivateCheckBox);
            this.SettingPanel.Controls.Add(this.TemplateButton);
            this.SettingPanel.Controls.Add(this.PositionGetButton);
            this.SettingPanel.Controls.Add(this.WindowStateGroupBox);
            this.SettingPanel.Controls.Add(this.TopMostCheckBox);
            this.SettingPanel.Controls.Add(this.PositionPanel);
            this.SettingPanel.Controls.Add(this.TopCheckBox);
            this.SettingPanel.Enabled = false;
            this.SettingPanel.Location = new System.Drawing.Point(11, 38);
            this.SettingPanel.Name = "SettingPanel";
            this.SettingPanel.Size = new System.Drawing.Size(289, 238);
            this.SettingPanel.TabIndex = 1;
            // 
            // ActivateCheckBox
            // 
            this.ActivateCheckBox.AutoSize = true;
            this.ActivateCheckBox.Location = new System.Drawing.Point(169, 195);
            this.ActivateCheckBox.Name = "ActivateCheckBox";
            this.ActivateCheckBox.Size = new System.Drawing.Size(78, 16);
            this.ActivateCheckBox.TabIndex = 6;
            this.ActivateCheckBox.Text = "アクティブ化";
            this.ActivateCheckBox.UseVisualStyleBackColor = true;
            // 
            // PositionPanel
            // 
            this.PositionPanel.Controls.Add(this.LocationGroupBox);
            this.PositionPanel.Controls.Add(this.SizeGroupBox);
            this.PositionPanel.Location = new System.Drawing.Point(-1, 85);
            this.PositionPanel.Name = "PositionPanel";
            this.PositionPanel.Size = new System.Drawing.Size(291, 104);
            this.PositionPanel.TabIndex = 3;
            // 
            // LocationGroupBox
            // 
            this.LocationGroupBox.Controls.Add(this.LocationCheckBox);
            this.LocationGroupBox.Controls.Add(this.LocationYNumericUpDown);
            this.LocationGroupBox.Controls.Add(this.LocationYLabel);
            this.LocationGroupBox.Controls.Add(this.LocationXNumericUpDown);
            this.LocationGroupBox.Controls.Add(this.LocationXLabel);
            this.LocationGroupBox.Location = new System.Drawing.Point(1, 3);
            this.LocationGroupBox.Name = "LocationGroupBox";
            this.LocationGroupBox.Size = new System.Drawing.Size(141, 97);
            this.LocationGroupBox.TabIndex = 0;
            this.LocationGroupBox.TabStop = false;
            this.LocationGroupBox.Text = "表示位置";
            // 
            // LocationCheckBox
            // 
            this.LocationCheckBox.AutoSize = true;
            this.LocationCheckBox.Checked = true;
            this.LocationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LocationCheckBox.Location = new System.Drawing.Point(15, 20);
            this.LocationCheckBox.Name = "LocationCheckBox";
            this.LocationCheckBox.Size = new System.Drawing.Size(100, 16);
            this.LocationCheckBox.TabIndex = 4;
            this.LocationCheckBox.Text = "位置を調整する";
            this.LocationCheckBox.UseVisualStyleBackColor = true;
            // 
            // LocationYNumericUpDown
            // 
            this.LocationYNumericUpDown.Location = new System.Drawing.Point(61, 70);
            this.LocationYNumericUpDown.Name = "LocationYNumericUpDown";
            this.LocationYNumericUpDown.Size = new System.Drawing.Size(59, 19);
            this.LocationYNumericUpDown.TabIndex = 3;
            this.LocationYNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocationYNumericUpDown.ValueChanged += new System.EventHandler(this.PositionNumericUpDown_ValueChanged);
            // 
            // LocationYLabel
            // 
            this.LocationYLabel.AutoSize = true;
            this.LocationYLabel.Location = new System.Drawing.Point(14, 72);
            this.LocationYLabel.Name = "LocationYLabel";
            this.LocationYLabel.Size = new System.Drawing.Size(36, 12);
            this.LocationYLabel.TabIndex = 2;
            this.LocationYLabel.Text = "Y座標";
            // 
            // LocationXNumericUpDown
            // 
            this.LocationXNumericUpDown.Location = new System.Drawing.Point(61, 45);
            this.LocationXNumericUpDown.Name = "LocationXNumericUpDown";
            this.LocationXNumericUpDown.Size = new System.Drawing.Size(59, 19);
            this.LocationXNumericUpDown.TabIndex = 1;
            this.LocationXNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocationXNumericUpDown.ValueChanged += new System.EventHandler(this.PositionNumericUpDown_ValueChanged);
            // 
            // LocationXLabel
            // 
            this.LocationXLabel.AutoSize = true;
            this.LocationXLabel.Location = new System.Drawing.Point(14, 47);
            this.LocationXLabel.Name = "LocationXLabel";
            this.LocationXLabel.Size = new System.Drawing.Size(36, 12);
            this.LocationXLabel.TabIndex = 0;
            this.LocationXLabel.Text = "X座標";
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.SizeCheckBox);
            this.SizeGroupBox.Controls.Add(this.HeightNumericUpDown);
            this.SizeGroupBox.Controls.Add(this.HeightLabel);
            this.SizeGroupBox.Controls.Add(this.WidthNumericUpDown);
            this.SizeGroupBox.Controls.Add(this.WidthLabel);
            this.SizeGroupBox.Location = new System.Drawing.Point(148, 3);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(141, 97);
            this.SizeGroupBox.TabIndex = 1;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "表示サイズ";
            // 
            // SizeCheckBox
            // 
            this.SizeCheckBox.AutoSize = true;
            this.SizeCheckBox.Checked = true;
            this.SizeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SizeCheckBox.Location = new System.Drawing.Point(17, 20);
            this.SizeCheckBox.Name = "SizeCheckBox";
            this.SizeCheckBox.Size = new System.Drawing.Size(105, 16);
            this.SizeCheckBox.TabIndex = 5;
            this.SizeCheckBox.Text = "サイズを調整する";
            this.SizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // HeightNumericUpDown
            // 
            this.HeightNumericUpDown.Location = new System.Drawing.Point(61, 70);
            this.HeightNumericUpDown.Name = "HeightNumericUpDown";
            this.HeightNumericUpDown.Size = new System.Drawing.Size(59, 19);
            this.HeightNumericUpDown.TabIndex = 3;
            this.HeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeightNumericUpDown.ValueChanged += new System.EventHandler(this.PositionNumericUpDown_ValueChanged);
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(18, 72);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(25, 12);
            this.HeightLabel.TabIndex = 2;
            this.HeightLabel.Text = "高さ";
            // 
            // WidthNumericUpDown
            // 
            this.WidthNumericUpDown.Location = new System.Drawing.Point(61, 45);
            this.WidthNumericUpDown.Name = "WidthNumericUpDown";
            this.WidthNumericUpDown.Size = new System.Drawing.Size(59, 19);
            this.WidthNumericUpDown.TabIndex = 1;
            this.WidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.WidthNumericUpDown.ValueChanged += new System.EventHandler(this.PositionNumericUpDown_ValueChanged);
            // 
            // WidthLabel
            // 
            this.WidthLabel.AutoSize = true;
            this.WidthLabel.Location = new System.Drawing.Point(21, 47);
            this.WidthLabel.Name = "WidthLabel";
            this.WidthLabel.Size = new System.Drawing.Size(17, 12);
            this.WidthLabel.TabIndex = 0;
            this.WidthLabel.Text = "幅";
            // 
            // OwnerVisibleCheckBox
            // 
            this.OwnerVisibleCheckBox.AutoSize = true;
            this.OwnerVisibleCheckBox.Checked = true;
            this.OwnerVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OwnerVisibleCheckBox.Location = new System.Drawing.Point(12, 287);
            this.OwnerVisibleCheckBox.Name = "OwnerVisibleCheckBox";
            this.OwnerVisibleCheckBox.Size = new System.Drawing.Size(127, 16);
            this.OwnerVisibleCheckBox.TabIndex = 2;
            this.OwnerVisibleCheckBox.Text = "メインウィンドウの表示";
            this.OwnerVisibleCheckBox.UseVisualStyleBackColor = true;
            this.OwnerVisibleCheckBox.CheckedChanged += new System.EventHandler(this.OwnerVisibleCheckBox_CheckedChanged);
            // 
            // WindowEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 318);
            this.Controls.Add(this.OwnerVisibleCheckBox);
            this.Controls.Add(this.SettingPanel);
            this.Controls.Add(this.WindowComboBox);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WindowEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ウィンドウ操作";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowEditForm_FormClosed);
            this.Load += new System.EventHandler(this.WindowEditForm_Load);
            this.WindowStateGroupBox.ResumeLayout(false);
            this.WindowStateGroupBox.PerformLayout();
            this.TemplateContextMenuStrip.ResumeLayout(false);
            this.SettingPanel.ResumeLayout(false);
            this.SettingPanel.PerformLayout();
            this.PositionPanel.ResumeLayout(false);
            this.LocationGroupBox.ResumeLayout(false);
            this.LocationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationYNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationXNumericUpDown)).EndInit();
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button OK;
    private System.Windows.Forms.Button Cancel;
    private System.Windows.Forms.Button PositionGetButton;
    private System.Windows.Forms.GroupBox WindowStateGroupBox;
    private System.Windows.Forms.RadioButton MinimizedRadioButton;
    private System.Windows.Forms.RadioButton MaximizedRadioButton;
    private System.Windows.Forms.RadioButton NormalRadioButton;
    private System.Windows.Forms.ComboBox WindowComboBox;
    private System.Windows.Forms.ContextMenuStrip TemplateContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem LocationToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationTopLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationTopCenterToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationTopRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationCenterToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationBottomLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationBottomCenterToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem LocationBottomRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionBottomToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionTopLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionTopRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionBottomLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PositionBottomRightToolStripMenuItem;
    private System.Windows.Forms.Button TemplateButton;
    private System.Windows.Forms.CheckBox TopCheckBox;
    private System.Windows.Forms.CheckBox TopMostCheckBox;
    private System.Windows.Forms.Panel SettingPanel;
    private System.Windows.Forms.CheckBox OwnerVisibleCheckBox;
    private System.Windows.Forms.CheckBox ActivateCheckBox;
    private System.Windows.Forms.GroupBox SizeGroupBox;
    private System.Windows.Forms.NumericUpDown HeightNumericUpDown;
    private System.Windows.Forms.Label HeightLabel;
    private System.Windows.Forms.NumericUpDown WidthNumericUpDown;
    private System.Windows.Forms.Label WidthLabel;
    private System.Windows.Forms.GroupBox LocationGroupBox;
    private System.Windows.Forms.NumericUpDown LocationYNumericUpDown;
    private System.Windows.Forms.Label LocationYLabel;
    private System.Windows.Forms.NumericUpDown LocationXNumericUpDown;
    private System.Windows.Forms.Label LocationXLabel;
    private System.Windows.Forms.Panel PositionPanel;
    private System.Windows.Forms.CheckBox LocationCheckBox;
    private System.Windows.Forms.CheckBox SizeCheckBox;
}
}
