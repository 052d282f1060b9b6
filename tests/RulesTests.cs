/*
 * Checks four behaviours of the program's helper classes without opening any window. It checks the
 * dot pattern a bitmap tracer gives for an all-black image and whether text outlines close
 * depending on OneLineFont. It also checks that model bounds parse numbers the same way in any
 * culture, and that an engraving job run on a background worker ends with the error from a port it
 * cannot open.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using cncbox.PublicClass;
using Xunit;

namespace cncbox.Tests
{
    public class RulesTests
    {
        [Fact]
        public void DotTracerSamplesLineNumDotsPerMillimetreInAZigZag()
        {
            Bitmap black = new Bitmap(10, 10);
            using (Graphics graphics = Graphics.FromImage(black))
            {
                graphics.Clear(Color.Black);
            }
            // With Width 2 and LineNum 2, the assertions expect rows of 2 × 2 = 4 dots spaced 0.5
            // apart, and four such rows, so 16 dots in all.
            BitmapTracer tracer = new BitmapTracer { LineNum = 2, Width = 2 };
            tracer.GetBitmap(black);
            Easycode[] spots = tracer.GetEasycodes().ToArray();
            Assert.Equal(16, spots.Length);
            Assert.All(spots, s => Assert.Equal("M", s.Command));
            // The first row runs X 0 to 1.5 and the second runs back from 1.5 to 0, so each row
            // starts at the end where the previous one stopped.
            Assert.Equal(new[] { 0, 0.5, 1, 1.5, 1.5, 1, 0.5, 0 }, spots.Take(8).Select(s => s.X));
            // The fourth row sits at Y = 3 × 0.5 = 1.5.
            Assert.Equal(1.5, spots.Last().Y);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OneLineFontLeavesFiguresOpen(bool oneLine)
        {
            Easycode[] points = new String2EasyCode(new FontFamily("DejaVu Sans")) { OneLineFont = oneLine }.ToPath("L", 50f, new Point(0, 0)).ToArray();
            Assert.Equal("M", points[0].Command);
            // With OneLineFont off, the last point repeats the first and closes the outline; with
            // it on, the test expects the path to end elsewhere.
            Assert.Equal(!oneLine, points.Last().X == points[0].X && points.Last().Y == points[0].Y);
        }

        [Fact]
        public void ModelBoundsFitItsPointsWhateverTheCulture()
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            // German culture reads a comma as the decimal separator, so "1.5" parsed with the
            // current culture would not give 1.5.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                PointCollector points = new PointCollector();
                points.handleLine(new[] { "vertex", "1.5", "2", "3" });
                points.handleLine(new[] { "vertex", "4", "5.5", "-6" });
                // Min and max are paired per axis: X 1.5 to 4, Y 2 to 5.5, Z -6 to 3.
                Assert.Equal(new[] { 1.5f, 4f, 2f, 5.5f, -6f, 3f }, points.GetBounds());
            }
            finally
            {
                // Restored so later tests on this thread see the original culture.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AJobOnAPortThatCannotOpenEndsWithItsError()
        {
            EngravingJob job = new EngravingJob();
            job.SetPortName("/dev/ttyNoSuchPort");
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += job.Run;
            System.Exception error = null;
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            worker.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };
            worker.RunWorkerAsync(new[] { "G0 X0 Y0" });
            // BackgroundWorker passes an exception thrown in DoWork to RunWorkerCompleted as
            // e.Error; the wait gives up after ten seconds.
            Assert.True(done.WaitOne(10000));
            Assert.IsAssignableFrom<IOException>(error);
        }
    }
}
