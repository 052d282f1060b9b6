using System;
using System.Collections.Generic;
using DSkin;
using DSkin.Forms;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;


namespace cncbox
{
    public partial class Update : DSkinForm
    {
        private string siteUrl;
        private string updateText;
        private Version currentVersion;
        private Version latestVersion;
        private bool isAuto;
        private IContainer components;
        private DSkin.Controls.DSkinLabel promptLabel;
        private DSkin.Controls.DSkinListBox changeListBox;
        private DSkin.Controls.DSkinButton okButton;
        private DSkin.Controls.DSkinToolStrip titleToolStrip;
        private System.Windows.Forms.ToolStripLabel titleLabel;
        private DSkin.Controls.DSkinPictureBox updatePictureBox;
        private DSkin.Controls.DSkinLabel downloadHintLabel;
        public Update()
        {
            this.siteUrl = "http://www.update-site.example";
            this.updateText = "";
            this.isAuto = false;
            this.components = null;
            this.InitializeComponent();
        }
        public Update(bool auto)
        {
            this.siteUrl = "http://www.update-site.example";
            this.updateText = "";
            this.isAuto = false;
            this.components = null;
            this.InitializeComponent();
            this.isAuto = auto;
            this.CheckForUpdate();
        }
        private void Update_Load(object sender, EventArgs e)
        {
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            Program.OpenWithDesktop(this.siteUrl);
            this.Close();
        }

