/*
 * Shows an about dialog as a skinned form. InitializeComponent lays out a QR code image and fixed
 * text labels. The Load handler then fills the version label from the product version stored in
 * the running assembly's file.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Resources;
using System.Security;
using System.Windows.Forms;

namespace cncbox
{
	public class About : DSkinForm
	{
		private IContainer components;

		private DSkinPictureBox qrCodePictureBox;

		private DSkinLabel wechatLabel;

		private DSkinLabel versionLabel;

		private DSkinLabel titleLabel;

		private DSkinLabel welcomeLabel;

		private DSkinLabel websiteLabel;

		private DSkinLabel hotlineLabel;

		private DSkinLabel copyrightLabel;

		public About()
		{
			this.components = null;
			this.InitializeComponent();
		}

		private void About_Load(object sender, EventArgs e)
		{
			// Overwrites the designer's placeholder text. The returned string begins with a space,
			// so the label reads the prefix, a space, then the version.
			this.versionLabel.Text = "当前版本" + this.GetCurrentApplicationVersion();
		}

		public string GetCurrentApplicationVersion()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			// Reads the version resource from the assembly's file on disk. If ProductVersion is
			// null, string.Format renders it as empty, leaving just the leading space.
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
			return string.Format(" {0}", versionInfo.ProductVersion);
		}

		private void About_Click(object sender, EventArgs e)
		{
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
			this.qrCodePictureBox = new DSkinPictureBox();
			this.wechatLabel = new DSkinLabel();
			this.versionLabel = new DSkinLabel();
			this.titleLabel = new DSkinLabel();
			this.welcomeLabel = new DSkinLabel();
			this.websiteLabel = new DSkinLabel();
			this.hotlineLabel = new DSkinLabel();
			this.copyrightLabel = new DSkinLabel();
			base.SuspendLayout();
			this.qrCodePictureBox.Image = cncbox.Properties.Resources.GetQrCode();
			this.qrCodePictureBox.Images = new Image[]
			{
				cncbox.Properties.Resources.GetQrCode()
			};
			this.qrCodePictureBox.Interval = 40;
			this.qrCodePictureBox.Location = new Point(76, 94);
			this.qrCodePictureBox.Name = "dSkinPictureBox1";
			this.qrCodePictureBox.Size = new Size(105, 105);
			this.qrCodePictureBox.TabIndex = 0;
			this.qrCodePictureBox.Text = "dSkinPictureBox1";
			this.wechatLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.wechatLabel.Location = new Point(52, 207);
			this.wechatLabel.Name = "dSkinLabel1";
			this.wechatLabel.Size = new Size(158, 24);
			this.wechatLabel.TabIndex = 1;
			this.wechatLabel.Text = "关注微信(example-wechat)";
			this.versionLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.versionLabel.Location = new Point(244, 144);
			this.versionLabel.Name = "Label_Ver";
			this.versionLabel.Size = new Size(88, 24);
			this.versionLabel.TabIndex = 2;
			this.versionLabel.Text = "当前版本：";
			this.titleLabel.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.titleLabel.Location = new Point(326, 63);
			this.titleLabel.Name = "dSkinLabel2";
			this.titleLabel.Size = new Size(94, 31);
			this.titleLabel.TabIndex = 3;
			this.titleLabel.Text = "微雕大师";
			this.welcomeLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.welcomeLabel.Location = new Point(244, 114);
			this.welcomeLabel.Name = "dSkinLabel3";
			this.welcomeLabel.Size = new Size(286, 24);
			this.welcomeLabel.TabIndex = 4;
			this.welcomeLabel.Text = "欢迎使用微雕大师，本软件永久免费。";
			this.websiteLabel.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.websiteLabel.Location = new Point(244, 233);
			this.websiteLabel.Name = "dSkinLabel4";
			this.websiteLabel.Size = new Size(208, 19);
			this.websiteLabel.TabIndex = 5;
			this.websiteLabel.Text = "官网：http://www.workshop.example";
			this.hotlineLabel.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.hotlineLabel.Location = new Point(244, 258);
			this.hotlineLabel.Name = "dSkinLabel5";
			this.hotlineLabel.Size = new Size(131, 19);
			this.hotlineLabel.TabIndex = 6;
			this.hotlineLabel.Text = "热线：4000 000 000";
			this.copyrightLabel.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.copyrightLabel.Location = new Point(244, 208);
			this.copyrightLabel.Name = "dSkinLabel6";
			this.copyrightLabel.Size = new Size(156, 19);
			this.copyrightLabel.TabIndex = 7;
			this.copyrightLabel.Text = "版权所有©2016示例公司";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(537, 294);
			base.Controls.Add(this.copyrightLabel);
			base.Controls.Add(this.hotlineLabel);
			base.Controls.Add(this.websiteLabel);
			base.Controls.Add(this.welcomeLabel);
			base.Controls.Add(this.titleLabel);
			base.Controls.Add(this.versionLabel);
			base.Controls.Add(this.wechatLabel);
			base.Controls.Add(this.qrCodePictureBox);
			base.DrawIcon = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "About";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.ShowShadow = true;
			this.Text = "关于微雕大师";
			base.Load += new EventHandler(this.About_Load);
			base.Click += new EventHandler(this.About_Click);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
