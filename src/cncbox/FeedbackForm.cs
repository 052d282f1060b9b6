/*
 * Shows a skinned form that hosts a WebBrowser inside a ControlHost. Sizes and layout are applied
 * from the form's resources in InitializeComponent. On Load, the browser navigates to a fixed
 * feedback page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using DSkin.DirectUI;
using System.Drawing;

namespace cncbox
{
	public class FeedbackForm : DSkinForm
	{
		private IContainer components = null; 

		private WebBrowser webBrowser;

		private ControlHost controlHost;

		public FeedbackForm()
		{
            this.components = null;
            this.InitializeComponent();
		}
        private void FeedbackForm_Load(object sender, EventArgs e)
        {
            // This is set before Navigate so that script errors on the loaded page do not pop up
            // error dialogs.
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Navigate("http://www.workshop.example/plugin.php?id=cxpform:style2&form_id=1");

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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FeedbackForm));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.controlHost = new DSkin.Controls.ControlHost();
			this.controlHost.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.webBrowser, "webBrowser1");
			this.webBrowser.Name = "webBrowser1";
			componentResourceManager.ApplyResources(this.controlHost, "controlHost1");
			this.controlHost.Controls.Add(this.webBrowser);
			this.controlHost.Name = "controlHost1";
            this.controlHost.TransparencyKey = System.Drawing.Color.Empty;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.controlHost);
			base.MaximizeBox = false;
			base.Name = "FeedbackForm";
			base.ShowIcon = false;
			base.ShowShadow = true;
			base.Load += new System.EventHandler(this.FeedbackForm_Load);
			this.controlHost.ResumeLayout(false);
			base.ResumeLayout(false);
		}

	}
}