        /// <summary>
        /// Compares the running version with the first line of the site's update.txt; a newer one
        /// shows this dialog with the lines after it. A check started from the menu tells the user
        /// when the program is up to date or the check failed; at start-up a failure is thrown
        /// to the caller.
        /// </summary>
        private void CheckForUpdate()
        {
            string[] lines;
            try
            {
                this.currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
                lines = new WebClient().DownloadString(this.siteUrl + "/update.txt").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                this.latestVersion = new Version(lines[0].Trim());
            }
            catch (Exception) when (!this.isAuto)
            {
                MessageBox.Show("Update Check Failed");
                return;
            }
            this.updateText = string.Join(Environment.NewLine, lines.Skip(1));
            if (this.latestVersion > this.currentVersion)
            {
                this.changeListBox.Items.AddRange(lines.Skip(1).ToArray());
                this.ShowDialog();
            }
            else if (!this.isAuto)
            {
                MessageBox.Show("It Is The Latest Version");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Update));
            this.promptLabel = new DSkin.Controls.DSkinLabel();
            this.changeListBox = new DSkin.Controls.DSkinListBox();
            this.okButton = new DSkin.Controls.DSkinButton();
            this.titleToolStrip = new DSkin.Controls.DSkinToolStrip();
            this.titleLabel = new System.Windows.Forms.ToolStripLabel();
            this.updatePictureBox = new DSkin.Controls.DSkinPictureBox();
            this.downloadHintLabel = new DSkin.Controls.DSkinLabel();
            this.titleToolStrip.SuspendLayout();
            this.SuspendLayout();
            // promptLabel
            this.promptLabel.BackColor = System.Drawing.Color.Transparent;
            this.promptLabel.ForeColor = System.Drawing.Color.Black;
            this.promptLabel.Location = new System.Drawing.Point(82, 65);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new System.Drawing.Size(336, 18);
            this.promptLabel.TabIndex = 4;
            this.promptLabel.Text = "检测到新版本，是否下载更新软件？";
            this.promptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // changeListBox
            this.changeListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.changeListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.changeListBox.DrawType = DSkin.DrawStyle.DSkin;
            this.changeListBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.changeListBox.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(250)))));
            this.changeListBox.ItemFont = new System.Drawing.Font("微软雅黑", 21.75F);
            this.changeListBox.ItemHeight = 26;
            this.changeListBox.ItemRadius = 8;
            this.changeListBox.ItemWidth = 160;
            this.changeListBox.Location = new System.Drawing.Point(36, 92);
            this.changeListBox.Name = "changeListBox";
            this.changeListBox.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(250)))));
            this.changeListBox.SelectedItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(225)))), ((int)(((byte)(248)))));
            this.changeListBox.SelectedItemFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.changeListBox.Size = new System.Drawing.Size(319, 116);
            this.changeListBox.SkinFile = null;
            this.changeListBox.SpaceWidth = 20;
            this.changeListBox.TabIndex = 5;
            this.changeListBox.Text = "dskinListBox1";
            // okButton
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.ButtonStyle = DSkin.Controls.ButtonStyle.Green;
            this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.okButton.DrawType = DSkin.DrawStyle.Normal;
            this.okButton.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.okButton.HLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(235)))), ((int)(((byte)(200)))));
            this.okButton.Location = new System.Drawing.Point(244, 258);
            this.okButton.Name = "okButton";
            this.okButton.PenColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(209)))), ((int)(((byte)(106)))));
            this.okButton.Radius = 5;
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.SkinFile = "BtnSkin.skin";
            this.okButton.SkinState = DSkin.Controls.SkinStates.Custom;
            this.okButton.TabIndex = 6;
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // titleToolStrip
            this.titleToolStrip.AutoSize = false;
            this.titleToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.titleToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleToolStrip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleToolStrip.ForeColor = System.Drawing.Color.Black;
            this.titleToolStrip.Images = null;
            this.titleToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.titleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleLabel});
            this.titleToolStrip.Location = new System.Drawing.Point(10, 54);
            this.titleToolStrip.Name = "titleToolStrip";
            this.titleToolStrip.Size = new System.Drawing.Size(428, 30);
            this.titleToolStrip.SkinFile = null;
            this.titleToolStrip.TabIndex = 3;
            this.titleToolStrip.Text = "dskinToolStrip1";
            // titleLabel
            this.titleLabel.AutoSize = false;
            this.titleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(0)))), ((int)(((byte)(76)))));
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(420, 20);
            this.titleLabel.Text = "软件自动升级";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // updatePictureBox
            this.updatePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.updatePictureBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.updatePictureBox.Image = global::cncbox.Properties.Resources.GetUpdateIcon();
            this.updatePictureBox.ImageLocation = "Images\\bg1.bmp";
            this.updatePictureBox.ImageRectangle = new System.Drawing.RectangleF(0F, 0F, 48F, 48F);
            this.updatePictureBox.Location = new System.Drawing.Point(28, 52);
            this.updatePictureBox.Name = "updatePictureBox";
            this.updatePictureBox.Size = new System.Drawing.Size(44, 44);
            this.updatePictureBox.TabIndex = 2;
            this.updatePictureBox.TabStop = false;
            // downloadHintLabel
            this.downloadHintLabel.BackColor = System.Drawing.Color.Transparent;
            this.downloadHintLabel.ForeColor = System.Drawing.Color.Black;
            this.downloadHintLabel.Location = new System.Drawing.Point(24, 216);
            this.downloadHintLabel.Name = "downloadHintLabel";
            this.downloadHintLabel.Size = new System.Drawing.Size(374, 26);
            this.downloadHintLabel.TabIndex = 4;
            this.downloadHintLabel.Text = "你可以到 http://www.update-site.example 下载最新版的软件。";
            this.downloadHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Update
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(448, 314);
            this.CloseBoxSize = new System.Drawing.Size(26, 26);
            this.ControlBoxOffset = new System.Drawing.Point(10, 11);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.changeListBox);
            this.Controls.Add(this.downloadHintLabel);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.updatePictureBox);
            this.Controls.Add(this.titleToolStrip);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.IsLayoutMirrored = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaxSize = new System.Drawing.Size(32767, 32767);
            this.MinSize = new System.Drawing.Size(32767, 32767);
            this.MinTextSize = new System.Drawing.Size(0, 0);
            this.MinValue = new System.Drawing.Size(0, 0);
            this.Name = "Update";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件更新";
            this.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(0)))), ((int)(((byte)(76)))));
            this.TextTitleMargin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.TextTitleMarginColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.TextTitleMarginLength = 10;
            this.ThemeStyle = DSkin.Blend.BlendStyles.NotLayered;
            this.TitleMargin = new System.Windows.Forms.Padding(9, 80, 9, 6);
            this.Load += new System.EventHandler(this.Update_Load);
            this.titleToolStrip.ResumeLayout(false);
            this.titleToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
    }



    namespace Properties
    {
        [DebuggerNonUserCode]
        [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        internal class Resources
        {
            private static ResourceManager resourceManager;
            private static CultureInfo resourceCulture;
            internal Resources()
            {
            }

            [EditorBrowsable(EditorBrowsableState.Advanced)]
            internal static ResourceManager ResourceManager
            {
                get
                {
                    if (object.ReferenceEquals(Resources.resourceManager, null))
                    {
                        ResourceManager manager = new ResourceManager("cncbox.Properties.Resources", typeof(Resources).Assembly);
                        Resources.resourceManager = manager;
                    }
                    return Resources.resourceManager;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Advanced)]
            internal static CultureInfo Culture
            {
                get
                {
                    return Resources.resourceCulture;
                }
                set
                {
                    Resources.resourceCulture = value;
                }
            }

            internal static Bitmap GetBackground()
            {
                object @object = Resources.ResourceManager.GetObject("Bg", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetButtonBackground()
            {
                object @object = Resources.ResourceManager.GetObject("bu_bg", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetCloseBackground()
            {
                object @object = Resources.ResourceManager.GetObject("closeBG", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetLoadImage()
            {
                object @object = Resources.ResourceManager.GetObject("load", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetLogoImage()
            {
                object @object = Resources.ResourceManager.GetObject("logo", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetMaxBackground()
            {
                object @object = Resources.ResourceManager.GetObject("maxBG", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetMinBackground()
            {
                object @object = Resources.ResourceManager.GetObject("minBG", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static byte[] GetFontData()
            {
                object @object = Resources.ResourceManager.GetObject("OLFSimpleSansCJK", Resources.resourceCulture);
                return (byte[])@object;
            }

            internal static Bitmap GetOperationGreen()
            {
                object @object = Resources.ResourceManager.GetObject("operation_green", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetOperationRed()
            {
                object @object = Resources.ResourceManager.GetObject("operation_red", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetQrCode()
            {
                object @object = Resources.ResourceManager.GetObject("QRcode", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetSetGreen()
            {
                object @object = Resources.ResourceManager.GetObject("set_green", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetSetRed()
            {
                object @object = Resources.ResourceManager.GetObject("set_red", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetSizeBackground()
            {
                object @object = Resources.ResourceManager.GetObject("size_bg", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetStateGreen()
            {
                object @object = Resources.ResourceManager.GetObject("state_green", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetStateRed()
            {
                object @object = Resources.ResourceManager.GetObject("state_red", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetTabBackground()
            {
                object @object = Resources.ResourceManager.GetObject("tab_bg", Resources.resourceCulture);
                return (Bitmap)@object;
            }

            internal static Bitmap GetUpdateIcon()
            {
                object @object = Resources.ResourceManager.GetObject("update", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
        internal sealed class Settings : ApplicationSettingsBase
        {
            private static Settings defaultInstance;
            public static Settings Default
            {
                get
                {
                    return Settings.defaultInstance;
                }
            }

            static Settings()
            {
                Settings.defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
            }
        }
    }
}
