/*
 * Tests MainForm's job and machine side. Each test starts a fresh form with App.Start, presses
 * handlers by name, and compares Ui.DeviceLines with what the form's G-code builders produce or
 * with fixed commands. Gcode calls a builder on the form and trims its text to bare lines,
 * StartJob presses Start, and WaitForEnd waits until engravingWorker is idle and the log shows
 * Complete!. Several controls play roles their names don't show: baudComboBox holds the repeat
 * count, jogUpButton_Click starts a job, and originLeftDownButton_Click pauses and continues it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace cncbox.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Lines are split on CR and LF with empty ones dropped, and everything from a # on is cut
        /// off. For example, "G1 X5 #cut" becomes "G1 X5 " with its space kept.
        /// </summary>
        private static string[] Gcode(MainForm form, string builder) =>
            Ui.Run(() => ((StringBuilder)Ui.Call(form, builder)).ToString()).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('#')[0]).ToArray();

        private static void StartJob(MainForm form, Action alsoOnStart = null)
        {
            Ui.Run(() =>
            {
                // jogUpButton_Click is the Start handler; alsoOnStart runs right after it in the
                // same step.
                Ui.Click(form, "jogUpButton_Click");
                alsoOnStart?.Invoke();
            });
        }

        private static void WaitForEnd(MainForm form) =>
            Ui.WaitFor(() => !((BackgroundWorker)Ui.Get(form, "engravingWorker")).IsBusy && App.Log(form).Any(l => l.Contains("Complete!")), "the job's end");

        [Fact]
        public void StartUpLoadsSettingsAndFindsTheMachine()
        {
            MainForm form = App.Start();
            Assert.Contains(App.Log(form), line => line.Contains("Initialization Complete"));
            // These are values from the saved settings: 10 in originSettingBox and the power
            // slider at 500.
            Assert.Equal("10", Ui.Control<Control>(form, "originSettingBox").Text);
            Assert.Equal(500, Ui.Run(() => Ui.Control<TrackBar>(form, "speedTrackBar").Value));
        }

        [Theory]
        [InlineData("RadioBu_OneLine", false, "BuildPathGcode")]
        [InlineData("RadioBu_Point", true, "BuildSpotGcode")]
        public void StartSendsEveryLineOfTheDrawingAndCompletes(string mode, bool fontDialog, string builder)
        {
            MainForm form = App.Start();
            App.MakeText(form, mode, "Hi", fontDialog);
            // The expected lines come from the builder that matches the mode: BuildSpotGcode for
            // Point, BuildPathGcode for OneLine.
            string[] expected = Gcode(form, builder);
            int highest = 0;
            // Each progress report records the highest value the bar has shown. A job that sends
            // every line must reach 100.
            Ui.Run(() => ((BackgroundWorker)Ui.Get(form, "engravingWorker")).ProgressChanged += (s, e) => highest = Math.Max(highest, Ui.Control<ProgressBar>(form, "progressBar").Value));
            StartJob(form);
            WaitForEnd(form);
            Assert.Equal(expected, Ui.DeviceLines());
            Assert.Equal(100, highest);
        }

        [Fact]
        public void StopEndsTheJobWithTheLaserOff()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "Stop");
            int total = Gcode(form, "BuildPathGcode").Length;
            // At a repeat count of 2 a finished pass would start another, so the test also checks
            // that a stop leaves the count at 2.
            Ui.Run(() => Ui.Control<Control>(form, "baudComboBox").Text = "2");
            // Start pressed again at once, while the stopped job still winds down.
            StartJob(form, () =>
            {
                Ui.Click(form, "jogUpButton_Click");
                Ui.Click(form, "jogUpButton_Click");
            });
            WaitForEnd(form);
            string[] sent = Ui.DeviceLines();
            // Fewer lines than one pass must arrive, and the job must end with S0 (power zero)
            // then M5 (laser off).
            Assert.True(sent.Length < total);
            Assert.Equal(new[] { "S0", "M5" }, sent.Skip(sent.Length - 2));
            Assert.Equal("2", Ui.Control<Control>(form, "baudComboBox").Text);
        }

        [Fact]
        public void PauseHoldsTheJobAndContinueRestoresThePower()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "Pause");
            string[] expected = Gcode(form, "BuildPathGcode");
            // originLeftDownButton_Click pauses the job right after it starts; pressed again
            // below, it continues it.
            StartJob(form, () => Ui.Click(form, "originLeftDownButton_Click"));
            // Pausing sends S0, so S0 being the last line marks the pause.
            Ui.WaitFor(() => Ui.DeviceLines().LastOrDefault() == "S0", "the laser off on pausing");
            int held = Ui.DeviceLines().Length;
            // Half a second without new lines shows that the job is held.
            Thread.Sleep(500);
            Assert.Equal(held, Ui.DeviceLines().Length);
            Ui.Run(() => Ui.Click(form, "originLeftDownButton_Click"));
            WaitForEnd(form);
            string[] sent = Ui.DeviceLines();
            // Continuing first sends S500, the slider's power. For example, with held at 7,
            // sent[6] is S0 and sent[7] is S500; dropping those two must leave exactly the job's
            // lines in order.
            Assert.Equal("S500", sent[held]);
            Assert.Equal(expected, sent.Take(held - 1).Concat(sent.Skip(held + 1)));
        }

        [Fact]
        public void RepeatCountSendsTheJobAgain()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "I");
            string[] once = Gcode(form, "BuildPathGcode");
            Ui.Run(() => Ui.Control<Control>(form, "baudComboBox").Text = "2");
            // connectButton_Click sends G0 X0 Y0. The device log is then emptied, so only the
            // job's lines are counted.
            App.Send(form, "connectButton_Click");
            Assert.Equal(new[] { "G0 X0 Y0" }, Ui.DeviceLines());
            File.WriteAllText(Ui.DeviceLog, "");
            StartJob(form);
            // With a count of 2 the job's lines arrive twice in a row, and the box reads 1
            // afterwards.
            Ui.WaitFor(() => Ui.DeviceLines().Length == 2 * once.Length && !((BackgroundWorker)Ui.Get(form, "engravingWorker")).IsBusy, "two passes");
            Assert.Equal(once.Concat(once), Ui.DeviceLines());
            Assert.Equal("1", Ui.Control<Control>(form, "baudComboBox").Text);
        }

        [Fact]
        public void TypedFeedRateOutlastsAnOriginChange()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "F");
            Ui.Run(() =>
            {
                // originModeBox takes the feed rate here. The origin radio clicked after it moves
                // the drawing, and the first line sent must still carry F700.
                Ui.Control<Control>(form, "originModeBox").Text = "700";
                Ui.Click(form, "leftTopOriginRadio_Click");
            });
            StartJob(form);
            WaitForEnd(form);
            Assert.Equal("G1 X0 Y0 F700", Ui.DeviceLines()[0]);
        }

        [Fact]
        public void NothingGoesOutWithoutADrawingOrAPort()
        {
            MainForm form = App.Start();
            // Start without a drawing only logs a message.
            Ui.Run(() => Ui.Click(form, "jogUpButton_Click"));
            Assert.Contains("No Image To Carving", App.Log(form).Last());
            Ui.Run(() => Ui.Control<Control>(form, "portComboBox").Text = "");
            // With no port chosen, originLeftTopButton_Click logs instead of sending.
            Ui.Run(() => Ui.Click(form, "originLeftTopButton_Click"));
            Assert.Contains("Please Select Port First", App.Log(form).Last());
            Ui.Run(() => Ui.Control<Control>(form, "portComboBox").Text = "/dev/ttyNoSuchPort");
            // A port that does not exist gives the system's error text, and nothing reaches the
            // machine.
            App.Send(form, "connectButton_Click");
            Assert.EndsWith("No such file or directory", App.Log(form).Last());
            Assert.Empty(Ui.DeviceLines());
        }

        [Fact]
        public void ManualCommandsReachTheMachine()
        {
            MainForm form = App.Start();
            Ui.Run(() =>
            {
                // These boxes feed the commands below. xOffsetBox is sent as a raw line, depthBox
                // and machineNameBox give the 80 of $100 and the 3000 of $110, and the two checked
                // options come out as $21=1 and $3=1.
                Ui.Control<Control>(form, "xOffsetBox").Text = "G4 P0";
                Ui.Control<Control>(form, "depthBox").Text = "80";
                Ui.Control<Control>(form, "machineNameBox").Text = "3000";
                Ui.Control<CheckBox>(form, "checkBoxOption0").Checked = true;
                Ui.Control<CheckBox>(form, "checkBoxOption2").Checked = true;
            });
            foreach (string handler in new[] { "originLeftTopButton_Click", "originLeftTopButton_Click", "originCenterButton_Click", "stopJobButton_Click", "openFileButton_Click", "pauseJobButton_Click", "startJobButton_Click", "connectButton_Click", "disconnectButton_Click", "jogZUpButton_Click", "jogLeftButton_Click", "zoomInButton_Click" })
            {
                App.Send(form, handler);
            }
            // In press order: two presses of originLeftTopButton_Click turn the laser on at the
            // slider's 500 and then off. originCenterButton_Click turns it on at 15. The next four
            // handlers each move 10 along Y or X at F1000, between G91 (relative moves) and G90
            // (back to absolute).
            Assert.Equal(new[]
            {
                "S500", "M3", "S0", "M5", "S15", "M3",
                "F1000 G91", "G01 Y10", "G90", "F1000 G91", "G01 Y-10", "G90", "F1000 G91", "G01 X-10", "G90", "F1000 G91", "G01 X10", "G90",
                "G0 X0 Y0", "G92 X0 Y0", "G4 P0", "$100=80", "$110=3000", "$21=1", "$3=1", "$RST=$"
            }, Ui.DeviceLines());
        }

        [Fact]
        public void FramePreviewTracesTheDrawingsBounds()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "Box");
            cncbox.PublicClass.EasySvg drawing = App.Drawing(form);
            // originRightTopButton_Click starts the frame trace. It moves home at F1000, goes to
            // the drawing's lower left corner written with 5 decimals, turns the laser on at 15
            // and runs along the bottom edge to maxX. Only these first five lines are checked.
            App.Send(form, "originRightTopButton_Click");
            Assert.Equal(new[] { "G1 X0 Y0 F1000", string.Format("G0 X{0:F5} Y{1:F5}", drawing.minX, drawing.minY), "M3", "S15", string.Format("G0 X{0:F5}", drawing.maxX) }, Ui.DeviceLines().Take(5));
        }

        [Fact]
        public void OriginRadiosPutThatCornerOnTheOrigin()
        {
            MainForm form = App.Start();
            App.MakeText(form, "RadioBu_OneLine", "Origin");
            cncbox.PublicClass.EasySvg drawing = App.Drawing(form);
            // The text drawing starts centred. The same EasySvg object is read after each click,
            // so the radios shift that object in place: leftTop puts its left and top edges on 0,
            // and rightDown its right and bottom edges.
            Assert.Equal(0, drawing.minX + drawing.maxX, 6);
            Ui.Run(() => Ui.Click(form, "leftTopOriginRadio_Click"));
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { drawing.minX, drawing.maxY });
            Ui.Run(() => Ui.Click(form, "rightDownOriginRadio_Click"));
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { drawing.maxX, drawing.minY });
            // A drawing 50 wide with its right edge on 0 spans -50 to 0.
            Assert.StartsWith("X Axis -50.00-0.00", Ui.Control<Control>(form, "speedLabel").Text);
        }

        [Fact]
        public void SettingsAndLanguageComeBackAfterARestart()
        {
            MainForm form = App.Start();
            Ui.Run(() =>
            {
                Ui.Control<Control>(form, "originSettingBox").Text = "25";
                Ui.Control<RadioButton>(form, "leftDownOriginRadio").Checked = true;
                // deletePathItem_Click switches the captions to Chinese, while jogUpButton keeps
                // "Start".
                Ui.Click(form, "deletePathItem_Click");
            });
            Assert.Equal("打开文件", Ui.Control<Control>(form, "jogZDownButton").Text);
            Assert.Equal("Start", Ui.Control<Control>(form, "jogUpButton").Text);
            Ui.Run(() => form.Close());
            // A new MainForm must read back the 25, the leftDown origin and the language saved by
            // the closed one.
            form = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
            Assert.Equal("25", Ui.Control<Control>(form, "originSettingBox").Text);
            Assert.True(Ui.Control<RadioButton>(form, "leftDownOriginRadio").Checked);
            Assert.Equal("打开文件", Ui.Control<Control>(form, "jogZDownButton").Text);
            // movePathDownItem_Click switches the captions back to English.
            Ui.Run(() => Ui.Click(form, "movePathDownItem_Click"));
            Assert.Equal("Open File", Ui.Control<Control>(form, "jogZDownButton").Text);
        }
    
        [Fact]
        public void PowerBoxesAndSlidersFollowEachOther()
        {
            MainForm form = App.Start();
            TrackBar power = Ui.Control<TrackBar>(form, "speedTrackBar");
            // Typing 300 moves the power slider. 5000 is not taken, and the slider keeps 300.
            Ui.Run(() => Ui.Control<Control>(form, "speedValueBox").Text = "300");
            Assert.Equal(300, Ui.Run(() => power.Value));
            Ui.Run(() => Ui.Control<Control>(form, "speedValueBox").Text = "5000");
            Assert.Equal(300, Ui.Run(() => power.Value));
            Ui.Run(() =>
            {
                // Setting Value in code raises no MouseUp, so the handler is called directly, and
                // it must copy 700 into the box.
                power.Value = 700;
                Ui.Call(form, "speedTrackBar_MouseUp", power, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
            Assert.Equal("700", Ui.Control<Control>(form, "speedValueBox").Text);
            // With no drivers folder, this handler logs "Drivers Folder Not Found".
            Ui.Run(() => Ui.Click(form, "zoomOutButton_Click"));
            Assert.Contains("Drivers Folder Not Found", App.Log(form).Last());
        }
    }
}
