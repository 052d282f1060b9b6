using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using cncbox.Properties;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using SharpGL;

namespace cncbox
{
    public partial class MainForm : DSkinForm
    {
        #region 初始化
        /// <summary>
        /// Resource keys must match the form's resource entries; a missing key makes the value-type
        /// casts throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.mainPanel = new DSkinPanel();
            this.mainTabControl = new DSkinTabControl();
            this.borderPen = new DSkinPen(this.components);
            this.settingsTabPage = new DSkinTabPage();
            this.baudLabel = new DSkinLabel();
            this.connectButton = new DSkinButton();
            this.xOffsetLabel = new DSkinLabel();
            this.baudComboBox = new DSkinComboBox();
            this.disconnectButton = new DSkinButton();
            this.portComboBox = new DSkinComboBox();
            this.originModeBox = new DSkinTextBox();
            this.originLabel = new DSkinLabel();
            this.jogDownButton = new DSkinButton();
            this.originSettingBox = new DSkinTextBox();
            this.portLabel = new DSkinLabel();
            this.openFileButton = new DSkinButton();
            this.startJobButton = new DSkinButton();
            this.hintLabel = new DSkinLabel();
            this.pauseJobButton = new DSkinButton();
            this.stopJobButton = new DSkinButton();
            this.footerLabel = new DSkinLabel();
            this.leftDownOriginRadio = new DSkinRadioButton();
            this.statusLabel = new DSkinLabel();
            this.rightTopOriginRadio = new DSkinRadioButton();
            this.yOffsetLabel = new DSkinLabel();
            this.rightDownOriginRadio = new DSkinRadioButton();
            this.yOffsetBox = new DSkinTextBox();
            this.leftTopOriginRadio = new DSkinRadioButton();
            this.centerOriginRadio = new DSkinRadioButton();
            this.fileTabPage = new DSkinTabPage();
            this.logHeaderLabel = new DSkinLabel();
            this.logFilterBox = new DSkinTextBox();
            this.filterLabel = new DSkinLabel();
            this.machineLabel = new DSkinLabel();
            this.machineNameBox = new DSkinTextBox();
            this.machineNameLabel = new DSkinLabel();
            this.checkBoxOption0 = new DSkinCheckBox();
            this.checkBoxOption1 = new DSkinCheckBox();
            this.feedRateBox = new DSkinTextBox();
            this.checkBoxOption2 = new DSkinCheckBox();
            this.feedRateLabel = new DSkinLabel();
            this.depthLabel = new DSkinLabel();
            this.depthBox = new DSkinTextBox();
            this.jogLeftButton = new DSkinButton();
            this.previewTabPage = new DSkinTabPage();
            this.speedValueBox = new DSkinTextBox();
            this.powerValueBox = new DSkinTextBox();
            this.invertAxisCheckBox = new DSkinCheckBox();
            this.logEnabledCheckBox = new DSkinCheckBox();
            this.autoStartCheckBox = new DSkinCheckBox();
            this.powerLabel = new DSkinLabel();
            this.spindleLabel = new DSkinLabel();
            this.powerTrackBar = new DSkinTrackBar();
            this.speedTrackBar = new DSkinTrackBar();
            this.rateLabel = new DSkinLabel();
            this.unitComboBox = new DSkinComboBox();
            this.zoomInButton = new DSkinButton();
            this.zoomOutButton = new DSkinButton();
            this.controlTabPage = new DSkinTabPage();
            this.pathListBox = new DSkinListBox();
            this.pathPanel = new DSkinPanel();
            this.idleBrush = new DSkinTextureBrush();
            this.controlPanel = new DSkinPanel();
            this.progressBar = new DSkinProgressBar();
            this.homeButton = new DSkinButton();
            this.zeroButton = new DSkinButton();
            this.jogZDownButton = new DSkinButton();
            this.originCenterButton = new DSkinButton();
            this.originLeftTopButton = new DSkinButton();
            this.originRightTopButton = new DSkinButton();
            this.originLeftDownButton = new DSkinButton();
            this.jogUpButton = new DSkinButton();
            this.viewPanel = new DSkinPanel();
            this.progressLabel = new DSkinLabel();
            this.speedLabel = new DSkinLabel();
            this.runningTimeLabel = new DSkinLabel();
            this.rotateButton = new DSkinButton();
            this.resetViewButton = new DSkinButton();
            this.loadSampleButton = new DSkinButton();
            this.previewControl = new OpenGLControl();
            this.jogPanel = new DSkinPanel();
            this.stepLabel = new DSkinLabel();
            this.jogRightButton = new DSkinButton();
            this.jogZUpButton = new DSkinButton();
            this.logListBox = new DSkinListBox();
            this.xOffsetBox = new DSkinTextBox();
            this.activeBrush = new DSkinTextureBrush();
            this.engravingWorker = new BackgroundWorker();
            this.portScanWorker = new BackgroundWorker();
            this.refreshPortsButton = new DSkinButton();
            this.logContextMenu = new DSkinContextMenuStrip();
            this.copyLogItem = new ToolStripMenuItem();
            this.clearLogItem = new ToolStripMenuItem();
            this.logOptionsItem = new ToolStripMenuItem();
            this.saveLogItem = new ToolStripMenuItem();
            this.selectAllLogItem = new ToolStripMenuItem();
            this.clearButton = new DSkinButton();
            this.helpToolTip = new DSkinToolTip(this.components);
            this.applyButton = new DSkinButton();
            this.pathContextMenu = new DSkinContextMenuStrip();
            this.deletePathItem = new ToolStripMenuItem();
            this.movePathUpItem = new ToolStripMenuItem();
            this.movePathDownItem = new ToolStripMenuItem();
            this.mainPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.settingsTabPage.SuspendLayout();
            ((ISupportInitialize)(this.baudComboBox.InnerListBox)).BeginInit();
            ((ISupportInitialize)(this.portComboBox.InnerListBox)).BeginInit();
            this.fileTabPage.SuspendLayout();
            this.previewTabPage.SuspendLayout();
            ((ISupportInitialize)(this.unitComboBox.InnerListBox)).BeginInit();
            this.controlTabPage.SuspendLayout();
            ((ISupportInitialize)(this.pathListBox)).BeginInit();
            this.controlPanel.SuspendLayout();
            this.viewPanel.SuspendLayout();
            ((ISupportInitialize)(this.previewControl)).BeginInit();
            this.jogPanel.SuspendLayout();
            ((ISupportInitialize)(this.logListBox)).BeginInit();
            this.logContextMenu.SuspendLayout();
            this.pathContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = Color.Transparent;
            this.mainPanel.Controls.Add(this.mainTabControl);
            resources.ApplyResources(this.mainPanel, "Panel_Left");
            this.mainPanel.Name = "Panel_Left";
            this.mainPanel.RightBottom = (Image)resources.GetObject("Panel_Left.RightBottom");
            // 
            // mainTabControl
            // 
            resources.ApplyResources(this.mainTabControl, "TabControl_Left");
            this.mainTabControl.BackColor = Color.FromArgb(32, 33, 33);
            this.mainTabControl.BitmapCache = false;
            this.mainTabControl.Borders.RightPen = this.borderPen;
            this.mainTabControl.Controls.Add(this.settingsTabPage);
            this.mainTabControl.Controls.Add(this.fileTabPage);
            this.mainTabControl.Controls.Add(this.previewTabPage);
            this.mainTabControl.Controls.Add(this.controlTabPage);
            this.mainTabControl.HoverBackColors = new Color[] { Color.Transparent, Color.FromArgb(100, 255, 255, 255) };
            this.mainTabControl.ItemBackgroundImage = null;
            this.mainTabControl.ItemBackgroundImageHover = null;
            this.mainTabControl.ItemBackgroundImageSelected = Resources.GetTabBackground();
            this.mainTabControl.Multiline = true;
            this.mainTabControl.Name = "TabControl_Left";
            this.mainTabControl.NormalBackColors = new Color[] { Color.FromArgb(32, 33, 33) };
            this.mainTabControl.PageImagePosition = ePageImagePosition.Left;
            this.mainTabControl.PageNormlTxtColor = Color.White;
            this.mainTabControl.SelectedBackColors = new Color[] { Color.White };
            this.mainTabControl.SelectedIndex = 1;
            this.mainTabControl.SizeMode = TabSizeMode.Fixed;
            this.mainTabControl.UpdownBtnArrowNormalColor = Color.Black;
            this.mainTabControl.UpdownBtnArrowPressColor = Color.Gray;
            this.mainTabControl.UpdownBtnBackColor = Color.White;
            this.mainTabControl.UpdownBtnBorderColor = Color.Black;
            this.mainTabControl.SelectedIndexChanged += new EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // borderPen
            // 
            this.borderPen.Color = Color.Silver;
            this.borderPen.CompoundArray = new float[0];
            this.borderPen.DashPattern = new float[] { 5f };
            this.borderPen.DashStyle = DashStyle.Dash;
            this.borderPen.EndCap = LineCap.Flat;
            // 
            // settingsTabPage
            // 
            this.settingsTabPage.BackColor = Color.White;
            this.settingsTabPage.Controls.Add(this.baudLabel);
            this.settingsTabPage.Controls.Add(this.connectButton);
            this.settingsTabPage.Controls.Add(this.xOffsetLabel);
            this.settingsTabPage.Controls.Add(this.baudComboBox);
            this.settingsTabPage.Controls.Add(this.disconnectButton);
            this.settingsTabPage.Controls.Add(this.portComboBox);
            this.settingsTabPage.Controls.Add(this.originModeBox);
            this.settingsTabPage.Controls.Add(this.originLabel);
            this.settingsTabPage.Controls.Add(this.jogDownButton);
            this.settingsTabPage.Controls.Add(this.originSettingBox);
            this.settingsTabPage.Controls.Add(this.portLabel);
            this.settingsTabPage.Controls.Add(this.openFileButton);
            this.settingsTabPage.Controls.Add(this.startJobButton);
            this.settingsTabPage.Controls.Add(this.hintLabel);
            this.settingsTabPage.Controls.Add(this.pauseJobButton);
            this.settingsTabPage.Controls.Add(this.stopJobButton);
            this.settingsTabPage.Controls.Add(this.footerLabel);
            this.settingsTabPage.Controls.Add(this.leftDownOriginRadio);
            this.settingsTabPage.Controls.Add(this.statusLabel);
            this.settingsTabPage.Controls.Add(this.rightTopOriginRadio);
            this.settingsTabPage.Controls.Add(this.yOffsetLabel);
            this.settingsTabPage.Controls.Add(this.rightDownOriginRadio);
            this.settingsTabPage.Controls.Add(this.yOffsetBox);
            this.settingsTabPage.Controls.Add(this.leftTopOriginRadio);
            this.settingsTabPage.Controls.Add(this.centerOriginRadio);
            resources.ApplyResources(this.settingsTabPage, "TabPage_Control");
            this.settingsTabPage.Name = "TabPage_Control";
            this.settingsTabPage.TabItemImage = null;
            // 
            // baudLabel
            // 
            resources.ApplyResources(this.baudLabel, "dSkinLabel10");
            this.baudLabel.Name = "dSkinLabel10";
            // 
            // connectButton
            // 
            this.connectButton.AdaptImage = true;
            this.connectButton.BaseColor = Color.White;
            this.connectButton.ButtonBorderColor = Color.Gray;
            this.connectButton.ButtonBorderWidth = 1;
            this.connectButton.Cursor = Cursors.Hand;
            this.connectButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.connectButton, "Bu_Go0");
            this.connectButton.HoverColor = Color.Empty;
            this.connectButton.HoverImage = null;
            this.connectButton.IsPureColor = false;
            this.connectButton.Name = "Bu_Go0";
            this.connectButton.NormalImage = null;
            this.connectButton.PressColor = Color.Empty;
            this.connectButton.PressedImage = null;
            this.connectButton.Radius = 10;
            this.connectButton.ShowButtonBorder = true;
            this.connectButton.TextAlign = ContentAlignment.MiddleCenter;
            this.connectButton.TextPadding = 0;
            this.connectButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.connectButton.Click += new EventHandler(this.connectButton_Click);
            // 
            // xOffsetLabel
            // 
            resources.ApplyResources(this.xOffsetLabel, "dSkinLabel12");
            this.xOffsetLabel.Name = "dSkinLabel12";
            // 
            // baudComboBox
            // 
            this.baudComboBox.AdaptImage = true;
            this.baudComboBox.AutoDrawSelecedItem = false;
            this.baudComboBox.BaseColor = Color.White;
            this.baudComboBox.ButtonBorderColor = Color.Gray;
            this.baudComboBox.ButtonBorderWidth = 1;
            this.baudComboBox.CanEdit = true;
            this.baudComboBox.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.baudComboBox, "ComboB_RepeatNum");
            this.baudComboBox.HoverColor = Color.Empty;
            this.baudComboBox.HoverImage = null;
            this.baudComboBox.InnerListBox.BackColor = Color.Transparent;
            this.baudComboBox.InnerListBox.Location = (Point)resources.GetObject("ComboB_RepeatNum.InnerListBox.Location");
            this.baudComboBox.InnerListBox.Name = "";
            this.baudComboBox.InnerListBox.ScrollBarWidth = 12;
            this.baudComboBox.InnerListBox.TabIndex = (int)resources.GetObject("ComboB_RepeatNum.InnerListBox.TabIndex");
            this.baudComboBox.InnerListBox.Value = 0d;
            this.baudComboBox.IsDrawText = false;
            this.baudComboBox.IsPureColor = false;
            this.baudComboBox.ItemHoverBackColor = Color.FromArgb(51, 153, 255);
            this.baudComboBox.Name = "ComboB_RepeatNum";
            this.baudComboBox.NormalImage = null;
            this.baudComboBox.PaddingLeft = 2;
            this.baudComboBox.PressColor = Color.Empty;
            this.baudComboBox.PressedImage = null;
            this.baudComboBox.Radius = 0;
            this.baudComboBox.SelectedIndex = -1;
            this.baudComboBox.ShowArrow = true;
            this.baudComboBox.ShowButtonBorder = true;
            this.baudComboBox.StringToItems = "1\r\n2\r\n3\r\n4\r\n5";
            this.baudComboBox.TextAlign = ContentAlignment.MiddleLeft;
            this.baudComboBox.TextPadding = 3;
            this.baudComboBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.baudComboBox.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.baudComboBox.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.baudComboBox.ToolStripDropDown.MinimumSize = (Size)resources.GetObject("ComboB_RepeatNum.ToolStripDropDown.MinimumSize");
            this.baudComboBox.ToolStripDropDown.Name = "";
            this.baudComboBox.ToolStripDropDown.Padding = (Padding)resources.GetObject("ComboB_RepeatNum.ToolStripDropDown.Padding");
            this.baudComboBox.ToolStripDropDown.Resizable = false;
            this.baudComboBox.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.baudComboBox.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.baudComboBox.ToolStripDropDown.Size = (Size)resources.GetObject("ComboB_RepeatNum.ToolStripDropDown.Size");
            this.baudComboBox.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.helpToolTip.SetToolTip(this.baudComboBox, resources.GetString("ComboB_RepeatNum.ToolTip"));
            // 
            // disconnectButton
            // 
            this.disconnectButton.AdaptImage = true;
            this.disconnectButton.BaseColor = Color.White;
            this.disconnectButton.ButtonBorderColor = Color.Gray;
            this.disconnectButton.ButtonBorderWidth = 1;
            this.disconnectButton.Cursor = Cursors.Hand;
            this.disconnectButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.disconnectButton, "Bu_Set0");
            this.disconnectButton.HoverColor = Color.Empty;
            this.disconnectButton.HoverImage = null;
            this.disconnectButton.IsPureColor = false;
            this.disconnectButton.Name = "Bu_Set0";
            this.disconnectButton.NormalImage = null;
            this.disconnectButton.PressColor = Color.Empty;
            this.disconnectButton.PressedImage = null;
            this.disconnectButton.Radius = 10;
            this.disconnectButton.ShowButtonBorder = true;
            this.disconnectButton.TextAlign = ContentAlignment.MiddleCenter;
            this.disconnectButton.TextPadding = 0;
            this.disconnectButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.disconnectButton.Click += new EventHandler(this.disconnectButton_Click);
            // 
            // portComboBox
            // 
            this.portComboBox.AdaptImage = true;
            this.portComboBox.AutoDrawSelecedItem = false;
            this.portComboBox.BaseColor = Color.White;
            this.portComboBox.ButtonBorderColor = Color.Gray;
            this.portComboBox.ButtonBorderWidth = 1;
            this.portComboBox.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.portComboBox, "ComboBox_Port");
            this.portComboBox.HoverColor = Color.Empty;
            this.portComboBox.HoverImage = null;
            this.portComboBox.InnerListBox.BackColor = Color.Transparent;
            this.portComboBox.InnerListBox.Location = (Point)resources.GetObject("ComboBox_Port.InnerListBox.Location");
            this.portComboBox.InnerListBox.Name = "";
            this.portComboBox.InnerListBox.ScrollBarWidth = 12;
            this.portComboBox.InnerListBox.TabIndex = (int)resources.GetObject("ComboBox_Port.InnerListBox.TabIndex");
            this.portComboBox.InnerListBox.Value = 0d;
            this.portComboBox.IsPureColor = false;
            this.portComboBox.ItemHoverBackColor = Color.FromArgb(51, 153, 255);
            this.portComboBox.Name = "ComboBox_Port";
            this.portComboBox.NormalImage = null;
            this.portComboBox.PaddingLeft = 2;
            this.portComboBox.PressColor = Color.Empty;
            this.portComboBox.PressedImage = null;
            this.portComboBox.Radius = 0;
            this.portComboBox.SelectedIndex = -1;
            this.portComboBox.ShowArrow = true;
            this.portComboBox.ShowButtonBorder = true;
            this.portComboBox.TextAlign = ContentAlignment.MiddleLeft;
            this.portComboBox.TextPadding = 3;
            this.portComboBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.portComboBox.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.portComboBox.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.portComboBox.ToolStripDropDown.MinimumSize = (Size)resources.GetObject("ComboBox_Port.ToolStripDropDown.MinimumSize");
            this.portComboBox.ToolStripDropDown.Name = "";
            this.portComboBox.ToolStripDropDown.Padding = (Padding)resources.GetObject("ComboBox_Port.ToolStripDropDown.Padding");
            this.portComboBox.ToolStripDropDown.Resizable = false;
            this.portComboBox.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.portComboBox.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.portComboBox.ToolStripDropDown.Size = (Size)resources.GetObject("ComboBox_Port.ToolStripDropDown.Size");
            this.portComboBox.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // 
            // originModeBox
            // 
            this.originModeBox.BitmapCache = false;
            resources.ApplyResources(this.originModeBox, "TextB_FeedRate");
            this.originModeBox.Name = "TextB_FeedRate";
            this.helpToolTip.SetToolTip(this.originModeBox, resources.GetString("TextB_FeedRate.ToolTip"));
            this.originModeBox.TransparencyKey = Color.Empty;
            this.originModeBox.WaterFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.originModeBox.WaterText = "";
            this.originModeBox.WaterTextOffset = new Point(0, 0);
            this.originModeBox.TextChanged += new EventHandler(this.originModeBox_TextChanged);
            // 
            // originLabel
            // 
            resources.ApplyResources(this.originLabel, "dSkinLabel1");
            this.originLabel.ForeColor = Color.Black;
            this.originLabel.Name = "dSkinLabel1";
            // 
            // jogDownButton
            // 
            this.jogDownButton.AdaptImage = true;
            this.jogDownButton.BackgroundImage = Resources.GetBackground();
            this.jogDownButton.BaseColor = Color.Transparent;
            this.jogDownButton.ButtonBorderColor = Color.Gray;
            this.jogDownButton.ButtonBorderWidth = 1;
            this.jogDownButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.jogDownButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(0, 197, 32, 32);
            this.jogDownButton.HoverColor = Color.Empty;
            this.jogDownButton.HoverImage = null;
            this.jogDownButton.IsPureColor = true;
            resources.ApplyResources(this.jogDownButton, "Bu_RefreshPort");
            this.jogDownButton.Name = "Bu_RefreshPort";
            this.jogDownButton.NormalImage = null;
            this.jogDownButton.PressColor = Color.Empty;
            this.jogDownButton.PressedImage = null;
            this.jogDownButton.Radius = 10;
            this.jogDownButton.ShowButtonBorder = true;
            this.jogDownButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogDownButton.TextPadding = 0;
            this.jogDownButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.jogDownButton, resources.GetString("Bu_RefreshPort.ToolTip"));
            this.jogDownButton.Click += new EventHandler(this.jogDownButton_Click);
            // 
            // originSettingBox
            // 
            this.originSettingBox.BitmapCache = false;
            resources.ApplyResources(this.originSettingBox, "TextB_StepNum");
            this.originSettingBox.Name = "TextB_StepNum";
            this.helpToolTip.SetToolTip(this.originSettingBox, resources.GetString("TextB_StepNum.ToolTip"));
            this.originSettingBox.TransparencyKey = Color.Empty;
            this.originSettingBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.originSettingBox.WaterText = "";
            this.originSettingBox.WaterTextOffset = new Point(0, 0);
            // 
            // portLabel
            // 
            resources.ApplyResources(this.portLabel, "dSkinLabel8");
            this.portLabel.Name = "dSkinLabel8";
            // 
            // openFileButton
            // 
            this.openFileButton.AdaptImage = true;
            this.openFileButton.BackgroundImage = Resources.GetBackground();
            this.openFileButton.BaseColor = Color.Transparent;
            this.openFileButton.ButtonBorderColor = Color.Gray;
            this.openFileButton.ButtonBorderWidth = 1;
            this.openFileButton.Cursor = Cursors.Hand;
            this.openFileButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.openFileButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(135, 62, 45, 45);
            this.openFileButton.HoverColor = Color.Empty;
            this.openFileButton.HoverImage = null;
            this.openFileButton.IsPureColor = true;
            resources.ApplyResources(this.openFileButton, "Bu_DownY");
            this.openFileButton.Name = "Bu_DownY";
            this.openFileButton.NormalImage = null;
            this.openFileButton.PressColor = Color.Empty;
            this.openFileButton.PressedImage = null;
            this.openFileButton.Radius = 10;
            this.openFileButton.ShowButtonBorder = true;
            this.openFileButton.TextAlign = ContentAlignment.MiddleCenter;
            this.openFileButton.TextPadding = 0;
            this.openFileButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.openFileButton, resources.GetString("Bu_DownY.ToolTip"));
            this.openFileButton.Click += new EventHandler(this.openFileButton_Click);
            // 
            // startJobButton
            // 
            this.startJobButton.AdaptImage = true;
            this.startJobButton.BackgroundImage = Resources.GetBackground();
            this.startJobButton.BaseColor = Color.Transparent;
            this.startJobButton.ButtonBorderColor = Color.Gray;
            this.startJobButton.ButtonBorderWidth = 1;
            this.startJobButton.Cursor = Cursors.Hand;
            this.startJobButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.startJobButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(45, 62, 45, 45);
            this.startJobButton.HoverColor = Color.Empty;
            this.startJobButton.HoverImage = null;
            this.startJobButton.IsPureColor = true;
            resources.ApplyResources(this.startJobButton, "Bu_RightX");
            this.startJobButton.Name = "Bu_RightX";
            this.startJobButton.NormalImage = null;
            this.startJobButton.PressColor = Color.Empty;
            this.startJobButton.PressedImage = null;
            this.startJobButton.Radius = 10;
            this.startJobButton.ShowButtonBorder = true;
            this.startJobButton.TextAlign = ContentAlignment.MiddleCenter;
            this.startJobButton.TextPadding = 0;
            this.startJobButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.startJobButton, resources.GetString("Bu_RightX.ToolTip"));
            this.startJobButton.Click += new EventHandler(this.startJobButton_Click);
            // 
            // hintLabel
            // 
            resources.ApplyResources(this.hintLabel, "dSkinLabel17");
            this.hintLabel.Name = "dSkinLabel17";
            // 
            // pauseJobButton
            // 
            this.pauseJobButton.AdaptImage = true;
            this.pauseJobButton.BackgroundImage = Resources.GetBackground();
            this.pauseJobButton.BaseColor = Color.Transparent;
            this.pauseJobButton.ButtonBorderColor = Color.Gray;
            this.pauseJobButton.ButtonBorderWidth = 1;
            this.pauseJobButton.Cursor = Cursors.Hand;
            this.pauseJobButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pauseJobButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(0, 62, 45, 45);
            this.pauseJobButton.HoverColor = Color.Empty;
            this.pauseJobButton.HoverImage = null;
            this.pauseJobButton.IsPureColor = true;
            resources.ApplyResources(this.pauseJobButton, "Bu_LeftX");
            this.pauseJobButton.Name = "Bu_LeftX";
            this.pauseJobButton.NormalImage = null;
            this.pauseJobButton.PressColor = Color.Empty;
            this.pauseJobButton.PressedImage = null;
            this.pauseJobButton.Radius = 10;
            this.pauseJobButton.ShowButtonBorder = true;
            this.pauseJobButton.TextAlign = ContentAlignment.MiddleCenter;
            this.pauseJobButton.TextPadding = 0;
            this.pauseJobButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.pauseJobButton, resources.GetString("Bu_LeftX.ToolTip"));
            this.pauseJobButton.Click += new EventHandler(this.pauseJobButton_Click);
            // 
            // stopJobButton
            // 
            this.stopJobButton.AdaptImage = true;
            this.stopJobButton.BackgroundImage = Resources.GetBackground();
            this.stopJobButton.BaseColor = Color.Transparent;
            this.stopJobButton.ButtonBorderColor = Color.Gray;
            this.stopJobButton.ButtonBorderWidth = 1;
            this.stopJobButton.Cursor = Cursors.Hand;
            this.stopJobButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.stopJobButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(90, 63, 45, 45);
            this.stopJobButton.HoverColor = Color.Empty;
            this.stopJobButton.HoverImage = null;
            this.stopJobButton.IsPureColor = true;
            resources.ApplyResources(this.stopJobButton, "Bu_TopY");
            this.stopJobButton.Name = "Bu_TopY";
            this.stopJobButton.NormalImage = null;
            this.stopJobButton.PressColor = Color.Empty;
            this.stopJobButton.PressedImage = null;
            this.stopJobButton.Radius = 10;
            this.stopJobButton.ShowButtonBorder = true;
            this.stopJobButton.TextAlign = ContentAlignment.MiddleCenter;
            this.stopJobButton.TextPadding = 0;
            this.stopJobButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.stopJobButton, resources.GetString("Bu_TopY.ToolTip"));
            this.stopJobButton.Click += new EventHandler(this.stopJobButton_Click);
            // 
            // footerLabel
            // 
            resources.ApplyResources(this.footerLabel, "dSkinLabel16");
            this.footerLabel.Name = "dSkinLabel16";
            // 
            // leftDownOriginRadio
            // 
            this.leftDownOriginRadio.CheckAlign = ContentAlignment.MiddleLeft;
            this.leftDownOriginRadio.Checked = false;
            this.leftDownOriginRadio.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.leftDownOriginRadio.CheckFlagColorDisabled = Color.Gray;
            this.leftDownOriginRadio.CheckRectBackColorDisabled = Color.Silver;
            this.leftDownOriginRadio.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.leftDownOriginRadio.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.leftDownOriginRadio.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.leftDownOriginRadio.CheckRectColor = Color.DodgerBlue;
            this.leftDownOriginRadio.CheckRectColorDisabled = Color.Gray;
            this.leftDownOriginRadio.CheckRectWidth = 14;
            this.leftDownOriginRadio.CheckState = CheckState.Unchecked;
            this.leftDownOriginRadio.InnerPaddingWidth = 2;
            this.leftDownOriginRadio.InnerRectInflate = 4;
            resources.ApplyResources(this.leftDownOriginRadio, "RadioBu_LeftDown");
            this.leftDownOriginRadio.Name = "RadioBu_LeftDown";
            this.leftDownOriginRadio.SpaceBetweenCheckMarkAndText = 3;
            this.leftDownOriginRadio.TextColorDisabled = Color.Gray;
            this.leftDownOriginRadio.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.leftDownOriginRadio.Click += new EventHandler(this.leftDownOriginRadio_Click);
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "dSkinLabel14");
            this.statusLabel.Name = "dSkinLabel14";
            // 
            // rightTopOriginRadio
            // 
            this.rightTopOriginRadio.CheckAlign = ContentAlignment.MiddleLeft;
            this.rightTopOriginRadio.Checked = false;
            this.rightTopOriginRadio.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.rightTopOriginRadio.CheckFlagColorDisabled = Color.Gray;
            this.rightTopOriginRadio.CheckRectBackColorDisabled = Color.Silver;
            this.rightTopOriginRadio.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.rightTopOriginRadio.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.rightTopOriginRadio.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.rightTopOriginRadio.CheckRectColor = Color.DodgerBlue;
            this.rightTopOriginRadio.CheckRectColorDisabled = Color.Gray;
            this.rightTopOriginRadio.CheckRectWidth = 14;
            this.rightTopOriginRadio.CheckState = CheckState.Unchecked;
            this.rightTopOriginRadio.InnerPaddingWidth = 2;
            this.rightTopOriginRadio.InnerRectInflate = 4;
            resources.ApplyResources(this.rightTopOriginRadio, "RadioBu_RightTop");
            this.rightTopOriginRadio.Name = "RadioBu_RightTop";
            this.rightTopOriginRadio.SpaceBetweenCheckMarkAndText = 3;
            this.rightTopOriginRadio.TextColorDisabled = Color.Gray;
            this.rightTopOriginRadio.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.rightTopOriginRadio.Click += new EventHandler(this.rightTopOriginRadio_Click);
            // 
            // yOffsetLabel
            // 
            resources.ApplyResources(this.yOffsetLabel, "dSkinLabel15");
            this.yOffsetLabel.Name = "dSkinLabel15";
            // 
            // rightDownOriginRadio
            // 
            this.rightDownOriginRadio.CheckAlign = ContentAlignment.MiddleLeft;
            this.rightDownOriginRadio.Checked = false;
            this.rightDownOriginRadio.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.rightDownOriginRadio.CheckFlagColorDisabled = Color.Gray;
            this.rightDownOriginRadio.CheckRectBackColorDisabled = Color.Silver;
            this.rightDownOriginRadio.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.rightDownOriginRadio.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.rightDownOriginRadio.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.rightDownOriginRadio.CheckRectColor = Color.DodgerBlue;
            this.rightDownOriginRadio.CheckRectColorDisabled = Color.Gray;
            this.rightDownOriginRadio.CheckRectWidth = 14;
            this.rightDownOriginRadio.CheckState = CheckState.Unchecked;
            this.rightDownOriginRadio.InnerPaddingWidth = 2;
            this.rightDownOriginRadio.InnerRectInflate = 4;
            resources.ApplyResources(this.rightDownOriginRadio, "RadioBu_RigthDown");
            this.rightDownOriginRadio.Name = "RadioBu_RigthDown";
            this.rightDownOriginRadio.SpaceBetweenCheckMarkAndText = 3;
            this.rightDownOriginRadio.TextColorDisabled = Color.Gray;
            this.rightDownOriginRadio.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.rightDownOriginRadio.Click += new EventHandler(this.rightDownOriginRadio_Click);
            // 
            // yOffsetBox
            // 
            this.yOffsetBox.BitmapCache = false;
            resources.ApplyResources(this.yOffsetBox, "TextB_spotTime");
            this.yOffsetBox.Name = "TextB_spotTime";
            this.helpToolTip.SetToolTip(this.yOffsetBox, resources.GetString("TextB_spotTime.ToolTip"));
            this.yOffsetBox.TransparencyKey = Color.Empty;
            this.yOffsetBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.yOffsetBox.WaterText = "";
            this.yOffsetBox.WaterTextOffset = new Point(0, 0);
            this.yOffsetBox.TextChanged += new EventHandler(this.yOffsetBox_TextChanged);
            // 
            // leftTopOriginRadio
            // 
            this.leftTopOriginRadio.CheckAlign = ContentAlignment.MiddleLeft;
            this.leftTopOriginRadio.Checked = false;
            this.leftTopOriginRadio.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.leftTopOriginRadio.CheckFlagColorDisabled = Color.Gray;
            this.leftTopOriginRadio.CheckRectBackColorDisabled = Color.Silver;
            this.leftTopOriginRadio.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.leftTopOriginRadio.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.leftTopOriginRadio.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.leftTopOriginRadio.CheckRectColor = Color.DodgerBlue;
            this.leftTopOriginRadio.CheckRectColorDisabled = Color.Gray;
            this.leftTopOriginRadio.CheckRectWidth = 14;
            this.leftTopOriginRadio.CheckState = CheckState.Unchecked;
            this.leftTopOriginRadio.InnerPaddingWidth = 2;
            this.leftTopOriginRadio.InnerRectInflate = 4;
            resources.ApplyResources(this.leftTopOriginRadio, "RadioBu_LeftTop");
            this.leftTopOriginRadio.Name = "RadioBu_LeftTop";
            this.leftTopOriginRadio.SpaceBetweenCheckMarkAndText = 3;
            this.leftTopOriginRadio.TextColorDisabled = Color.Gray;
            this.leftTopOriginRadio.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.leftTopOriginRadio.Click += new EventHandler(this.leftTopOriginRadio_Click);
            // 
            // centerOriginRadio
            // 
            this.centerOriginRadio.CheckAlign = ContentAlignment.MiddleLeft;
            this.centerOriginRadio.Checked = true;
            this.centerOriginRadio.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.centerOriginRadio.CheckFlagColorDisabled = Color.Gray;
            this.centerOriginRadio.CheckRectBackColorDisabled = Color.Silver;
            this.centerOriginRadio.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.centerOriginRadio.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.centerOriginRadio.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.centerOriginRadio.CheckRectColor = Color.DodgerBlue;
            this.centerOriginRadio.CheckRectColorDisabled = Color.Gray;
            this.centerOriginRadio.CheckRectWidth = 14;
            this.centerOriginRadio.CheckState = CheckState.Checked;
            this.centerOriginRadio.InnerPaddingWidth = 2;
            this.centerOriginRadio.InnerRectInflate = 4;
            resources.ApplyResources(this.centerOriginRadio, "RadioBu_Centre");
            this.centerOriginRadio.Name = "RadioBu_Centre";
            this.centerOriginRadio.SpaceBetweenCheckMarkAndText = 3;
            this.centerOriginRadio.TextColorDisabled = Color.Gray;
            this.centerOriginRadio.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.centerOriginRadio.Click += new EventHandler(this.centerOriginRadio_Click);
            // 
            // fileTabPage
            // 
            this.fileTabPage.BackColor = Color.White;
            this.fileTabPage.Controls.Add(this.logHeaderLabel);
            this.fileTabPage.Controls.Add(this.logFilterBox);
            this.fileTabPage.Controls.Add(this.filterLabel);
            this.fileTabPage.Controls.Add(this.machineLabel);
            this.fileTabPage.Controls.Add(this.machineNameBox);
            this.fileTabPage.Controls.Add(this.machineNameLabel);
            this.fileTabPage.Controls.Add(this.checkBoxOption0);
            this.fileTabPage.Controls.Add(this.checkBoxOption1);
            this.fileTabPage.Controls.Add(this.feedRateBox);
            this.fileTabPage.Controls.Add(this.checkBoxOption2);
            this.fileTabPage.Controls.Add(this.feedRateLabel);
            this.fileTabPage.Controls.Add(this.depthLabel);
            this.fileTabPage.Controls.Add(this.depthBox);
            this.fileTabPage.Controls.Add(this.jogLeftButton);
            resources.ApplyResources(this.fileTabPage, "TabPage_Config");
            this.fileTabPage.Name = "TabPage_Config";
            this.fileTabPage.TabItemImage = null;
            // 
            // logHeaderLabel
            // 
            resources.ApplyResources(this.logHeaderLabel, "dSkinLabel9");
            this.logHeaderLabel.ForeColor = Color.Black;
            this.logHeaderLabel.Name = "dSkinLabel9";
            // 
            // logFilterBox
            // 
            this.logFilterBox.BitmapCache = false;
            resources.ApplyResources(this.logFilterBox, "TextB_Y_Speed");
            this.logFilterBox.Name = "TextB_Y_Speed";
            this.logFilterBox.TransparencyKey = Color.Empty;
            this.logFilterBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.logFilterBox.WaterText = "";
            this.logFilterBox.WaterTextOffset = new Point(0, 0);
            // 
            // filterLabel
            // 
            resources.ApplyResources(this.filterLabel, "dSkinLabel18");
            this.filterLabel.ForeColor = Color.Black;
            this.filterLabel.Name = "dSkinLabel18";
            // 
            // machineLabel
            // 
            resources.ApplyResources(this.machineLabel, "dSkinLabel19");
            this.machineLabel.ForeColor = Color.Black;
            this.machineLabel.Name = "dSkinLabel19";
            // 
            // machineNameBox
            // 
            this.machineNameBox.BitmapCache = false;
            resources.ApplyResources(this.machineNameBox, "TextB_X_Speed");
            this.machineNameBox.Name = "TextB_X_Speed";
            this.machineNameBox.TransparencyKey = Color.Empty;
            this.machineNameBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.machineNameBox.WaterText = "";
            this.machineNameBox.WaterTextOffset = new Point(0, 0);
            // 
            // machineNameLabel
            // 
            resources.ApplyResources(this.machineNameLabel, "dSkinLabel22");
            this.machineNameLabel.ForeColor = Color.Black;
            this.machineNameLabel.Name = "dSkinLabel22";
            // 
            // checkBoxOption0
            // 
            this.checkBoxOption0.CheckAlign = ContentAlignment.MiddleLeft;
            this.checkBoxOption0.Checked = false;
            this.checkBoxOption0.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.checkBoxOption0.CheckFlagColorDisabled = Color.Gray;
            this.checkBoxOption0.CheckRectBackColorDisabled = Color.Silver;
            this.checkBoxOption0.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.checkBoxOption0.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.checkBoxOption0.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.checkBoxOption0.CheckRectColor = Color.DodgerBlue;
            this.checkBoxOption0.CheckRectColorDisabled = Color.Gray;
            this.checkBoxOption0.CheckRectWidth = 14;
            this.checkBoxOption0.CheckState = CheckState.Unchecked;
            resources.ApplyResources(this.checkBoxOption0, "CheckB_HardwareLimit");
            this.checkBoxOption0.InnerPaddingWidth = 2;
            this.checkBoxOption0.InnerRectInflate = 3;
            this.checkBoxOption0.Name = "CheckB_HardwareLimit";
            this.checkBoxOption0.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxOption0.TextColorDisabled = Color.Gray;
            this.checkBoxOption0.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // checkBoxOption1
            // 
            this.checkBoxOption1.CheckAlign = ContentAlignment.MiddleLeft;
            this.checkBoxOption1.Checked = false;
            this.checkBoxOption1.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.checkBoxOption1.CheckFlagColorDisabled = Color.Gray;
            this.checkBoxOption1.CheckRectBackColorDisabled = Color.Silver;
            this.checkBoxOption1.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.checkBoxOption1.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.checkBoxOption1.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.checkBoxOption1.CheckRectColor = Color.DodgerBlue;
            this.checkBoxOption1.CheckRectColorDisabled = Color.Gray;
            this.checkBoxOption1.CheckRectWidth = 14;
            this.checkBoxOption1.CheckState = CheckState.Unchecked;
            resources.ApplyResources(this.checkBoxOption1, "CheckB_Y_Reverse");
            this.checkBoxOption1.InnerPaddingWidth = 2;
            this.checkBoxOption1.InnerRectInflate = 3;
            this.checkBoxOption1.Name = "CheckB_Y_Reverse";
            this.checkBoxOption1.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxOption1.TextColorDisabled = Color.Gray;
            this.checkBoxOption1.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // feedRateBox
            // 
            this.feedRateBox.BitmapCache = false;
            resources.ApplyResources(this.feedRateBox, "TextB_Y_PWMNum");
            this.feedRateBox.Name = "TextB_Y_PWMNum";
            this.feedRateBox.TransparencyKey = Color.Empty;
            this.feedRateBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.feedRateBox.WaterText = "";
            this.feedRateBox.WaterTextOffset = new Point(0, 0);
            // 
            // checkBoxOption2
            // 
            this.checkBoxOption2.CheckAlign = ContentAlignment.MiddleLeft;
            this.checkBoxOption2.Checked = false;
            this.checkBoxOption2.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.checkBoxOption2.CheckFlagColorDisabled = Color.Gray;
            this.checkBoxOption2.CheckRectBackColorDisabled = Color.Silver;
            this.checkBoxOption2.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.checkBoxOption2.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.checkBoxOption2.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.checkBoxOption2.CheckRectColor = Color.DodgerBlue;
            this.checkBoxOption2.CheckRectColorDisabled = Color.Gray;
            this.checkBoxOption2.CheckRectWidth = 14;
            this.checkBoxOption2.CheckState = CheckState.Unchecked;
            resources.ApplyResources(this.checkBoxOption2, "CheckB_X_Reverse");
            this.checkBoxOption2.InnerPaddingWidth = 2;
            this.checkBoxOption2.InnerRectInflate = 3;
            this.checkBoxOption2.Name = "CheckB_X_Reverse";
            this.checkBoxOption2.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxOption2.TextColorDisabled = Color.Gray;
            this.checkBoxOption2.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // feedRateLabel
            // 
            resources.ApplyResources(this.feedRateLabel, "dSkinLabel5");
            this.feedRateLabel.ForeColor = Color.Black;
            this.feedRateLabel.Name = "dSkinLabel5";
            // 
            // depthLabel
            // 
            resources.ApplyResources(this.depthLabel, "dSkinLabel4");
            this.depthLabel.ForeColor = Color.Black;
            this.depthLabel.Name = "dSkinLabel4";
            // 
            // depthBox
            // 
            this.depthBox.BitmapCache = false;
            resources.ApplyResources(this.depthBox, "TextB_X_PWMNum");
            this.depthBox.Name = "TextB_X_PWMNum";
            this.depthBox.TransparencyKey = Color.Empty;
            this.depthBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.depthBox.WaterText = "";
            this.depthBox.WaterTextOffset = new Point(0, 0);
            // 
            // jogLeftButton
            // 
            this.jogLeftButton.AdaptImage = true;
            this.jogLeftButton.BaseColor = Color.FromArgb(92, 184, 92);
            this.jogLeftButton.ButtonBorderColor = Color.FromArgb(76, 174, 76);
            this.jogLeftButton.ButtonBorderWidth = 1;
            this.jogLeftButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.jogLeftButton.HoverColor = Color.Empty;
            this.jogLeftButton.HoverImage = null;
            this.jogLeftButton.IsPureColor = false;
            resources.ApplyResources(this.jogLeftButton, "Bu_SaveConfig");
            this.jogLeftButton.Name = "Bu_SaveConfig";
            this.jogLeftButton.NormalImage = null;
            this.jogLeftButton.PressColor = Color.Empty;
            this.jogLeftButton.PressedImage = null;
            this.jogLeftButton.Radius = 10;
            this.jogLeftButton.ShowButtonBorder = true;
            this.jogLeftButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogLeftButton.TextPadding = 0;
            this.jogLeftButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.jogLeftButton.Click += new EventHandler(this.jogLeftButton_Click);
            // 
            // previewTabPage
            // 
            this.previewTabPage.BackColor = Color.White;
            this.previewTabPage.Controls.Add(this.speedValueBox);
            this.previewTabPage.Controls.Add(this.powerValueBox);
            this.previewTabPage.Controls.Add(this.invertAxisCheckBox);
            this.previewTabPage.Controls.Add(this.logEnabledCheckBox);
            this.previewTabPage.Controls.Add(this.autoStartCheckBox);
            this.previewTabPage.Controls.Add(this.powerLabel);
            this.previewTabPage.Controls.Add(this.spindleLabel);
            this.previewTabPage.Controls.Add(this.powerTrackBar);
            this.previewTabPage.Controls.Add(this.speedTrackBar);
            this.previewTabPage.Controls.Add(this.rateLabel);
            this.previewTabPage.Controls.Add(this.unitComboBox);
            this.previewTabPage.Controls.Add(this.zoomInButton);
            this.previewTabPage.Controls.Add(this.zoomOutButton);
            resources.ApplyResources(this.previewTabPage, "TabPage_Seting");
            this.previewTabPage.Name = "TabPage_Seting";
            this.previewTabPage.TabItemImage = null;
            // 
            // speedValueBox
            // 
            this.speedValueBox.BitmapCache = false;
            resources.ApplyResources(this.speedValueBox, "TextB_StrongLaserPower");
            this.speedValueBox.Name = "TextB_StrongLaserPower";
            this.speedValueBox.TransparencyKey = Color.Empty;
            this.speedValueBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.speedValueBox.WaterText = "";
            this.speedValueBox.WaterTextOffset = new Point(0, 0);
            this.speedValueBox.TextChanged += new EventHandler(this.speedValueBox_TextChanged);
            // 
            // powerValueBox
            // 
            this.powerValueBox.BitmapCache = false;
            resources.ApplyResources(this.powerValueBox, "TextB_WeakLaserPower");
            this.powerValueBox.Name = "TextB_WeakLaserPower";
            this.powerValueBox.TransparencyKey = Color.Empty;
            this.powerValueBox.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.powerValueBox.WaterText = "";
            this.powerValueBox.WaterTextOffset = new Point(0, 0);
            this.powerValueBox.TextChanged += new EventHandler(this.powerValueBox_TextChanged);
            // 
            // invertAxisCheckBox
            // 
            this.invertAxisCheckBox.CheckAlign = ContentAlignment.MiddleLeft;
            this.invertAxisCheckBox.Checked = false;
            this.invertAxisCheckBox.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.invertAxisCheckBox.CheckFlagColorDisabled = Color.Gray;
            this.invertAxisCheckBox.CheckRectBackColorDisabled = Color.Silver;
            this.invertAxisCheckBox.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.invertAxisCheckBox.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.invertAxisCheckBox.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.invertAxisCheckBox.CheckRectColor = Color.DodgerBlue;
            this.invertAxisCheckBox.CheckRectColorDisabled = Color.Gray;
            this.invertAxisCheckBox.CheckRectWidth = 14;
            this.invertAxisCheckBox.CheckState = CheckState.Unchecked;
            resources.ApplyResources(this.invertAxisCheckBox, "CheckB_TraversePath");
            this.invertAxisCheckBox.InnerPaddingWidth = 2;
            this.invertAxisCheckBox.InnerRectInflate = 3;
            this.invertAxisCheckBox.Name = "CheckB_TraversePath";
            this.invertAxisCheckBox.SpaceBetweenCheckMarkAndText = 3;
            this.invertAxisCheckBox.TextColorDisabled = Color.Gray;
            this.invertAxisCheckBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // logEnabledCheckBox
            // 
            this.logEnabledCheckBox.CheckAlign = ContentAlignment.MiddleLeft;
            this.logEnabledCheckBox.Checked = true;
            this.logEnabledCheckBox.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.logEnabledCheckBox.CheckFlagColorDisabled = Color.Gray;
            this.logEnabledCheckBox.CheckRectBackColorDisabled = Color.Silver;
            this.logEnabledCheckBox.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.logEnabledCheckBox.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.logEnabledCheckBox.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.logEnabledCheckBox.CheckRectColor = Color.DodgerBlue;
            this.logEnabledCheckBox.CheckRectColorDisabled = Color.Gray;
            this.logEnabledCheckBox.CheckRectWidth = 14;
            this.logEnabledCheckBox.CheckState = CheckState.Checked;
            resources.ApplyResources(this.logEnabledCheckBox, "CheckB_VisibleMsg");
            this.logEnabledCheckBox.InnerPaddingWidth = 2;
            this.logEnabledCheckBox.InnerRectInflate = 3;
            this.logEnabledCheckBox.Name = "CheckB_VisibleMsg";
            this.logEnabledCheckBox.SpaceBetweenCheckMarkAndText = 3;
            this.logEnabledCheckBox.TextColorDisabled = Color.Gray;
            this.logEnabledCheckBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.logEnabledCheckBox.CheckedChanged += new EventHandler(this.logEnabledCheckBox_CheckedChanged);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.CheckAlign = ContentAlignment.MiddleLeft;
            this.autoStartCheckBox.Checked = true;
            this.autoStartCheckBox.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.autoStartCheckBox.CheckFlagColorDisabled = Color.Gray;
            this.autoStartCheckBox.CheckRectBackColorDisabled = Color.Silver;
            this.autoStartCheckBox.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.autoStartCheckBox.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.autoStartCheckBox.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.autoStartCheckBox.CheckRectColor = Color.DodgerBlue;
            this.autoStartCheckBox.CheckRectColorDisabled = Color.Gray;
            this.autoStartCheckBox.CheckRectWidth = 14;
            this.autoStartCheckBox.CheckState = CheckState.Checked;
            resources.ApplyResources(this.autoStartCheckBox, "CheckB_3DView");
            this.autoStartCheckBox.InnerPaddingWidth = 2;
            this.autoStartCheckBox.InnerRectInflate = 3;
            this.autoStartCheckBox.Name = "CheckB_3DView";
            this.autoStartCheckBox.SpaceBetweenCheckMarkAndText = 3;
            this.autoStartCheckBox.TextColorDisabled = Color.Gray;
            this.autoStartCheckBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.autoStartCheckBox.CheckedChanged += new EventHandler(this.autoStartCheckBox_CheckedChanged);
            // 
            // powerLabel
            // 
            resources.ApplyResources(this.powerLabel, "dSkinLabel7");
            this.powerLabel.ForeColor = Color.Black;
            this.powerLabel.Name = "dSkinLabel7";
            // 
            // spindleLabel
            // 
            resources.ApplyResources(this.spindleLabel, "dSkinLabel6");
            this.spindleLabel.ForeColor = Color.Black;
            this.spindleLabel.Name = "dSkinLabel6";
            // 
            // powerTrackBar
            // 
            this.powerTrackBar.DrawFocusRectangle = true;
            this.powerTrackBar.InnerPadding = 8;
            this.powerTrackBar.IsEllipsePointButton = false;
            resources.ApplyResources(this.powerTrackBar, "TrackB_WeakLaserPower");
            this.powerTrackBar.MainLineBorderColor = Color.Black;
            this.powerTrackBar.MainLineBorderWidth = 1;
            this.powerTrackBar.MainLineBrushDown = null;
            this.powerTrackBar.MainLineBrushUp = null;
            this.powerTrackBar.MainLineColorDown = Color.White;
            this.powerTrackBar.MainLineColorUp = Color.Gray;
            this.powerTrackBar.MainLineWidth = 5;
            this.powerTrackBar.Maximum = 250;
            this.powerTrackBar.Minimum = 1;
            this.powerTrackBar.Name = "TrackB_WeakLaserPower";
            this.powerTrackBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.powerTrackBar.PointButtonBorderColor = Color.Black;
            this.powerTrackBar.PointButtonBorderWidth = 1;
            this.powerTrackBar.PointButtonHoverColor = Color.White;
            this.powerTrackBar.PointButtonHoverImage = null;
            this.powerTrackBar.PointButtonNormalColor = Color.FromArgb(200, 200, 200);
            this.powerTrackBar.PointButtonNormalImage = null;
            this.powerTrackBar.PointButtonPressColor = Color.FromArgb(100, 100, 100);
            this.powerTrackBar.PointButtonPressImage = null;
            this.powerTrackBar.PointButtonSize = new Size(9, 9);
            this.powerTrackBar.Value = 15;
            this.powerTrackBar.MouseUp += new MouseEventHandler(this.powerTrackBar_MouseUp);
            // 
            // speedTrackBar
            // 
            this.speedTrackBar.DrawFocusRectangle = true;
            this.speedTrackBar.InnerPadding = 8;
            this.speedTrackBar.IsEllipsePointButton = false;
            resources.ApplyResources(this.speedTrackBar, "TrackB_StrongLaserPower");
            this.speedTrackBar.MainLineBorderColor = Color.Black;
            this.speedTrackBar.MainLineBorderWidth = 1;
            this.speedTrackBar.MainLineBrushDown = null;
            this.speedTrackBar.MainLineBrushUp = null;
            this.speedTrackBar.MainLineColorDown = Color.White;
            this.speedTrackBar.MainLineColorUp = Color.Gray;
            this.speedTrackBar.MainLineWidth = 5;
            this.speedTrackBar.Maximum = 1000;
            this.speedTrackBar.Minimum = 1;
            this.speedTrackBar.Name = "TrackB_StrongLaserPower";
            this.speedTrackBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.speedTrackBar.PointButtonBorderColor = Color.Black;
            this.speedTrackBar.PointButtonBorderWidth = 1;
            this.speedTrackBar.PointButtonHoverColor = Color.White;
            this.speedTrackBar.PointButtonHoverImage = null;
            this.speedTrackBar.PointButtonNormalColor = Color.FromArgb(200, 200, 200);
            this.speedTrackBar.PointButtonNormalImage = null;
            this.speedTrackBar.PointButtonPressColor = Color.FromArgb(100, 100, 100);
            this.speedTrackBar.PointButtonPressImage = null;
            this.speedTrackBar.PointButtonSize = new Size(9, 9);
            this.speedTrackBar.Value = 1000;
            this.speedTrackBar.MouseUp += new MouseEventHandler(this.speedTrackBar_MouseUp);
            // 
            // rateLabel
            // 
            resources.ApplyResources(this.rateLabel, "dSkinLabel3");
            this.rateLabel.ForeColor = Color.Black;
            this.rateLabel.Name = "dSkinLabel3";
            // 
            // unitComboBox
            // 
            this.unitComboBox.AdaptImage = true;
            this.unitComboBox.AutoDrawSelecedItem = false;
            this.unitComboBox.BaseColor = Color.White;
            this.unitComboBox.ButtonBorderColor = Color.Gray;
            this.unitComboBox.ButtonBorderWidth = 1;
            this.unitComboBox.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.unitComboBox, "ComboB_Ver");
            this.unitComboBox.HoverColor = Color.Empty;
            this.unitComboBox.HoverImage = null;
            this.unitComboBox.InnerListBox.BackColor = Color.Transparent;
            this.unitComboBox.InnerListBox.Location = (Point)resources.GetObject("ComboB_Ver.InnerListBox.Location");
            this.unitComboBox.InnerListBox.Name = "";
            this.unitComboBox.InnerListBox.ScrollBarWidth = 12;
            this.unitComboBox.InnerListBox.TabIndex = (int)resources.GetObject("ComboB_Ver.InnerListBox.TabIndex");
            this.unitComboBox.InnerListBox.Value = 0d;
            this.unitComboBox.IsPureColor = false;
            this.unitComboBox.ItemHoverBackColor = Color.FromArgb(51, 153, 255);
            this.unitComboBox.Name = "ComboB_Ver";
            this.unitComboBox.NormalImage = null;
            this.unitComboBox.PaddingLeft = 2;
            this.unitComboBox.PressColor = Color.Empty;
            this.unitComboBox.PressedImage = null;
            this.unitComboBox.Radius = 0;
            this.unitComboBox.SelectedIndex = -1;
            this.unitComboBox.ShowArrow = true;
            this.unitComboBox.ShowButtonBorder = true;
            this.unitComboBox.StringToItems = "Mana";
            this.unitComboBox.TextAlign = ContentAlignment.MiddleLeft;
            this.unitComboBox.TextPadding = 3;
            this.unitComboBox.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.unitComboBox.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.unitComboBox.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.unitComboBox.ToolStripDropDown.MinimumSize = (Size)resources.GetObject("ComboB_Ver.ToolStripDropDown.MinimumSize");
            this.unitComboBox.ToolStripDropDown.Name = "";
            this.unitComboBox.ToolStripDropDown.Padding = (Padding)resources.GetObject("ComboB_Ver.ToolStripDropDown.Padding");
            this.unitComboBox.ToolStripDropDown.Resizable = false;
            this.unitComboBox.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.unitComboBox.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.unitComboBox.ToolStripDropDown.Size = (Size)resources.GetObject("ComboB_Ver.ToolStripDropDown.Size");
            this.unitComboBox.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // 
            // zoomInButton
            // 
            this.zoomInButton.AdaptImage = true;
            this.zoomInButton.BaseColor = Color.FromArgb(217, 83, 79);
            this.zoomInButton.ButtonBorderColor = Color.Transparent;
            this.zoomInButton.ButtonBorderWidth = 1;
            this.zoomInButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.zoomInButton, "Bu_init");
            this.zoomInButton.ForeColor = Color.White;
            this.zoomInButton.HoverColor = Color.Empty;
            this.zoomInButton.HoverImage = null;
            this.zoomInButton.IsPureColor = true;
            this.zoomInButton.Name = "Bu_init";
            this.zoomInButton.NormalImage = null;
            this.zoomInButton.PressColor = Color.Empty;
            this.zoomInButton.PressedImage = null;
            this.zoomInButton.Radius = 10;
            this.zoomInButton.ShowButtonBorder = true;
            this.zoomInButton.TextAlign = ContentAlignment.MiddleCenter;
            this.zoomInButton.TextPadding = 0;
            this.zoomInButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.zoomInButton.Click += new EventHandler(this.zoomInButton_Click);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.AdaptImage = true;
            this.zoomOutButton.BaseColor = Color.FromArgb(217, 83, 79);
            this.zoomOutButton.ButtonBorderColor = Color.Transparent;
            this.zoomOutButton.ButtonBorderWidth = 1;
            this.zoomOutButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.zoomOutButton, "Bu_Drivers");
            this.zoomOutButton.ForeColor = Color.White;
            this.zoomOutButton.HoverColor = Color.Empty;
            this.zoomOutButton.HoverImage = null;
            this.zoomOutButton.IsPureColor = true;
            this.zoomOutButton.Name = "Bu_Drivers";
            this.zoomOutButton.NormalImage = null;
            this.zoomOutButton.PressColor = Color.Empty;
            this.zoomOutButton.PressedImage = null;
            this.zoomOutButton.Radius = 10;
            this.zoomOutButton.ShowButtonBorder = true;
            this.zoomOutButton.TextAlign = ContentAlignment.MiddleCenter;
            this.zoomOutButton.TextPadding = 0;
            this.zoomOutButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.zoomOutButton.Click += new EventHandler(this.zoomOutButton_Click);
            // 
            // controlTabPage
            // 
            this.controlTabPage.BackColor = Color.White;
            this.controlTabPage.Controls.Add(this.pathListBox);
            this.controlTabPage.Controls.Add(this.pathPanel);
            resources.ApplyResources(this.controlTabPage, "TabPage_Pic");
            this.controlTabPage.Name = "TabPage_Pic";
            this.controlTabPage.TabItemImage = null;
            // 
            // pathListBox
            // 
            this.pathListBox.BackColor = Color.Transparent;
            resources.ApplyResources(this.pathListBox, "ListB_img");
            this.pathListBox.EnabledFloat = true;
            this.pathListBox.Name = "ListB_img";
            this.pathListBox.ScrollBarWidth = 8;
            this.pathListBox.SelectionMode = SelectionModes.One;
            this.pathListBox.Ulmul = true;
            this.pathListBox.Value = 0d;
            this.pathListBox.DoubleClick += new EventHandler(this.pathListBox_DoubleClick);
            // 
            // pathPanel
            // 
            this.pathPanel.BackColor = Color.Transparent;
            resources.ApplyResources(this.pathPanel, "dSkinPanel1");
            this.pathPanel.Name = "dSkinPanel1";
            this.pathPanel.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            // 
            // idleBrush
            // 
            this.idleBrush.Image = Resources.GetBackground();
            this.idleBrush.WrapMode = WrapMode.Clamp;
            // 
            // controlPanel
            // 
            this.controlPanel.BackColor = Color.FromArgb(32, 33, 33);
            this.controlPanel.Controls.Add(this.progressBar);
            this.controlPanel.Controls.Add(this.homeButton);
            this.controlPanel.Controls.Add(this.zeroButton);
            this.controlPanel.Controls.Add(this.jogZDownButton);
            this.controlPanel.Controls.Add(this.originCenterButton);
            this.controlPanel.Controls.Add(this.originLeftTopButton);
            this.controlPanel.Controls.Add(this.originRightTopButton);
            this.controlPanel.Controls.Add(this.originLeftDownButton);
            this.controlPanel.Controls.Add(this.jogUpButton);
            resources.ApplyResources(this.controlPanel, "dSkinPanel2");
            this.controlPanel.Name = "dSkinPanel2";
            this.controlPanel.RightBottom = (Image)resources.GetObject("dSkinPanel2.RightBottom");
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "ProgressBarTalk");
            this.progressBar.ForeColor = Color.White;
            this.progressBar.ForeColors = new Color[] { Color.FromArgb(0, 170, 0) };
            this.progressBar.ForeColorsAngle = 90f;
            this.progressBar.Format = "'Complete: '0'%'";
            this.progressBar.IsDrawText = true;
            this.progressBar.Name = "ProgressBarTalk";
            this.progressBar.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // homeButton
            // 
            this.homeButton.AdaptImage = true;
            this.homeButton.BaseColor = Color.FromArgb(51, 122, 183);
            this.homeButton.ButtonBorderColor = Color.FromArgb(46, 109, 164);
            this.homeButton.ButtonBorderWidth = 1;
            this.homeButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.homeButton, "bu_Gcode");
            this.homeButton.ForeColor = Color.White;
            this.homeButton.HoverColor = Color.Empty;
            this.homeButton.HoverImage = null;
            this.homeButton.IsPureColor = true;
            this.homeButton.Name = "bu_Gcode";
            this.homeButton.NormalImage = null;
            this.homeButton.PressColor = Color.Empty;
            this.homeButton.PressedImage = null;
            this.homeButton.Radius = 10;
            this.homeButton.ShowButtonBorder = true;
            this.homeButton.TextAlign = ContentAlignment.MiddleCenter;
            this.homeButton.TextPadding = 0;
            this.homeButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.homeButton.Click += new EventHandler(this.homeButton_Click);
            // 
            // zeroButton
            // 
            this.zeroButton.AdaptImage = true;
            this.zeroButton.BaseColor = Color.FromArgb(51, 122, 183);
            this.zeroButton.ButtonBorderColor = Color.FromArgb(46, 109, 164);
            this.zeroButton.ButtonBorderWidth = 1;
            this.zeroButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.zeroButton, "bu_Text2Gcode");
            this.zeroButton.ForeColor = Color.White;
            this.zeroButton.HoverColor = Color.Empty;
            this.zeroButton.HoverImage = null;
            this.zeroButton.IsPureColor = true;
            this.zeroButton.Name = "bu_Text2Gcode";
            this.zeroButton.NormalImage = null;
            this.zeroButton.PressColor = Color.Empty;
            this.zeroButton.PressedImage = null;
            this.zeroButton.Radius = 10;
            this.zeroButton.ShowButtonBorder = true;
            this.zeroButton.TextAlign = ContentAlignment.MiddleCenter;
            this.zeroButton.TextPadding = 0;
            this.zeroButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.zeroButton.Click += new EventHandler(this.zeroButton_Click);
            // 
            // jogZDownButton
            // 
            this.jogZDownButton.AdaptImage = true;
            this.jogZDownButton.BaseColor = Color.FromArgb(51, 122, 183);
            this.jogZDownButton.ButtonBorderColor = Color.FromArgb(46, 109, 164);
            this.jogZDownButton.ButtonBorderWidth = 1;
            this.jogZDownButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.jogZDownButton, "bu_Pic2Gcode");
            this.jogZDownButton.ForeColor = Color.White;
            this.jogZDownButton.HoverColor = Color.Empty;
            this.jogZDownButton.HoverImage = null;
            this.jogZDownButton.IsPureColor = true;
            this.jogZDownButton.Name = "bu_Pic2Gcode";
            this.jogZDownButton.NormalImage = null;
            this.jogZDownButton.PressColor = Color.Empty;
            this.jogZDownButton.PressedImage = null;
            this.jogZDownButton.Radius = 10;
            this.jogZDownButton.ShowButtonBorder = true;
            this.jogZDownButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogZDownButton.TextPadding = 0;
            this.jogZDownButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.jogZDownButton.Click += new EventHandler(this.jogZDownButton_Click);
            // 
            // originCenterButton
            // 
            this.originCenterButton.AdaptImage = true;
            this.originCenterButton.BaseColor = Color.White;
            this.originCenterButton.ButtonBorderColor = Color.Gray;
            this.originCenterButton.ButtonBorderWidth = 1;
            this.originCenterButton.Cursor = Cursors.Hand;
            this.originCenterButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.originCenterButton, "Bu_OpenLowLight");
            this.originCenterButton.ForeColor = Color.Black;
            this.originCenterButton.HoverColor = Color.Empty;
            this.originCenterButton.HoverImage = null;
            this.originCenterButton.IsPureColor = true;
            this.originCenterButton.Name = "Bu_OpenLowLight";
            this.originCenterButton.NormalImage = null;
            this.originCenterButton.PressColor = Color.Empty;
            this.originCenterButton.PressedImage = null;
            this.originCenterButton.Radius = 10;
            this.originCenterButton.ShowButtonBorder = true;
            this.originCenterButton.TextAlign = ContentAlignment.MiddleCenter;
            this.originCenterButton.TextPadding = 0;
            this.originCenterButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.originCenterButton.Click += new EventHandler(this.originCenterButton_Click);
            // 
            // originLeftTopButton
            // 
            this.originLeftTopButton.AdaptImage = true;
            this.originLeftTopButton.BaseColor = Color.White;
            this.originLeftTopButton.ButtonBorderColor = Color.Gray;
            this.originLeftTopButton.ButtonBorderWidth = 1;
            this.originLeftTopButton.Cursor = Cursors.Hand;
            this.originLeftTopButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.originLeftTopButton, "Bu_OpenHardLight");
            this.originLeftTopButton.ForeColor = Color.Black;
            this.originLeftTopButton.HoverColor = Color.Empty;
            this.originLeftTopButton.HoverImage = null;
            this.originLeftTopButton.IsPureColor = true;
            this.originLeftTopButton.Name = "Bu_OpenHardLight";
            this.originLeftTopButton.NormalImage = null;
            this.originLeftTopButton.PressColor = Color.Empty;
            this.originLeftTopButton.PressedImage = null;
            this.originLeftTopButton.Radius = 10;
            this.originLeftTopButton.ShowButtonBorder = true;
            this.originLeftTopButton.TextAlign = ContentAlignment.MiddleCenter;
            this.originLeftTopButton.TextPadding = 0;
            this.originLeftTopButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.originLeftTopButton.Click += new EventHandler(this.originLeftTopButton_Click);
            // 
            // originRightTopButton
            // 
            this.originRightTopButton.AdaptImage = true;
            this.originRightTopButton.BaseColor = Color.White;
            this.originRightTopButton.ButtonBorderColor = Color.Gray;
            this.originRightTopButton.ButtonBorderWidth = 1;
            this.originRightTopButton.Cursor = Cursors.Hand;
            this.originRightTopButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.originRightTopButton, "Bu_Preview");
            this.originRightTopButton.ForeColor = Color.Black;
            this.originRightTopButton.HoverColor = Color.Empty;
            this.originRightTopButton.HoverImage = null;
            this.originRightTopButton.IsPureColor = true;
            this.originRightTopButton.Name = "Bu_Preview";
            this.originRightTopButton.NormalImage = null;
            this.originRightTopButton.PressColor = Color.Empty;
            this.originRightTopButton.PressedImage = null;
            this.originRightTopButton.Radius = 10;
            this.originRightTopButton.ShowButtonBorder = true;
            this.originRightTopButton.TextAlign = ContentAlignment.MiddleCenter;
            this.originRightTopButton.TextPadding = 0;
            this.originRightTopButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.originRightTopButton.Click += new EventHandler(this.originRightTopButton_Click);
            // 
            // originLeftDownButton
            // 
            this.originLeftDownButton.AdaptImage = true;
            this.originLeftDownButton.BaseColor = Color.FromArgb(217, 83, 79);
            this.originLeftDownButton.ButtonBorderColor = Color.Transparent;
            this.originLeftDownButton.ButtonBorderWidth = 1;
            this.originLeftDownButton.Cursor = Cursors.Hand;
            this.originLeftDownButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.originLeftDownButton, "Bu_Pause");
            this.originLeftDownButton.ForeColor = Color.White;
            this.originLeftDownButton.HoverColor = Color.Empty;
            this.originLeftDownButton.HoverImage = null;
            this.originLeftDownButton.IsPureColor = true;
            this.originLeftDownButton.Name = "Bu_Pause";
            this.originLeftDownButton.NormalImage = null;
            this.originLeftDownButton.PressColor = Color.Empty;
            this.originLeftDownButton.PressedImage = null;
            this.originLeftDownButton.Radius = 10;
            this.originLeftDownButton.ShowButtonBorder = true;
            this.originLeftDownButton.TextAlign = ContentAlignment.MiddleCenter;
            this.originLeftDownButton.TextPadding = 0;
            this.originLeftDownButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.originLeftDownButton.Click += new EventHandler(this.originLeftDownButton_Click);
            // 
            // jogUpButton
            // 
            this.jogUpButton.AdaptImage = true;
            this.jogUpButton.BaseColor = Color.FromArgb(92, 184, 92);
            this.jogUpButton.ButtonBorderColor = Color.FromArgb(76, 174, 76);
            this.jogUpButton.ButtonBorderWidth = 1;
            this.jogUpButton.Cursor = Cursors.Hand;
            this.jogUpButton.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.jogUpButton, "Bu_start");
            this.jogUpButton.ForeColor = Color.White;
            this.jogUpButton.HoverColor = Color.Empty;
            this.jogUpButton.HoverImage = null;
            this.jogUpButton.IsPureColor = true;
            this.jogUpButton.Name = "Bu_start";
            this.jogUpButton.NormalImage = null;
            this.jogUpButton.PressColor = Color.Empty;
            this.jogUpButton.PressedImage = null;
            this.jogUpButton.Radius = 10;
            this.jogUpButton.ShowButtonBorder = true;
            this.jogUpButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogUpButton.TextPadding = 0;
            this.jogUpButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.jogUpButton.Click += new EventHandler(this.jogUpButton_Click);
            // 
            // viewPanel
            // 
            this.viewPanel.BackColor = Color.Transparent;
            this.viewPanel.Controls.Add(this.progressLabel);
            this.viewPanel.Controls.Add(this.speedLabel);
            this.viewPanel.Controls.Add(this.runningTimeLabel);
            this.viewPanel.Controls.Add(this.rotateButton);
            this.viewPanel.Controls.Add(this.resetViewButton);
            this.viewPanel.Controls.Add(this.loadSampleButton);
            this.viewPanel.Controls.Add(this.previewControl);
            this.viewPanel.Controls.Add(this.jogPanel);
            this.viewPanel.Controls.Add(this.mainPanel);
            resources.ApplyResources(this.viewPanel, "Panel_Fill");
            this.viewPanel.Name = "Panel_Fill";
            this.viewPanel.RightBottom = (Image)resources.GetObject("Panel_Fill.RightBottom");
            // 
            // progressLabel
            // 
            resources.ApplyResources(this.progressLabel, "Label_infoY");
            this.progressLabel.Name = "Label_infoY";
            // 
            // speedLabel
            // 
            resources.ApplyResources(this.speedLabel, "Label_infoX");
            this.speedLabel.Name = "Label_infoX";
            // 
            // runningTimeLabel
            // 
            resources.ApplyResources(this.runningTimeLabel, "Label_TalkTime");
            this.runningTimeLabel.Name = "Label_TalkTime";
            // 
            // rotateButton
            // 
            this.rotateButton.AdaptImage = true;
            resources.ApplyResources(this.rotateButton, "bu_MeanAxisView");
            this.rotateButton.BackgroundImage = Resources.GetBackground();
            this.rotateButton.BaseColor = Color.Transparent;
            this.rotateButton.ButtonBorderColor = Color.Gray;
            this.rotateButton.ButtonBorderWidth = 1;
            this.rotateButton.Cursor = Cursors.Hand;
            this.rotateButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.rotateButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(90, 107, 45, 45);
            this.rotateButton.HoverColor = Color.Empty;
            this.rotateButton.HoverImage = null;
            this.rotateButton.IsPureColor = true;
            this.rotateButton.Name = "bu_MeanAxisView";
            this.rotateButton.NormalImage = null;
            this.rotateButton.PressColor = Color.Empty;
            this.rotateButton.PressedImage = null;
            this.rotateButton.Radius = 10;
            this.rotateButton.ShowButtonBorder = true;
            this.rotateButton.TextAlign = ContentAlignment.MiddleCenter;
            this.rotateButton.TextPadding = 0;
            this.rotateButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.rotateButton.Click += new EventHandler(this.rotateButton_Click);
            // 
            // resetViewButton
            // 
            this.resetViewButton.AdaptImage = true;
            resources.ApplyResources(this.resetViewButton, "bu_BeforeView");
            this.resetViewButton.BackgroundImage = Resources.GetBackground();
            this.resetViewButton.BaseColor = Color.Transparent;
            this.resetViewButton.ButtonBorderColor = Color.Gray;
            this.resetViewButton.ButtonBorderWidth = 1;
            this.resetViewButton.Cursor = Cursors.Hand;
            this.resetViewButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.resetViewButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(45, 107, 45, 45);
            this.resetViewButton.HoverColor = Color.Empty;
            this.resetViewButton.HoverImage = null;
            this.resetViewButton.IsPureColor = true;
            this.resetViewButton.Name = "bu_BeforeView";
            this.resetViewButton.NormalImage = null;
            this.resetViewButton.PressColor = Color.Empty;
            this.resetViewButton.PressedImage = null;
            this.resetViewButton.Radius = 10;
            this.resetViewButton.ShowButtonBorder = true;
            this.resetViewButton.TextAlign = ContentAlignment.MiddleCenter;
            this.resetViewButton.TextPadding = 0;
            this.resetViewButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.resetViewButton.Click += new EventHandler(this.resetViewButton_Click);
            // 
            // loadSampleButton
            // 
            this.loadSampleButton.AdaptImage = true;
            resources.ApplyResources(this.loadSampleButton, "bu_TopView");
            this.loadSampleButton.BackgroundImage = Resources.GetBackground();
            this.loadSampleButton.BaseColor = Color.Transparent;
            this.loadSampleButton.ButtonBorderColor = Color.Gray;
            this.loadSampleButton.ButtonBorderWidth = 1;
            this.loadSampleButton.Cursor = Cursors.Hand;
            this.loadSampleButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.loadSampleButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(0, 107, 45, 45);
            this.loadSampleButton.HoverColor = Color.Empty;
            this.loadSampleButton.HoverImage = null;
            this.loadSampleButton.IsPureColor = true;
            this.loadSampleButton.Name = "bu_TopView";
            this.loadSampleButton.NormalImage = null;
            this.loadSampleButton.PressColor = Color.Empty;
            this.loadSampleButton.PressedImage = null;
            this.loadSampleButton.Radius = 10;
            this.loadSampleButton.ShowButtonBorder = true;
            this.loadSampleButton.TextAlign = ContentAlignment.MiddleCenter;
            this.loadSampleButton.TextPadding = 0;
            this.loadSampleButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.loadSampleButton.Click += new EventHandler(this.loadSampleButton_Click);
            // 
            // previewControl
            // 
            this.previewControl.BitDepth = 24;
            resources.ApplyResources(this.previewControl, "openGLControl");
            this.previewControl.DrawFPS = false;
            this.previewControl.FrameRate = 20;
            this.previewControl.Name = "openGLControl";
            this.previewControl.RenderContextType = RenderContextType.FBO;
            this.previewControl.OpenGLInitialized += new EventHandler(this.previewControl_OpenGLInitialized);
            this.previewControl.OpenGLDraw += new PaintEventHandler(this.previewControl_OpenGLDraw);
            this.previewControl.MouseDown += new MouseEventHandler(this.previewControl_MouseDown);
            this.previewControl.MouseMove += new MouseEventHandler(this.previewControl_MouseMove);
            this.previewControl.MouseUp += new MouseEventHandler(this.previewControl_MouseUp);
            // 
            // jogPanel
            // 
            this.jogPanel.BackColor = Color.White;
            this.jogPanel.Borders.TopPen = this.borderPen;
            this.jogPanel.Controls.Add(this.stepLabel);
            this.jogPanel.Controls.Add(this.jogRightButton);
            this.jogPanel.Controls.Add(this.jogZUpButton);
            this.jogPanel.Controls.Add(this.logListBox);
            this.jogPanel.Controls.Add(this.xOffsetBox);
            resources.ApplyResources(this.jogPanel, "Panel_Bottom");
            this.jogPanel.Name = "Panel_Bottom";
            this.jogPanel.RightBottom = (Image)resources.GetObject("Panel_Bottom.RightBottom");
            // 
            // stepLabel
            // 
            resources.ApplyResources(this.stepLabel, "dSkinLabel2");
            this.stepLabel.DuiBackgroundRender.BackgroundBrush = this.idleBrush;
            this.stepLabel.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(0, 0, 46, 32);
            this.stepLabel.Name = "dSkinLabel2";
            // 
            // jogRightButton
            // 
            this.jogRightButton.AdaptImage = true;
            this.jogRightButton.BaseColor = Color.FromArgb(133, 186, 233);
            this.jogRightButton.ButtonBorderColor = Color.Gray;
            this.jogRightButton.ButtonBorderWidth = 1;
            this.jogRightButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.jogRightButton.HoverColor = Color.Empty;
            this.jogRightButton.HoverImage = null;
            this.jogRightButton.IsPureColor = false;
            resources.ApplyResources(this.jogRightButton, "Bu_clear");
            this.jogRightButton.Name = "Bu_clear";
            this.jogRightButton.NormalImage = null;
            this.jogRightButton.PressColor = Color.Empty;
            this.jogRightButton.PressedImage = null;
            this.jogRightButton.Radius = 10;
            this.jogRightButton.ShowButtonBorder = true;
            this.jogRightButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogRightButton.TextPadding = 0;
            this.jogRightButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.jogRightButton.Click += new EventHandler(this.jogRightButton_Click);
            // 
            // jogZUpButton
            // 
            this.jogZUpButton.AdaptImage = true;
            this.jogZUpButton.BackgroundImage = Resources.GetBackground();
            resources.ApplyResources(this.jogZUpButton, "Bu_SendCMD");
            this.jogZUpButton.BaseColor = Color.Transparent;
            this.jogZUpButton.ButtonBorderColor = Color.Transparent;
            this.jogZUpButton.ButtonBorderWidth = 0;
            this.jogZUpButton.Cursor = Cursors.Hand;
            this.jogZUpButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.jogZUpButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(50, 0, 84, 32);
            this.jogZUpButton.DuiBackgroundRender.BorderColor = Color.Transparent;
            this.jogZUpButton.EffectColor = Color.Transparent;
            this.jogZUpButton.HoverColor = Color.Transparent;
            this.jogZUpButton.HoverImage = null;
            this.jogZUpButton.IsPureColor = true;
            this.jogZUpButton.Name = "Bu_SendCMD";
            this.jogZUpButton.NormalImage = null;
            this.jogZUpButton.PressColor = Color.Empty;
            this.jogZUpButton.PressedImage = null;
            this.jogZUpButton.Radius = 0;
            this.jogZUpButton.ShowButtonBorder = true;
            this.jogZUpButton.TextAlign = ContentAlignment.MiddleCenter;
            this.jogZUpButton.TextPadding = 0;
            this.jogZUpButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.jogZUpButton.Click += new EventHandler(this.jogZUpButton_Click);
            // 
            // logListBox
            // 
            this.logListBox.BackColor = Color.Transparent;
            resources.ApplyResources(this.logListBox, "ListB_Msg");
            this.logListBox.Name = "ListB_Msg";
            this.logListBox.RollSize = 15;
            this.logListBox.ScrollBarWidth = 12;
            this.logListBox.SelectionMode = SelectionModes.One;
            this.logListBox.Value = 0d;
            // 
            // xOffsetBox
            // 
            this.xOffsetBox.BitmapCache = false;
            this.xOffsetBox.BorderColor = Color.Silver;
            resources.ApplyResources(this.xOffsetBox, "TextB_CMD");
            this.xOffsetBox.Name = "TextB_CMD";
            this.xOffsetBox.TransparencyKey = Color.Empty;
            this.xOffsetBox.WaterFont = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xOffsetBox.WaterText = "Input Gcode Here";
            this.xOffsetBox.WaterTextOffset = new Point(3, 3);
            // 
            // activeBrush
            // 
            this.activeBrush.Image = Resources.GetTabBackground();
            this.activeBrush.WrapMode = WrapMode.Clamp;
            // 
            // engravingWorker
            // 
            this.engravingWorker.WorkerReportsProgress = true;
            this.engravingWorker.WorkerSupportsCancellation = true;
            this.engravingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.engravingWorker_RunWorkerCompleted);
            // 
            // portScanWorker
            // 
            this.portScanWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.portScanWorker_RunWorkerCompleted);
            // 
            // refreshPortsButton
            // 
            this.refreshPortsButton.AdaptImage = true;
            resources.ApplyResources(this.refreshPortsButton, "Bu_Menu");
            this.refreshPortsButton.BackgroundImage = Resources.GetButtonBackground();
            this.refreshPortsButton.BaseColor = Color.Transparent;
            this.refreshPortsButton.ButtonBorderColor = Color.Transparent;
            this.refreshPortsButton.ButtonBorderWidth = 1;
            this.refreshPortsButton.ContextMenuStrip = this.logContextMenu;
            this.refreshPortsButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.refreshPortsButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(0, 0, 30, 30);
            this.refreshPortsButton.HoverColor = Color.FromArgb(100, 200, 200, 200);
            this.refreshPortsButton.HoverImage = null;
            this.refreshPortsButton.IsPureColor = true;
            this.refreshPortsButton.Name = "Bu_Menu";
            this.refreshPortsButton.NormalImage = null;
            this.refreshPortsButton.PressColor = Color.Empty;
            this.refreshPortsButton.PressedImage = null;
            this.refreshPortsButton.Radius = 0;
            this.refreshPortsButton.RoundStyle = RoundStyle.None;
            this.refreshPortsButton.ShowButtonBorder = false;
            this.refreshPortsButton.TextAlign = ContentAlignment.MiddleCenter;
            this.refreshPortsButton.TextPadding = 0;
            this.refreshPortsButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.refreshPortsButton, resources.GetString("Bu_Menu.ToolTip"));
            this.refreshPortsButton.MouseUp += new MouseEventHandler(this.refreshPortsButton_MouseUp);
            // 
            // logContextMenu
            // 
            this.logContextMenu.Arrow = Color.Black;
            this.logContextMenu.Back = Color.White;
            this.logContextMenu.BackRadius = 4;
            this.logContextMenu.Base = Color.FromArgb(105, 200, 254);
            this.logContextMenu.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            this.logContextMenu.Fore = Color.Black;
            this.logContextMenu.HoverFore = Color.White;
            this.logContextMenu.ItemAnamorphosis = true;
            this.logContextMenu.ItemBorder = Color.FromArgb(60, 148, 212);
            this.logContextMenu.ItemBorderShow = true;
            this.logContextMenu.ItemHover = Color.FromArgb(60, 148, 212);
            this.logContextMenu.ItemPressed = Color.FromArgb(60, 148, 212);
            this.logContextMenu.ItemRadius = 4;
            this.logContextMenu.ItemRadiusStyle = RoundStyle.All;
            this.logContextMenu.Items.AddRange(new ToolStripItem[]
            {
                this.copyLogItem,
                this.clearLogItem,
                this.logOptionsItem,
                this.saveLogItem,
                this.selectAllLogItem
            });
            this.logContextMenu.ItemSplitter = Color.FromArgb(60, 148, 212);
            this.logContextMenu.Name = "ContextMS_About";
            this.logContextMenu.RadiusStyle = RoundStyle.All;
            this.logContextMenu.RenderMode = ToolStripRenderMode.System;
            resources.ApplyResources(this.logContextMenu, "ContextMS_About");
            this.logContextMenu.SkinAllColor = true;
            this.logContextMenu.TitleAnamorphosis = true;
            this.logContextMenu.TitleColor = Color.FromArgb(209, 228, 236);
            this.logContextMenu.TitleRadius = 4;
            this.logContextMenu.TitleRadiusStyle = RoundStyle.All;
            // 
            // copyLogItem
            // 
            this.copyLogItem.Name = "Bu_Website";
            resources.ApplyResources(this.copyLogItem, "Bu_Website");
            this.copyLogItem.Click += new EventHandler(this.copyLogItem_Click);
            // 
            // clearLogItem
            // 
            this.clearLogItem.Name = "Bu_Shop";
            resources.ApplyResources(this.clearLogItem, "Bu_Shop");
            this.clearLogItem.Click += new EventHandler(this.clearLogItem_Click);
            // 
            // logOptionsItem
            // 
            this.logOptionsItem.Name = "Bu_Update";
            resources.ApplyResources(this.logOptionsItem, "Bu_Update");
            this.logOptionsItem.Click += new EventHandler(this.logOptionsItem_Click);
            // 
            // saveLogItem
            // 
            this.saveLogItem.Name = "帮助ToolStripMenuItem";
            resources.ApplyResources(this.saveLogItem, "帮助ToolStripMenuItem");
            // 
            // selectAllLogItem
            // 
            this.selectAllLogItem.Name = "Bu_About";
            resources.ApplyResources(this.selectAllLogItem, "Bu_About");
            this.selectAllLogItem.Click += new EventHandler(this.selectAllLogItem_Click);
            // 
            // clearButton
            // 
            this.clearButton.AdaptImage = true;
            resources.ApplyResources(this.clearButton, "Bu_Feedback");
            this.clearButton.BackgroundImage = Resources.GetButtonBackground();
            this.clearButton.BaseColor = Color.Transparent;
            this.clearButton.ButtonBorderColor = Color.Transparent;
            this.clearButton.ButtonBorderWidth = 1;
            this.clearButton.ContextMenuStrip = this.logContextMenu;
            this.clearButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.clearButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(30, 0, 30, 30);
            this.clearButton.HoverColor = Color.FromArgb(100, 200, 200, 200);
            this.clearButton.HoverImage = null;
            this.clearButton.IsPureColor = true;
            this.clearButton.Name = "Bu_Feedback";
            this.clearButton.NormalImage = null;
            this.clearButton.PressColor = Color.Empty;
            this.clearButton.PressedImage = null;
            this.clearButton.Radius = 0;
            this.clearButton.RoundStyle = RoundStyle.None;
            this.clearButton.ShowButtonBorder = false;
            this.clearButton.TextAlign = ContentAlignment.MiddleCenter;
            this.clearButton.TextPadding = 0;
            this.clearButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.clearButton, resources.GetString("Bu_Feedback.ToolTip"));
            this.clearButton.Click += new EventHandler(this.clearButton_Click);
            // 
            // helpToolTip
            // 
            this.helpToolTip.AutoPopDelay = 5000;
            this.helpToolTip.InitialDelay = 500;
            this.helpToolTip.OwnerDraw = true;
            this.helpToolTip.ReshowDelay = 800;
            this.helpToolTip.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // 
            // applyButton
            // 
            this.applyButton.AdaptImage = true;
            resources.ApplyResources(this.applyButton, "bu_language");
            this.applyButton.BackgroundImage = Resources.GetButtonBackground();
            this.applyButton.BaseColor = Color.Transparent;
            this.applyButton.ButtonBorderColor = Color.Gray;
            this.applyButton.ButtonBorderWidth = 1;
            this.applyButton.ContextMenuStrip = this.pathContextMenu;
            this.applyButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.applyButton.DuiBackgroundRender.BackgroundImageClipRect = new Rectangle(150, 0, 30, 30);
            this.applyButton.HoverColor = Color.FromArgb(100, 200, 200, 200);
            this.applyButton.HoverImage = null;
            this.applyButton.IsPureColor = true;
            this.applyButton.Name = "bu_language";
            this.applyButton.NormalImage = null;
            this.applyButton.PressColor = Color.Empty;
            this.applyButton.PressedImage = null;
            this.applyButton.Radius = 10;
            this.applyButton.RoundStyle = RoundStyle.None;
            this.applyButton.ShowButtonBorder = false;
            this.applyButton.TextAlign = ContentAlignment.MiddleCenter;
            this.applyButton.TextPadding = 0;
            this.applyButton.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.helpToolTip.SetToolTip(this.applyButton, resources.GetString("bu_language.ToolTip"));
            this.applyButton.MouseUp += new MouseEventHandler(this.applyButton_MouseUp);
            // 
            // pathContextMenu
            // 
            this.pathContextMenu.Arrow = Color.Black;
            this.pathContextMenu.Back = Color.White;
            this.pathContextMenu.BackRadius = 4;
            this.pathContextMenu.Base = Color.FromArgb(105, 200, 254);
            this.pathContextMenu.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            this.pathContextMenu.Fore = Color.Black;
            this.pathContextMenu.HoverFore = Color.White;
            this.pathContextMenu.ItemAnamorphosis = true;
            this.pathContextMenu.ItemBorder = Color.FromArgb(60, 148, 212);
            this.pathContextMenu.ItemBorderShow = true;
            this.pathContextMenu.ItemHover = Color.FromArgb(60, 148, 212);
            this.pathContextMenu.ItemPressed = Color.FromArgb(60, 148, 212);
            this.pathContextMenu.ItemRadius = 4;
            this.pathContextMenu.ItemRadiusStyle = RoundStyle.All;
            this.pathContextMenu.Items.AddRange(new ToolStripItem[]
            {
                this.deletePathItem,
                this.movePathUpItem,
                this.movePathDownItem
            });
            this.pathContextMenu.ItemSplitter = Color.FromArgb(60, 148, 212);
            this.pathContextMenu.Name = "ContextMS_language";
            this.pathContextMenu.RadiusStyle = RoundStyle.All;
            this.pathContextMenu.RenderMode = ToolStripRenderMode.System;
            resources.ApplyResources(this.pathContextMenu, "ContextMS_language");
            this.pathContextMenu.SkinAllColor = true;
            this.pathContextMenu.TitleAnamorphosis = true;
            this.pathContextMenu.TitleColor = Color.FromArgb(209, 228, 236);
            this.pathContextMenu.TitleRadius = 4;
            this.pathContextMenu.TitleRadiusStyle = RoundStyle.All;
            // 
            // deletePathItem
            // 
            this.deletePathItem.Name = "Bu_CN";
            resources.ApplyResources(this.deletePathItem, "Bu_CN");
            this.deletePathItem.Click += new EventHandler(this.deletePathItem_Click);
            // 
            // movePathUpItem
            // 
            this.movePathUpItem.Name = "Bu_CHT";
            resources.ApplyResources(this.movePathUpItem, "Bu_CHT");
            this.movePathUpItem.Click += new EventHandler(this.movePathUpItem_Click);
            // 
            // movePathDownItem
            // 
            this.movePathDownItem.Name = "Bu_En";
            resources.ApplyResources(this.movePathDownItem, "Bu_En");
            this.movePathDownItem.Click += new EventHandler(this.movePathDownItem_Click);
            // 
            // MainForm
            // 
            this.AnimationType = AnimationTypes.FadeinFadeoutEffect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(32, 33, 33);
            this.CaptionBackColors = new Color[] { Color.FromArgb(32, 33, 33) };
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("微软雅黑", 12f);
            this.CaptionOffset = new Point(10, 0);
            this.CaptionShowMode = TextShowModes.Halo;
            this.CloseBox.Image = Resources.GetCloseBackground();
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.refreshPortsButton);
            this.Controls.Add(this.viewPanel);
            this.Controls.Add(this.controlPanel);
            this.IconRectangle = new Rectangle(5, 2, 24, 24);
            this.MaxBox.Image = Resources.GetMaxBackground();
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.Image = Resources.GetMinBackground();
            this.MinBox.ToolTip = "最小化";
            this.Name = "MainForm";
            this.ShadowWidth = 10;
            this.ShowShadow = true;
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new EventHandler(this.MainForm_Load);
            this.mainPanel.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.settingsTabPage.ResumeLayout(false);
            this.settingsTabPage.PerformLayout();
            ((ISupportInitialize)(this.baudComboBox.InnerListBox)).EndInit();
            ((ISupportInitialize)(this.portComboBox.InnerListBox)).EndInit();
            this.fileTabPage.ResumeLayout(false);
            this.fileTabPage.PerformLayout();
            this.previewTabPage.ResumeLayout(false);
            this.previewTabPage.PerformLayout();
            ((ISupportInitialize)(this.unitComboBox.InnerListBox)).EndInit();
            this.controlTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.pathListBox)).EndInit();
            this.controlPanel.ResumeLayout(false);
            this.viewPanel.ResumeLayout(false);
            this.viewPanel.PerformLayout();
            ((ISupportInitialize)(this.previewControl)).EndInit();
            this.jogPanel.ResumeLayout(false);
            this.jogPanel.PerformLayout();
            ((ISupportInitialize)(this.logListBox)).EndInit();
            this.logContextMenu.ResumeLayout(false);
            this.pathContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
