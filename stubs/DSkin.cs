// Stand-in for the DSkin WinForms skin library, which no registry serves. Each skin control
// derives from its plain WinForms counterpart so the real control does the work; the extra
// skin properties the forms set are plain properties that change nothing on screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin
{
    public enum DrawStyle { Normal, DSkin }
    public enum ResizeGridLocation { BottomRight, BottomLeft, TopRight, TopLeft }
    public enum SelectionModes { None, One, Multi }
    public enum ePageImagePosition { Left, Right, Top, Bottom }
    public enum TextShowModes { Normal, Halo }
}

namespace DSkin.Blend
{
    public enum BlendStyles { NotLayered, Layered }
}

namespace DSkin.Common
{
    public enum RoundStyle { None, All, Left, Right, Top, Bottom }
}

namespace DSkin.Forms
{
    public enum AnimationTypes { None, FadeinFadeoutEffect, GradualCurtainEffect }

    public class ControlBoxItem
    {
        public Image Image { get; set; }
        public string ToolTip { get; set; }
    }

    public class DSkinForm : Form
    {
        public AnimationTypes AnimationType { get; set; }
        public Color[] CaptionBackColors { get; set; }
        public Color CaptionColor { get; set; }
        public Font CaptionFont { get; set; }
        public Point CaptionOffset { get; set; }
        public DSkin.TextShowModes CaptionShowMode { get; set; }
        public ControlBoxItem CloseBox { get; } = new ControlBoxItem();
        public ControlBoxItem MaxBox { get; } = new ControlBoxItem();
        public ControlBoxItem MinBox { get; } = new ControlBoxItem();
        public Rectangle IconRectangle { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowShadow { get; set; }
        public bool DrawIcon { get; set; }
        public Size CloseBoxSize { get; set; }
        public Point ControlBoxOffset { get; set; }
        public bool IsLayoutMirrored { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public Size MinTextSize { get; set; }
        public Size MinValue { get; set; }
        public bool Sizable { get; set; }
        public Color TextColor { get; set; }
        public Padding TextTitleMargin { get; set; }
        public Color TextTitleMarginColor { get; set; }
        public int TextTitleMarginLength { get; set; }
        public DSkin.Blend.BlendStyles ThemeStyle { get; set; }
        public Padding TitleMargin { get; set; }
    }
}

namespace DSkin.DirectUI
{
    public class DuiBackgroundRender
    {
        public Rectangle BackgroundImageClipRect { get; set; }
        public Color BorderColor { get; set; }
        public DSkin.Controls.DSkinTextureBrush BackgroundBrush { get; set; }
    }

