using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cncbox.Tests
{
    public class MainWindowTests
    {
        private static MainForm StartMainForm()
        {
            Ui.Reset();
            MainForm form = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
            Ui.WaitFor(() => ((Control)Ui.Get(form, "portComboBox")).Text == "/dev/ttyUSB9", "the machine's port");
            return form;
        }

        private static string[] Log(MainForm form) =>
            Ui.Run(() => ((ListBox)Ui.Get(form, "logListBox")).Items.Cast<object>().Select(i => i.ToString()).ToArray());

        [Fact]
        public void StartUpLoadsSettingsAndFindsTheMachine()
        {
            MainForm form = StartMainForm();
            Assert.Contains(Log(form), line => line.Contains("Initialization Complete"));
            Assert.Equal("10", Ui.Run(() => ((Control)Ui.Get(form, "originSettingBox")).Text));
            Assert.Equal(500, Ui.Run(() => ((TrackBar)Ui.Get(form, "speedTrackBar")).Value));
        }
    }
}
