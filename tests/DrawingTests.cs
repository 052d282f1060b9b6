/*
 * Drives MainForm and its two drawing dialogs end to end, then checks the drawing each path leaves
 * behind. SVG and G-code files are written into the folder a file dialog shows and picked there by
 * name, pictures from MakePicture go through Pic2GcodeForm in each of its modes, and text goes
 * through Text2GcodeForm. Each test starts its own MainForm with App.Start, presses handlers by
 * name, and reads the EasySvg the form holds, the axis labels and the dialogs' controls.
 * AssertWidth holds the checks that every set-width case shares: the drawing has that width and is
 * centred on X.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cncbox.PublicClass;
using Xunit;

namespace cncbox.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// A white picture with a black ring: an outer edge and a hole. The pictures get a folder
        /// of their own: Mono's file dialog deadlocks when Open is pressed while it still makes
        /// thumbnails of pictures in the folder it shows.
        /// </summary>
        private static string MakePicture(string name, ImageFormat format)
        {
            // CreateDirectory returns the folder when it already exists, so every test can call
            // this. The path is relative to the working directory, and Save overwrites a picture
            // of the same name that an earlier test left.
            string path = Path.Combine(Directory.CreateDirectory("pictures").FullName, name);
            using (Bitmap bitmap = new Bitmap(60, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                // On the 60 by 40 canvas the black block covers x 5 to 44 and y 2 to 31, which is
                // 40 by 30 pixels. The white block below cuts a 20 by 10 hole at x 15 to 34, y 12
                // to 21. That leaves a ring with one outer edge and one inner edge.
                graphics.FillRectangle(Brushes.Black, 5, 2, 40, 30);
                graphics.FillRectangle(Brushes.White, 15, 12, 20, 10);
                bitmap.Save(path, format);
            }
            return path;
        }

        private static Pic2GcodeForm OpenPicture(MainForm form, string picture)
        {
            // OpenImageConverter is called with the picture's path, and the test goes on with the
            // Pic2GcodeForm it opens.
            Ui.Start(() => Ui.Call(form, "OpenImageConverter", picture));
            return Ui.Open<Pic2GcodeForm>();
        }

        private static void AssertWidth(MainForm form, double width)
        {
            EasySvg drawing = App.Drawing(form);
            // Both values are compared after rounding to 3 decimals, so small scaling errors pass.
            Assert.Equal(width, drawing.maxX - drawing.minX, 3);
            // minX + maxX is 0 only when the drawing straddles X 0 evenly, for example -20 and 20
            // for a width of 40.
            Assert.Equal(0, drawing.minX + drawing.maxX, 3);
            // The label names the left edge first: a width of 40 gives a text starting with "X
            // Axis -20.00".
            Assert.StartsWith("X Axis " + (-width / 2).ToString("F2"), Ui.Control<Control>(form, "speedLabel").Text);
        }

        // Presses a button that opens a file dialog; the file goes into the folder the dialog
        // shows, and is picked there by name.
        private static void OpenThroughDialog(MainForm form, string handler, string name, string content)
        {
            Ui.Start(() => Ui.Click(form, handler));
            Ui.Answer("Open", dialog =>
            {
                // The file is written into the folder held in the dialog's ListView as
                // currentFolder, so no browsing is needed to reach it.
                string folder = (string)Ui.Get(dialog.Controls.OfType<ListView>().First(), "currentFolder");
                File.WriteAllText(Path.Combine(folder, name), content);
                // The editable DropDown combo box takes the file name; choosing by style passes
                // over combo boxes of other styles.
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
            }, "Open");
            // The test goes on only once App.Drawing gives a drawing rather than null.
            Ui.WaitFor(() => App.Drawing(form) != null, "the drawing");
        }

        [Fact]
        public void OpeningAnSvgCentresItsDrawing()
        {
            MainForm form = App.Start();
            // jogZDownButton_Click is the handler that opens the SVG. The rect spans x 10 to 50
            // and y 20 to 50, and the circle (x 25 to 35, y 30 to 40) lies inside it. The bounds
            // are therefore 40 by 30, and centring gives X -20 to 20 and Y -15 to 15.
            OpenThroughDialog(form, "jogZDownButton_Click", "box.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\"><rect x=\"10\" y=\"20\" width=\"40\" height=\"30\"/><circle cx=\"30\" cy=\"35\" r=\"5\"/></svg>");
            AssertWidth(form, 40);
            Assert.Equal("Y Axis :-15.00-15.00", Ui.Control<Control>(form, "progressLabel").Text);
        }

        [Fact]
        public void OpeningGcodeCentresItsMovesAndCuts()
        {
            MainForm form = App.Start();
            // homeButton_Click opens the G-code. The points are (10,10) by G0, then (30,10) and
            // (30,20) by G1 and G01, so X runs 10 to 30 and Y 10 to 20. Centred, that is X -10 to
            // 10 and Y -5 to 5. The Y range holds only if G01 is read like G1.
            OpenThroughDialog(form, "homeButton_Click", "path.nc", "G21\nG0 X10 Y10\nG1 X30 F500\nG01 Y20\nM5\n");
            Assert.Equal("X Axis -10.00-10.00", Ui.Control<Control>(form, "speedLabel").Text);
            Assert.Equal("Y Axis :-5.00-5.00", Ui.Control<Control>(form, "progressLabel").Text);
        }

        [Theory]
        [InlineData("RadioBu_ShiXin", "RadioBu_ZheXian", false, ".bmp")]
        [InlineData("RadioBu_ShiXin", "RadioBu_ZhuHang", false, ".jpg")]
        [InlineData("RadioBu_LunKuo", null, false, ".bmp")]
        [InlineData("RadioBu_HuiDu", null, true, ".jpg")]
        [InlineData("RadioBu_ZhuDian", null, true, ".bmp")]
        public void PictureDialogMakesADrawingOfTheSetWidth(string mode, string solidWay, bool spots, string extension)
        {
            // Jpeg is lossy, so the jpg cases give the modes a ring with grey fringes at its
            // edges, while bmp keeps the pixels exact.
            string picture = MakePicture("ring" + extension, extension == ".jpg" ? ImageFormat.Jpeg : ImageFormat.Bmp);
            MainForm form = App.Start();
            // The dots mode enlarges this small picture from its worker; a call across threads fails.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            Pic2GcodeForm dialog = OpenPicture(form, picture);
            // mode picks the dialog's conversion radio button. solidWay, given only in the ShiXin
            // cases, is a second radio button checked after it. Bu_Go_Click then runs the
            // conversion.
            Ui.Run(() =>
            {
                ((RadioButton)Ui.Get(dialog, mode)).Checked = true;
                if (solidWay != null)
                {
                    ((RadioButton)Ui.Get(dialog, solidWay)).Checked = true;
                }
                Ui.Click(dialog, "Bu_Go_Click");
            });
            // The dialog turning invisible is the sign that the run has finished.
            Ui.WaitFor(() => !dialog.Visible, "the picture dialog to close");
            // Every mode must scale the 40 pixel wide ink to a drawing 50 wide and centre it.
            AssertWidth(form, 50);
            // Only the HuiDu and ZhuDian cases expect a drawing of spots.
            Assert.Equal(spots, App.Drawing(form).IsSpot);
            if (mode == "RadioBu_LunKuo")
            {
                // The ring's outer edge and its hole each start a subpath with an M command, so
                // the outline mode must give exactly two.
                Assert.Equal(2, App.Drawing(form).Paths.Count(p => p.Command == "M"));
            }
            // Opening the picture again must show the last mode still checked, so the dialog keeps
            // its mode between openings.
            dialog = OpenPicture(form, picture);
            Assert.True(Ui.Run(() => ((RadioButton)Ui.Get(dialog, mode)).Checked));
        }

        [Fact]
        public void PictureDialogFlipsInvertsAndThresholds()
        {
            string picture = MakePicture("edit.bmp", ImageFormat.Bmp);
            MainForm form = App.Start();
            Pic2GcodeForm dialog = OpenPicture(form, picture);
            // Reads the red value of one pixel of the shown picture. The ring is black and white,
            // so 0 means black and 255 means white.
            Func<int, int, Color> pixel = (x, y) => Ui.Run(() => ((Bitmap)Ui.Control<PictureBox>(dialog, "pic_mainShow").Image).GetPixel(x, y));
            // x 50 lies right of the black block (x 5 to 44), so this pixel is white.
            Assert.Equal(255, pixel(50, 20).R);
            // A horizontal flip maps x to 59 - x, so the block now covers x 15 to 54 and the hole
            // x 25 to 44. That puts (50,20) on ink.
            Ui.Run(() => Ui.Click(dialog, "Bu_Horizontal_Click"));
            Assert.Equal(0, pixel(50, 20).R);
            // y 36 is below the block (y 2 to 31), so this pixel is still white.
            Assert.Equal(255, pixel(50, 36).R);
            // A vertical flip maps y to 39 - y, moving the block to y 8 to 37 and the hole to y 18
            // to 27. (50,36) is now on ink.
            Ui.Run(() => Ui.Click(dialog, "Bu_Vertical_Click"));
            Assert.Equal(0, pixel(50, 36).R);
            // Inverting turns that ink pixel white again.
            Ui.Run(() => Ui.Click(dialog, "Bu_BlackWhite_Click"));
            Assert.Equal(255, pixel(50, 36).R);
            // With the slider at 255, (50,20), which was white after the inversion, must read
            // black.
            Ui.Run(() => Ui.Control<TrackBar>(dialog, "TrackBar_BrakeValue").Value = 255);
            Assert.Equal(0, pixel(50, 20).R);
            Control width = Ui.Control<Control>(dialog, "TextB_W");
            Ui.Run(() =>
            {
                // Emptying the text before typing 60 makes the box see a change even if it already
                // held 60. A 60 by 40 picture set 60 wide must come out 40 high.
                width.Focus();
                width.Text = "";
                width.Text = "60";
            });
            Assert.Equal("40.00", Ui.Control<Control>(dialog, "TextB_H").Text);
            // The picture dialog's own open button is cancelled, and none of that dialog's combo
            // box entries may mention SVG.
            Ui.Start(() => Ui.Click(dialog, "Bu_openFile_Click"));
            Form open = Ui.Answer("Open", null, "Cancel");
            Assert.DoesNotContain(Ui.Run(() => open.Controls.OfType<ComboBox>().SelectMany(c => c.Items.Cast<object>()).ToArray()), item => item.ToString().Contains("SVG"));
        }

        // Every mode reads the line count; text that is no number is shown, and the drawing made
        // before stays.
        [Theory]
        [InlineData("RadioBu_HuiDu", null)]
        [InlineData("RadioBu_ShiXin", "RadioBu_ZheXian")]
        [InlineData("RadioBu_ShiXin", "RadioBu_ZhuHang")]
        [InlineData("RadioBu_ZhuDian", null)]
        public void AFailedPictureRunKeepsTheDrawing(string mode, string solidWay)
        {
            string picture = MakePicture("failed.bmp", ImageFormat.Bmp);
            MainForm form = App.Start();
            // A one-line text drawing is made first, so there is a drawing that the failed run
            // could replace.
            App.MakeText(form, "RadioBu_OneLine", "I");
            EasySvg before = App.Drawing(form);
            Pic2GcodeForm dialog = OpenPicture(form, picture);
            Ui.Run(() =>
            {
                ((RadioButton)Ui.Get(dialog, mode)).Checked = true;
                if (solidWay != null)
                {
                    ((RadioButton)Ui.Get(dialog, solidWay)).Checked = true;
                }
                // "many" is no number, so the run must end with a message instead of a drawing.
                Ui.Control<Control>(dialog, "ComboB_lineNum").Text = "many";
            });
            Ui.Start(() => Ui.Click(dialog, "Bu_Go_Click"));
            Ui.Answer("", null, "OK");
            Ui.WaitFor(() => Ui.Idle, "the picture dialog to close");
            // Same compares references, so even an equal new drawing put in place of the old one
            // fails the test.
            Assert.Same(before, App.Drawing(form));
        }

        [Fact]
        public void FavoritesShowInTheLibraryAndOpenOnDoubleClick()
        {
            string picture = MakePicture("liked.bmp", ImageFormat.Bmp);
            MainForm form = App.Start();
            Pic2GcodeForm dialog = OpenPicture(form, picture);
            Ui.Run(() =>
            {
                // Bu_Favorites_Click stores the picture. After the dialog closes, pathListBox must
                // list it by its file name.
                Ui.Click(dialog, "Bu_Favorites_Click");
                dialog.Close();
            });
            ListBox library = Ui.Control<ListBox>(form, "pathListBox");
            Ui.WaitFor(() => library.Items.Cast<object>().Any(i => i.ToString() == "liked.bmp"), "the library entry");
            Ui.Run(() => library.SelectedIndex = library.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "liked.bmp"));
            Ui.Start(() => Ui.Click(form, "pathListBox_DoubleClick"));
            dialog = Ui.Open<Pic2GcodeForm>();
            // The dialog opened from the library must point at the copy in the Favorites folder
            // beside the program, not at the original in the pictures folder.
            Assert.Equal(Path.Combine(Application.StartupPath, "Favorites", "liked.bmp"), Ui.Get(dialog, "pic_Path"));
        }

        [Theory]
        [InlineData("RadioBu_OneLine", false, false)]
        [InlineData("RadioBu_Outline", true, false)]
        [InlineData("RadioBu_Solid", false, false)]
        [InlineData("RadioBu_Point", true, true)]
        public void TextDialogMakesADrawingOfTheSetWidth(string mode, bool fontDialog, bool spots)
        {
            MainForm form = App.Start();
            App.MakeText(form, mode, "Two words", fontDialog);
            // Text, like pictures, must come out 50 wide and centred; only the Point mode gives
            // spots.
            AssertWidth(form, 50);
            Assert.Equal(spots, App.Drawing(form).IsSpot);
            // zeroButton_Click opens the text dialog again, and it must still show the last text
            // and mode.
            Ui.Start(() => Ui.Click(form, "zeroButton_Click"));
            Text2GcodeForm dialog = Ui.Open<Text2GcodeForm>();
            Assert.Equal("Two words", Ui.Control<Control>(dialog, "TextB_Main").Text);
            Assert.True(Ui.Run(() => ((RadioButton)Ui.Get(dialog, mode)).Checked));
        }

        [Fact]
        public void EmptyTextOrABadNumberBuildsNothing()
        {
            MainForm form = App.Start();
            Ui.Start(() => Ui.Click(form, "zeroButton_Click"));
            Text2GcodeForm dialog = Ui.Open<Text2GcodeForm>();
            // A lone space counts as no text: the message must appear and CurrentSvg must stay
            // null.
            Ui.Run(() => Ui.Control<Control>(dialog, "TextB_Main").Text = " ");
            Ui.Start(() => Ui.Click(dialog, "Bu_CreateG_Click"));
            Form message = Ui.Answer("", null, "OK");
            Assert.Equal("Pleas Enter Text In The Left", Ui.Get(message, "msgbox_text"));
            Assert.Null(dialog.CurrentSvg);
            Ui.Run(() =>
            {
                Ui.Control<Control>(dialog, "TextB_Main").Text = "Hi";
                // With text given, a speed of "fast" is no number. After its message, the Generate
                // button must be enabled again and the dialog must stay open.
                Ui.Control<Control>(dialog, "TextB_Speed").Text = "fast";
            });
            Ui.Start(() => Ui.Click(dialog, "Bu_CreateG_Click"));
            Ui.Answer("", null, "OK");
            Ui.WaitFor(() => Ui.Control<Control>(dialog, "Bu_CreateG").Enabled, "Generate to come back");
            Assert.True(Ui.Run(() => dialog.Visible));
        }
    }
}