    /// <summary>A lightweight item drawn inside a skin list; here it is shown by its Text.</summary>
    public class DuiBaseControl
    {
        public bool AutoSize { get; set; }
        public Font Font { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Color ForeColor { get; set; }
        public Padding Margin { get; set; }
        public Padding TextInnerPadding { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public bool DesignModeCanResize { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public DuiBackgroundRender BackgroundRender { get; } = new DuiBackgroundRender();
        public List<DuiBaseControl> Controls { get; } = new List<DuiBaseControl>();
        public override string ToString() => Text;
    }

    public class DuiLabel : DuiBaseControl { }

    public class DuiButton : DuiBaseControl
    {
        public bool AdaptImage { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
    }
}

namespace DSkin.Controls
{
    public enum ButtonStyle { Normal, Green, Blue }
    public enum SkinStates { Normal, Custom }

    public class DSkinPen : Component
    {
        public DSkinPen() { }
        public DSkinPen(IContainer container) { container?.Add(this); }
        public Color Color { get; set; }
        public float[] CompoundArray { get; set; }
        public float[] DashPattern { get; set; }
        public DashStyle DashStyle { get; set; }
        public LineCap EndCap { get; set; }
    }

    public class DSkinTextureBrush
    {
        public Image Image { get; set; }
        public WrapMode WrapMode { get; set; }
    }

    public class Borders
    {
        public DSkinPen TopPen { get; set; }
        public DSkinPen LeftPen { get; set; }
        public DSkinPen RightPen { get; set; }
        public DSkinPen BottomPen { get; set; }
        public int TopWidth { get; set; }
        public int LeftWidth { get; set; }
        public int BottomWidth { get; set; }
    }

    public class DSkinButton : Button
    {
        private Color baseColor;
        public DSkinButton() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool AdaptImage { get; set; }
        /// <summary>The button's face colour; a transparent one leaves the background as it is.</summary>
        public Color BaseColor
        {
            get => baseColor;
            set
            {
                baseColor = value;
                if (value.A == 255) BackColor = value;
            }
        }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public bool IsPureColor { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public Color EffectColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public DSkin.DrawStyle DrawType { get; set; }
        public Color HLightColor { get; set; }
        public Color PenColor { get; set; }
        public string SkinFile { get; set; }
        public SkinStates SkinState { get; set; }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinCheckBox : CheckBox
    {
        public DSkinCheckBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinRadioButton : RadioButton
    {
        public DSkinRadioButton() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinTrackBar : TrackBar
    {
        public DSkinTrackBar() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public int InnerPadding { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public bool IsEllipsePointButton { get; set; }
        public Color MainLineBorderColor { get; set; }
        public int MainLineBorderWidth { get; set; }
        public Brush MainLineBrushDown { get; set; }
        public Brush MainLineBrushUp { get; set; }
        public Color MainLineColorDown { get; set; }
        public Color MainLineColorUp { get; set; }
        public int MainLineWidth { get; set; }
        public Color PointButtonBorderColor { get; set; }
        public int PointButtonBorderWidth { get; set; }
        public Color PointButtonHoverColor { get; set; }
        public Image PointButtonHoverImage { get; set; }
        public Color PointButtonNormalColor { get; set; }
        public Image PointButtonNormalImage { get; set; }
        public Color PointButtonPressColor { get; set; }
        public Image PointButtonPressImage { get; set; }
        public Size PointButtonSize { get; set; }
    }

    public class DSkinProgressBar : ProgressBar
    {
        public string Format { get; set; }
        public bool IsDrawText { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }
    }

    public class DSkinPanel : Panel
    {
        public DSkinPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }
    }

    public class DSkinTabControl : TabControl
    {
        public bool BitmapCache { get; set; }
        public Borders Borders { get; } = new Borders();
        public Color[] HoverBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public Color[] NormalBackColors { get; set; }
        public DSkin.ePageImagePosition PageImagePosition { get; set; }
        public Color PageNormlTxtColor { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public DSkinPictureBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Image[] Images { get; set; }
        public int Interval { get; set; }
        public RectangleF ImageRectangle { get; set; }
        public Borders Borders { get; } = new Borders();
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
    }

    /// <summary>A list of DuiBaseControl items, each shown by its text.</summary>
    public class DSkinListBox : ListBox, ISupportInitialize
    {
        private double value;
        public DSkinListBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Scroll position from 0 (top) to 1 (bottom).</summary>
        public double Value
        {
            get => value;
            set
            {
                this.value = value;
                if (Items.Count > 0) TopIndex = (int)Math.Round(value * (Items.Count - 1));
            }
        }
        public void LayoutContent() => Refresh();
        public new DrawMode DrawMode { get; set; }
        public DSkin.DrawStyle DrawType { get; set; }
        public bool EnabledFloat { get; set; }
        public bool Ulmul { get; set; }
        public int RollSize { get; set; }
        public int ScrollBarWidth { get; set; }
        public new DSkin.SelectionModes SelectionMode { get; set; }
        public Color ItemColor { get; set; }
        public Font ItemFont { get; set; }
        public int ItemRadius { get; set; }
        public int ItemWidth { get; set; }
        public Color SelectedBorderColor { get; set; }
        public Color SelectedItemBackColor { get; set; }
        public Font SelectedItemFont { get; set; }
        public string SkinFile { get; set; }
        public int SpaceWidth { get; set; }
    }

    public class DSkinToolStripDropDown : ToolStripDropDown
    {
        public bool Resizable { get; set; }
        public Color BorderColor { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public DSkin.ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    public class DSkinComboBox : ComboBox
    {
        public DSkinListBox InnerListBox { get; } = new DSkinListBox();
        public DSkinToolStripDropDown ToolStripDropDown { get; } = new DSkinToolStripDropDown();
        /// <summary>Replaces the items with the given text, one item per line.</summary>
        public string StringToItems
        {
            set { Items.Clear(); Items.AddRange(value.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)); }
        }
        public void AddItem(string text) => Items.Add(text);
        public bool AdaptImage { get; set; }
        public bool AutoDrawSelecedItem { get; set; }
        public Color BaseColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public bool CanEdit { get; set; }
        public DialogResult DialogResult { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public bool IsPureColor { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public Image NormalImage { get; set; }
        public int PaddingLeft { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowArrow { get; set; }
        public bool IsDrawText { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip() { }
        public DSkinToolTip(IContainer container) : base(container) { }
        public double Opacity { get; set; }
        public new bool OwnerDraw { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class DSkinToolStrip : ToolStrip
    {
        public Image[] Images { get; set; }
        public string SkinFile { get; set; }
    }

    public class ControlHost : Panel
    {
        public Color TransparencyKey { get; set; }
    }
}
