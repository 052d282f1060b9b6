/*
 * Drives the main window through the Ui and App helpers to check menu actions that open other
 * windows or outside programs. Each test starts from App.Start, which resets settings and closes
 * open forms. It then clicks a private handler by name and waits for the form or dialog that
 * results. Handlers that may show a modal dialog go through Ui.Start, so the test thread can keep
 * polling and answer the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cncbox.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// Three cases: a newer version lists its changes in the Update form, the same version gets
        /// the latest-version message, and unreadable text gets the failure message.
        /// </summary>
        [Theory]
        [InlineData("3.2.0\nFaster tracing\nNew fonts", null)]
        [InlineData("3.1.0\nThis version", "It Is The Latest Version")]
        [InlineData("no version", "Update Check Failed")]
        public void UpdateCheckFromTheMenu(string updateText, string message)
        {
            // The old content is kept so the finally block can restore it for later tests.
            string site = Path.Combine(Path.GetDirectoryName(Ui.DeviceLog), "site", "update.txt");
            string served = File.ReadAllText(site);
            MainForm form = App.Start();
            try
            {
                File.WriteAllText(site, updateText);
                // Started without waiting because a modal message box would block Run until it was
                // answered.
                Ui.Start(() => Ui.Click(form, "logOptionsItem_Click"));
                if (message == null)
                {
                    Update dialog = Ui.Open<Update>();
                    Assert.Equal(new[] { "Faster tracing", "New fonts" }, Ui.Run(() => Ui.Control<ListBox>(dialog, "changeListBox").Items.Cast<object>().Select(i => i.ToString()).ToArray()));
                    Ui.Run(() =>
                    {
                        dialog.Close();
                        dialog.Dispose();
                    });
                    Assert.True(dialog.IsDisposed);
                }
                else
                {
                    // Mono's message box has an empty title; its text is read from its msgbox_text
                    // field.
                    Assert.Equal(message, Ui.Get(Ui.Answer("", null, "OK"), "msgbox_text"));
                }
            }
            finally
            {
                File.WriteAllText(site, served);
            }
        }

        [Fact]
        public void WebsiteAndDriversGoToTheDesktopsOpener()
        {
            string opened = Path.GetFullPath("opened.txt");
            // BROWSER runs this script, which appends each opened target to opened.txt instead of
            // launching anything.
            File.WriteAllText("record-opened.sh", "echo \"$1\" >> \"" + opened + "\"\n");
            // Deleted so the count of two lines at the wait below comes only from this test.
            File.Delete(opened);
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.GetFullPath("record-opened.sh"));
            string drivers = Path.Combine(Application.StartupPath, "Drivers");
            MainForm form = App.Start();
            try
            {
                Directory.CreateDirectory(drivers);
                Ui.Run(() => Ui.Click(form, "copyLogItem_Click"));
                Ui.Run(() => Ui.Click(form, "zoomOutButton_Click"));
                // One line comes from each handler; their order is not fixed, so the comparison
                // sorts them first.
                Ui.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 2, "the opener");
                Assert.Equal(new[] { drivers, "http://www.workshop.example" }, File.ReadAllLines(opened).OrderBy(line => line, StringComparer.Ordinal));
                Assert.True(Ui.Run(() => form.Visible));
            }
            finally
            {
                Directory.Delete(drivers);
            }
        }

        [Fact]
        public void AboutAndFeedbackOpenAndClose()
        {
            MainForm form = App.Start();
            // Run rather than Start: these handlers must return while their forms stay open, which
            // the Open calls then confirm.
            Ui.Run(() => Ui.Click(form, "selectAllLogItem_Click"));
            About about = Ui.Open<About>();
            // The version shown is 3.1.0, the same one the update test treats as the latest.
            Assert.Equal("当前版本 3.1.0", Ui.Control<Control>(about, "versionLabel").Text);
            Ui.Run(() => Ui.Click(form, "clearButton_Click"));
            FeedbackForm feedback = Ui.Open<FeedbackForm>();
            Ui.Run(() =>
            {
                about.Close();
                feedback.Close();
            });
            Assert.False(about.Visible || feedback.Visible);
        }
    }
}
