/*
 * Turns the text typed into TextB_Main into an EasySvg for carving, using one of four modes picked
 * by the radio buttons, and keeps the form's options as rows of the table passed to the
 * constructor. On Load, the font list is filled, LoadSettings copies the saved rows into the
 * controls, and the height box is derived from the width and the preview's aspect ratio. Typing
 * text redraws a preview bitmap, resizes the thumbnail and its frame, and moves the size boxes
 * around it. Clicking generate builds CurrentSvg, applies size, speed and carving time, writes the
 * controls back through SaveSettings and sets DialogResult to OK.
 */
using CsPotrace;
using cncbox.PublicClass;
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace cncbox
{
	public class Text2GcodeForm : DSkinForm
	{
		/// <summary>
		/// Within this class it is set only by Bu_CreateG_Click, and stays null until a generate
		/// gets past the mode branches.
		/// </summary>
		public EasySvg CurrentSvg;

		/// <summary>
		/// Supplies the DataTable bound in LoadSettings; its Update is called at the end of
		/// SaveSettings to persist the edited rows.
		/// </summary>
		private SqliteTable sqliteTable;

		/// <summary>
		/// Null until LoadSettings runs from the Load handler, so SaveSettings can only work after
		/// the form has loaded.
		/// </summary>
		private DataTable dataTable;

		private IContainer components;

		private DSkin.Controls.DSkinPanel Panel_right;

		private DSkinRadioButton RadioBu_Point;

		private DSkinRadioButton RadioBu_Outline;

		private DSkinRadioButton RadioBu_Solid;

		private DSkinRadioButton RadioBu_OneLine;

		private DSkinTextBox TextB_Main;

		private DSkin.Controls.DSkinComboBox ComboB_CarvingTime;

		private DSkinLabel Label_Font;

		private DSkin.Controls.DSkinComboBox ComboB_Font;

		private DSkinButton Bu_CreateG;

		private DSkin.Controls.DSkinPictureBox Pic_ThumbnailSize;

		private DSkinLabel dSkinLabel5;

		private DSkinTextBox TextB_W;

		private DSkinTextBox TextB_H;

		private DSkin.Controls.DSkinPictureBox Pic_ThumbnailSizeBg;

		private DSkinLabel dSkinLabel2;

		private DSkinTextBox TextB_Speed;

		private DSkinLabel dSkinLabel7;

		private DSkinComboBox ComboB_shiXin_lineNum;

		private DSkinLabel Label_shiXin_lineNum;

		private DSkinLabel dSkinLabel4;

		private DSkinLabel Label_CarvingTime;

		/// <summary>
		/// Only stores the table; nothing is read from it until the Load event calls LoadSettings.
		/// </summary>
		public Text2GcodeForm(SqliteTable st)
		{
			this.components = null;
			this.InitializeComponent();
			this.sqliteTable = st;
		}

		/// <summary>
		/// The button is disabled and relabelled while work runs; each early exit (empty text,
		/// cancelled font dialog, bad number) restores its enabled state and its original text.
		/// </summary>
		private void Bu_CreateG_Click(object sender, EventArgs e)
		{
			string buttonText = this.Bu_CreateG.Text;
			this.Bu_CreateG.Enabled = false;
			this.Bu_CreateG.Text = "Generate..";
			// Whitespace-only text counts as empty and is rejected before any mode is tried.
			if (string.IsNullOrWhiteSpace(this.TextB_Main.Text))
			{
				MessageBox.Show("Pleas Enter Text In The Left");
				this.Bu_CreateG.Enabled = true;
				this.Bu_CreateG.Text = buttonText;
				return;
			}
			try
			{
				if (this.RadioBu_OneLine.Checked)
				{
					// OneLine mode builds paths straight from the text at size 50 from the origin,
					// with no font dialog and no raster step.
					this.CurrentSvg = new EasySvg((new String2EasyCode(".\\DSkin.Desig.dll")
					{
						OneLineFont = true
					}).ToPath(this.TextB_Main.Text, 50f, new System.Drawing.Point(0, 0)));
				}
				else if (this.RadioBu_Point.Checked)
				{
					// Cancelling the dialog returns before CurrentSvg is touched, so any earlier
					// result is kept.
					FontDialog fontDialog = new FontDialog();
					if (fontDialog.ShowDialog() != DialogResult.OK)
					{
						this.Bu_CreateG.Enabled = true;
						this.Bu_CreateG.Text = buttonText;
						return;
					}
					// Text beyond the 500 by 500 canvas is wrapped or cut by the layout rectangle
					// and never reaches the tracer.
					Bitmap image = new Bitmap(500, 500);
					Graphics graphic = Graphics.FromImage(image);
					graphic.Clear(Color.White);
					graphic.DrawString(this.TextB_Main.Text, fontDialog.Font, Brushes.Black, new RectangleF(0f, 0f, 500f, 500f));
					// The carving-time box is parsed here as a double scale and later with
					// Convert.ToInt32, so it must hold an integer: "3" passes both, but "2.5"
					// passes here and then throws FormatException at the later read.
					double scale = double.Parse(this.ComboB_CarvingTime.Text);
					this.CurrentSvg = new EasySvg(new BitmapTracer(image)
					{
						Scale = scale
					}.GetCommands())
					{
						// Marks the result as spot output for EasySvg; the other modes leave the
						// flag unset.
						IsSpot = true
					};
				}
				else if (this.RadioBu_Solid.Checked)
				{
					// The dialog is never shown here; it only carries a 36 pt font named by
					// ComboB_Font.
					FontDialog fontDialog = new FontDialog();
					fontDialog.Font = new Font(this.ComboB_Font.Text, 36f);
					Bitmap image = new Bitmap(1000, 1000);
					Graphics graphic = Graphics.FromImage(image);
					graphic.Clear(Color.White);
					graphic.DrawString(this.TextB_Main.Text, fontDialog.Font, Brushes.Black, new RectangleF(0f, 0f, 1000f, 1000f));
					// A line count of 5 gives lineScale 0.2; the count must parse as a number or
					// FormatException is shown.
					double lineScale = 1.0 / double.Parse(this.ComboB_shiXin_lineNum.Text);
					double targetWidth = double.Parse(this.TextB_W.Text);
					// Pixels are split into ink and background at threshold 128, then Potrace
					// fills traceData with curve groups.
					bool[,] binary = Potrace.BitMapToBinary(image, 128);
					ArrayList traceData = new ArrayList();
					Potrace.potrace_trace(binary, traceData);
					// Solid mode renders at 1/lineScale times the target size, then ContourOptimizer
					// shrinks it back by lineScale, so a line count of 5 rasterises five times denser.
					// Example: width 100, 1000px canvas, 5 lines gives 100/1000*5 = 0.5.
					float drawScale = (float)(targetWidth / (double)Math.Max(image.Height, image.Width) / lineScale);
					// DrawTrace re-renders the traced outlines as a filled black bitmap at
					// drawScale, and that bitmap is what ContourOptimizer works on.
					Bitmap traced = this.DrawTrace(traceData, drawScale, image.Width, image.Height) as Bitmap;
					ContourOptimizer tracer = new ContourOptimizer(traced);
					// Paths are built, then ordered, then turned into commands; GetCommands
					// depends on the two earlier steps having run.
					tracer.Tolerance = 0;
					tracer.Scale = lineScale;
					tracer.BuildPaths();
					tracer.OrderPaths();
					List<Easycode> easycodes = tracer.GetCommands();
					this.CurrentSvg = new EasySvg(easycodes);
				}
				else if (this.RadioBu_Outline.Checked)
				{
					// Outline mode uses the family chosen in the dialog and emits font outlines
					// rather than single strokes.
					FontDialog fontDialog = new FontDialog();
					if (fontDialog.ShowDialog() != DialogResult.OK)
					{
						this.Bu_CreateG.Enabled = true;
						this.Bu_CreateG.Text = buttonText;
						return;
					}
					String2EasyCode converter = new String2EasyCode(fontDialog.Font.FontFamily)
					{
						OneLineFont = false
					};
					this.CurrentSvg = new EasySvg(converter.ToPath(this.TextB_Main.Text, 50f, new System.Drawing.Point(0, 0)));
				}
				// Size, speed and dwell are read from the text boxes for every mode; a value that is
				// not a number, here or in the mode's own boxes above, is shown and nothing is made.
				this.CurrentSvg.SizeHeight = Convert.ToDouble(this.TextB_H.Text);
				this.CurrentSvg.SizeWidth = Convert.ToDouble(this.TextB_W.Text);
				this.CurrentSvg.Speed = Convert.ToInt32(this.TextB_Speed.Text);
				this.CurrentSvg.CarvingTime = Convert.ToInt32(this.ComboB_CarvingTime.Text);
			}
			catch (FormatException ex)
			{
				// Only FormatException is caught; any other exception from the branches leaves the
				// button disabled and propagates.
				MessageBox.Show(ex.Message);
				this.Bu_CreateG.Enabled = true;
				this.Bu_CreateG.Text = buttonText;
				return;
			}
			// The finally sets DialogResult even when SaveSettings throws, and that exception
			// still propagates afterwards.
			try
			{
				this.SaveSettings();
			}
			finally
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Each traceList entry is an ArrayList of curve arrays: the first array is the outer
		/// contour and any later ones are holes merged into it, then every group is filled black on
		/// white at the given scale.
		/// </summary>
		private Image DrawTrace(ArrayList traceList, float scale, int width, int height)
		{
			// Size is the source size times scale, truncated: 1000 px at 0.5 gives a 500 px
			// bitmap.
			Bitmap image = new Bitmap((int)(scale * (float)width), (int)(scale * (float)height));
			Graphics graphics = Graphics.FromImage(image);
			graphics.FillRectangle(new SolidBrush(Color.White), 0, 0, image.Width, image.Height);
			GraphicsPath graphicsPath = new GraphicsPath();
			for (int i = 0; i < traceList.Count; i++)
			{
				ArrayList curveGroup = (ArrayList)traceList[i];
				GraphicsPath outerPath = null;
				GraphicsPath holePath = null;
				GraphicsPath path = null;
				for (int j = 0; j < curveGroup.Count; j++)
				{
					if (j == 0)
					{
						outerPath = new GraphicsPath();
						path = outerPath;
					}
					else
					{
						holePath = new GraphicsPath();
						path = holePath;
					}
					CsPotrace.Potrace.Curve[] curves = (CsPotrace.Potrace.Curve[])curveGroup[j];
					for (int k = 0; k < curves.Length; k++)
					{
						if (curves[k].Kind == CsPotrace.Potrace.CurveKind.Bezier)
						{
							// Every point is multiplied by scale, so the outline lands in the same
							// place on the resized bitmap.
							path.AddBezier((float)curves[k].A.x * scale, (float)curves[k].A.y * scale, (float)curves[k].ControlPointA.x * scale, (float)curves[k].ControlPointA.y * scale, (float)curves[k].ControlPointB.x * scale, (float)curves[k].ControlPointB.y * scale, (float)curves[k].B.x * scale, (float)curves[k].B.y * scale);
						}
						else
						{
							path.AddLine((float)curves[k].A.x * scale, (float)curves[k].A.y * scale, (float)curves[k].B.x * scale, (float)curves[k].B.y * scale);
						}
					}
					if (j > 0)
					{
						// Holes are added as separate figures (connect false), so under
						// GraphicsPath's default alternate fill they stay white inside the outer
						// contour.
						outerPath.AddPath(holePath, false);
					}
				}
				graphicsPath.AddPath(outerPath, false);
			}
			// One fill over all groups, so overlapping figures follow the same alternate rule.
			graphics.FillPath(Brushes.Black, graphicsPath);
			return image;
		}

		/// <summary>
		/// OneLine hides all mode options, Outline shows the font, Solid adds the line count, and
		/// Point shows everything; if no radio is checked nothing changes.
		/// </summary>
		private void UpdateOptionVisibility()
		{
			if (this.RadioBu_OneLine.Checked)
			{
				this.Label_Font.Visible = false;
				this.ComboB_Font.Visible = false;
				this.Label_shiXin_lineNum.Visible = false;
				this.ComboB_shiXin_lineNum.Visible = false;
				this.ComboB_CarvingTime.Visible = false;
				this.Label_CarvingTime.Visible = false;
				return;
			}
			if (this.RadioBu_Outline.Checked)
			{
				this.Label_Font.Visible = true;
				this.ComboB_Font.Visible = true;
				this.Label_shiXin_lineNum.Visible = false;
				this.ComboB_shiXin_lineNum.Visible = false;
				this.ComboB_CarvingTime.Visible = false;
				this.Label_CarvingTime.Visible = false;
				return;
			}
			if (this.RadioBu_Solid.Checked)
			{
				this.Label_Font.Visible = true;
				this.ComboB_Font.Visible = true;
				this.Label_shiXin_lineNum.Visible = true;
				this.ComboB_shiXin_lineNum.Visible = true;
				this.ComboB_CarvingTime.Visible = false;
				this.Label_CarvingTime.Visible = false;
				return;
			}
			if (this.RadioBu_Point.Checked)
			{
				this.Label_Font.Visible = true;
				this.ComboB_Font.Visible = true;
				this.Label_shiXin_lineNum.Visible = true;
				this.ComboB_shiXin_lineNum.Visible = true;
				this.ComboB_CarvingTime.Visible = true;
				this.Label_CarvingTime.Visible = true;
			}
		}

		/// <summary>
		/// Matches each row's parameter exactly and overwrites its value with the raw control text,
		/// without validating it; rows with other names are left alone.
		/// </summary>
		private void SaveSettings()
		{
			for (int i = 0; i < this.dataTable.Rows.Count; i++)
			{
				string parameter = this.dataTable.Rows[i]["parameter"].ToString();
				switch (parameter)
				{
					case "Text_lineNum":
					{
						this.dataTable.Rows[i]["value"] = this.ComboB_shiXin_lineNum.Text;
						break;
					}
					case "Text_W":
					{
						this.dataTable.Rows[i]["value"] = this.TextB_W.Text;
						break;
					}
					case "Text_H":
					{
						this.dataTable.Rows[i]["value"] = this.TextB_H.Text;
						break;
					}
					case "Text_way":
					{
						// Stays empty if no radio is checked, which LoadSettings then ignores.
						string way = "";
						if (this.RadioBu_OneLine.Checked)
						{
							way = "OneLine";
						}
						else if (this.RadioBu_Outline.Checked)
						{
							way = "Outline";
						}
						else if (this.RadioBu_Solid.Checked)
						{
							way = "Solid";
						}
						else if (this.RadioBu_Point.Checked)
						{
							way = "Point";
						}
						this.dataTable.Rows[i]["value"] = way;
						break;
					}
					case "FeedRate":
					{
						this.dataTable.Rows[i]["value"] = this.TextB_Speed.Text;
						break;
					}
					case "spotTime":
					{
						this.dataTable.Rows[i]["value"] = this.ComboB_CarvingTime.Text;
						break;
					}
					case "Text_Font":
					{
						this.dataTable.Rows[i]["value"] = this.ComboB_Font.Text;
						break;
					}
					case "Text_Content":
					{
						this.dataTable.Rows[i]["value"] = this.TextB_Main.Text;
						break;
					}
				}
			}
			// Persists only after every matching row has been updated.
			this.sqliteTable.Update();
		}

		private void Text2GcodeForm_Load(object sender, EventArgs e)
		{
			// Fonts are listed first so the saved font text set by LoadSettings overrides the
			// default selection, and the height is recomputed last because it needs the loaded
			// width.
			InstalledFontCollection installedFontCollection = new InstalledFontCollection();
			FontFamily[] families = installedFontCollection.Families;
			int length = families.Length;
			// Pre-decrement walks indices from length-1 down to 0, so families are added in
			// reverse order and index 0 is the last family.
			while (true)
			{
				int index = length - 1;
				length = index;
				if (index < 0)
				{
					break;
				}
				this.ComboB_Font.AddItem(families[length].Name);
			}
			this.ComboB_Font.SelectedIndex = 0;
			this.LoadSettings();
			// TextB_W_TextChanged ignores unfocused edits, so the height is derived here; width
			// 100 over a 400 by 120 image gives Math.Round(30) shown as "30.00", and non-numeric
			// saved width throws FormatException.
			this.TextB_H.Text = Math.Round(Convert.ToDouble(this.TextB_W.Text) / (double)this.Pic_ThumbnailSize.Image.Width * (double)this.Pic_ThumbnailSize.Image.Height).ToString("0.00");
		}

		private void LoadSettings()
		{
			// Each lookup takes the first row whose parameter contains the key, and First throws
			// InvalidOperationException if none does.
			this.dataTable = this.sqliteTable.DataTable;
			this.TextB_W.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_W")).Field<string>("value");
			this.TextB_H.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_H")).Field<string>("value");
			this.TextB_Speed.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("FeedRate")).Field<string>("value");
			this.ComboB_CarvingTime.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("spotTime")).Field<string>("value");
			this.ComboB_shiXin_lineNum.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_lineNum")).Field<string>("value");
			this.ComboB_Font.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_Font")).Field<string>("value");
			this.TextB_Main.Text = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_Content")).Field<string>("value");
			string way = this.dataTable.AsEnumerable().First<DataRow>((DataRow row) => row.Field<string>("parameter").Contains("Text_way")).Field<string>("value");
			// Setting a radio raises its CheckedChanged and so updates option visibility; a null
			// or unknown value keeps the designer default, OneLine.
			if (way != null)
			{
				if (way == "OneLine")
				{
					this.RadioBu_OneLine.Checked = true;
					return;
				}
				if (way == "Outline")
				{
					this.RadioBu_Outline.Checked = true;
					return;
				}
				if (way == "Solid")
				{
					this.RadioBu_Solid.Checked = true;
					return;
				}
				if (way == "Point")
				{
					this.RadioBu_Point.Checked = true;
				}
			}
		}

		private void RadioBu_OneLine_Click(object sender, EventArgs e)
		{
		}

		private void RadioBu_Solid_Click(object sender, EventArgs e)
		{
		}

		private void RadioBu_Outline_Click(object sender, EventArgs e)
		{
		}

		private void RadioBu_Point_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Measures the text on a throwaway 1 by 1 bitmap, then draws it on a bitmap sized to fit:
		/// 212.4 by 66.8 becomes 213 by 67.
		/// </summary>
		private Bitmap RenderTextPreview(string text)
		{
			Font font = new Font("宋体", 50f);
			Rectangle rectangle = new Rectangle();
			StringFormat strformat = new StringFormat(StringFormatFlags.NoClip);
			Bitmap image = new Bitmap(1, 1);
			Graphics graphic = Graphics.FromImage(image);
			SizeF sizeF = graphic.MeasureString(text, font, PointF.Empty, strformat);
			int width = (int)(sizeF.Width + 1f);
			int height = (int)(sizeF.Height + 1f);
			rectangle = new Rectangle(0, 0, width, height);
			image.Dispose();
			image = new Bitmap(width, height);
			graphic = Graphics.FromImage(image);
			graphic.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			graphic.FillRectangle(new SolidBrush(Color.White), rectangle);
			graphic.DrawString(text, font, Brushes.Black, rectangle, strformat);
			return image;
		}

		private void TextB_Main_TextChanged(object sender, EventArgs e)
		{
			// The preview's longer side is fitted to 135 px: a 300 by 100 image gives width 135
			// and height ceil(100/300*135) = 45.
			Bitmap image = this.RenderTextPreview(this.TextB_Main.Text);
			this.Pic_ThumbnailSize.Image = image;
			if (image.Width <= image.Height)
			{
				this.Pic_ThumbnailSize.Height = 135;
				double width = (double)image.Width;
				double height = (double)image.Height;
				this.Pic_ThumbnailSize.Width = (int)Math.Ceiling(width / height * 135);
			}
			else
			{
				this.Pic_ThumbnailSize.Width = 135;
				double width = (double)image.Width;
				double height = (double)image.Height;
				this.Pic_ThumbnailSize.Height = (int)Math.Ceiling(height / width * 135);
			}
			// The frame is 40 px larger in each direction than the thumbnail.
			this.Pic_ThumbnailSizeBg.Width = this.Pic_ThumbnailSize.Width + 40;
			this.Pic_ThumbnailSizeBg.Height = this.Pic_ThumbnailSize.Height + 40;
			// The width box is centred under the frame, overlapping its bottom edge by 19 px.
			System.Drawing.Point point = new System.Drawing.Point((int)Math.Ceiling(this.Pic_ThumbnailSizeBg.Width / 2d) + this.Pic_ThumbnailSizeBg.Location.X - (int)Math.Ceiling(this.TextB_W.Width / 2d), this.Pic_ThumbnailSizeBg.Height + this.Pic_ThumbnailSizeBg.Location.Y - 19);
			this.TextB_W.Location = point;
			// The height box sits 19 px inside the frame's right edge, centred vertically.
			point = new System.Drawing.Point(this.Pic_ThumbnailSizeBg.Width + this.Pic_ThumbnailSizeBg.Location.X - 19, (int)Math.Ceiling(this.Pic_ThumbnailSizeBg.Height / 2d) + this.Pic_ThumbnailSizeBg.Location.Y - (int)Math.Ceiling(this.TextB_W.Height / 2d));
			this.TextB_H.Location = point;
			// This call only changes the height when TextB_W has focus.
			this.TextB_W_TextChanged(new object(), new EventArgs());
		}

		private void TextB_W_TextChanged(object sender, EventArgs e)
		{
			double width;
			// The focus check keeps the two boxes from updating each other in a loop, since the
			// box being written to is not focused.
			if (this.TextB_W.Focused && double.TryParse(this.TextB_W.Text, out width))
			{
				this.TextB_H.Text = Math.Round((width / (double)this.Pic_ThumbnailSize.Image.Width * (double)this.Pic_ThumbnailSize.Image.Height)).ToString("0.00");
			}
		}

		private void TextB_H_TextChanged(object sender, EventArgs e)
		{
			double height;
			if (this.TextB_H.Focused && double.TryParse(this.TextB_H.Text, out height))
			{
				// Rounds to a whole number before formatting, so values always end in ".00".
				this.TextB_W.Text = Math.Round((height / (double)this.Pic_ThumbnailSize.Image.Height * (double)this.Pic_ThumbnailSize.Image.Width)).ToString("0.00");
			}
		}

		private void ComboB_Font_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty name is skipped and a font that cannot be created is ignored, so
				// TextB_Main keeps its current font.
				if (this.ComboB_Font.Text != "")
				{
					this.TextB_Main.Font = new Font(this.ComboB_Font.Text, 14f, FontStyle.Regular, GraphicsUnit.Point, 134);
				}
			}
			catch
			{
			}
		}

		private void ComboB_Font_Click(object sender, EventArgs e)
		{
		}

		private void RadioBu_OneLine_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionVisibility();
		}

		private void RadioBu_Outline_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionVisibility();
		}

		private void RadioBu_Solid_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionVisibility();
		}

		private void RadioBu_Point_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionVisibility();
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal before the base form cleans
		/// up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the controls from the form's resources, checks OneLine by default, and wires the
        /// TextChanged, CheckedChanged, Click and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Text2GcodeForm));
            this.Panel_right = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.ComboB_shiXin_lineNum = new DSkin.Controls.DSkinComboBox();
            this.Label_shiXin_lineNum = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.TextB_Speed = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.Pic_ThumbnailSize = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.TextB_W = new DSkin.Controls.DSkinTextBox();
            this.TextB_H = new DSkin.Controls.DSkinTextBox();
            this.Pic_ThumbnailSizeBg = new DSkin.Controls.DSkinPictureBox();
            this.ComboB_CarvingTime = new DSkin.Controls.DSkinComboBox();
            this.Label_Font = new DSkin.Controls.DSkinLabel();
            this.ComboB_Font = new DSkin.Controls.DSkinComboBox();
            this.Bu_CreateG = new DSkin.Controls.DSkinButton();
            this.RadioBu_Point = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_Outline = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_Solid = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_OneLine = new DSkin.Controls.DSkinRadioButton();
            this.Label_CarvingTime = new DSkin.Controls.DSkinLabel();
            this.TextB_Main = new DSkin.Controls.DSkinTextBox();
            this.Panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_shiXin_lineNum.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_CarvingTime.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_Font.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_right
            // 
            componentResourceManager.ApplyResources(this.Panel_right, "Panel_right");
            this.Panel_right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_right.Controls.Add(this.dSkinLabel4);
            this.Panel_right.Controls.Add(this.ComboB_shiXin_lineNum);
            this.Panel_right.Controls.Add(this.Label_shiXin_lineNum);
            this.Panel_right.Controls.Add(this.dSkinLabel2);
            this.Panel_right.Controls.Add(this.TextB_Speed);
            this.Panel_right.Controls.Add(this.dSkinLabel7);
            this.Panel_right.Controls.Add(this.Pic_ThumbnailSize);
            this.Panel_right.Controls.Add(this.dSkinLabel5);
            this.Panel_right.Controls.Add(this.TextB_W);
            this.Panel_right.Controls.Add(this.TextB_H);
            this.Panel_right.Controls.Add(this.Pic_ThumbnailSizeBg);
            this.Panel_right.Controls.Add(this.ComboB_CarvingTime);
            this.Panel_right.Controls.Add(this.Label_Font);
            this.Panel_right.Controls.Add(this.ComboB_Font);
            this.Panel_right.Controls.Add(this.Bu_CreateG);
            this.Panel_right.Controls.Add(this.RadioBu_Point);
            this.Panel_right.Controls.Add(this.RadioBu_Outline);
            this.Panel_right.Controls.Add(this.RadioBu_Solid);
            this.Panel_right.Controls.Add(this.RadioBu_OneLine);
            this.Panel_right.Controls.Add(this.Label_CarvingTime);
            this.Panel_right.Name = "Panel_right";
            this.Panel_right.RightBottom = ((System.Drawing.Image)(componentResourceManager.GetObject("Panel_right.RightBottom")));
            // 
            // dSkinLabel4
            // 
            componentResourceManager.ApplyResources(this.dSkinLabel4, "dSkinLabel4");
            this.dSkinLabel4.Name = "dSkinLabel4";
            // 
            // ComboB_shiXin_lineNum
            // 
            componentResourceManager.ApplyResources(this.ComboB_shiXin_lineNum, "ComboB_shiXin_lineNum");
            this.ComboB_shiXin_lineNum.AdaptImage = true;
            this.ComboB_shiXin_lineNum.AutoDrawSelecedItem = false;
            this.ComboB_shiXin_lineNum.BaseColor = System.Drawing.Color.White;
            this.ComboB_shiXin_lineNum.ButtonBorderColor = System.Drawing.Color.Gray;
            this.ComboB_shiXin_lineNum.ButtonBorderWidth = 1;
            this.ComboB_shiXin_lineNum.CanEdit = true;
            this.ComboB_shiXin_lineNum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboB_shiXin_lineNum.DrawFocusRectangle = true;
            this.ComboB_shiXin_lineNum.HoverColor = System.Drawing.Color.Empty;
            this.ComboB_shiXin_lineNum.HoverImage = null;
            this.ComboB_shiXin_lineNum.InnerListBox.AccessibleDescription = componentResourceManager.GetString("ComboB_shiXin_lineNum.InnerListBox.AccessibleDescription");
            this.ComboB_shiXin_lineNum.InnerListBox.AccessibleName = componentResourceManager.GetString("ComboB_shiXin_lineNum.InnerListBox.AccessibleName");
            this.ComboB_shiXin_lineNum.InnerListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.Anchor")));
            this.ComboB_shiXin_lineNum.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboB_shiXin_lineNum.InnerListBox.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.BackgroundImage")));
            this.ComboB_shiXin_lineNum.InnerListBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.BackgroundImageLayout")));
            this.ComboB_shiXin_lineNum.InnerListBox.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.Dock")));
            this.ComboB_shiXin_lineNum.InnerListBox.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.Font")));
            this.ComboB_shiXin_lineNum.InnerListBox.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.ImeMode")));
            this.ComboB_shiXin_lineNum.InnerListBox.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.Location")));
            this.ComboB_shiXin_lineNum.InnerListBox.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.MaximumSize")));
            this.ComboB_shiXin_lineNum.InnerListBox.Name = "";
            this.ComboB_shiXin_lineNum.InnerListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.RightToLeft")));
            this.ComboB_shiXin_lineNum.InnerListBox.ScrollBarWidth = 12;
            this.ComboB_shiXin_lineNum.InnerListBox.TabIndex = ((int)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.InnerListBox.TabIndex")));
            this.ComboB_shiXin_lineNum.InnerListBox.Value = 0D;
            this.ComboB_shiXin_lineNum.IsDrawText = false;
            this.ComboB_shiXin_lineNum.IsPureColor = false;
            this.ComboB_shiXin_lineNum.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.ComboB_shiXin_lineNum.Name = "ComboB_shiXin_lineNum";
            this.ComboB_shiXin_lineNum.NormalImage = null;
            this.ComboB_shiXin_lineNum.PaddingLeft = 2;
            this.ComboB_shiXin_lineNum.PressColor = System.Drawing.Color.Empty;
            this.ComboB_shiXin_lineNum.PressedImage = null;
            this.ComboB_shiXin_lineNum.Radius = 0;
            this.ComboB_shiXin_lineNum.SelectedIndex = -1;
            this.ComboB_shiXin_lineNum.ShowArrow = true;
            this.ComboB_shiXin_lineNum.ShowButtonBorder = true;
            this.ComboB_shiXin_lineNum.StringToItems = "1\r\n3\r\n5\r\n7\r\n9\r\n11\r\n13\r\n17\r\n19";
            this.ComboB_shiXin_lineNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboB_shiXin_lineNum.TextPadding = 5;
            this.ComboB_shiXin_lineNum.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ComboB_shiXin_lineNum.ToolStripDropDown.AccessibleDescription = componentResourceManager.GetString("ComboB_shiXin_lineNum.ToolStripDropDown.AccessibleDescription");
            this.ComboB_shiXin_lineNum.ToolStripDropDown.AccessibleName = componentResourceManager.GetString("ComboB_shiXin_lineNum.ToolStripDropDown.AccessibleName");
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.Anchor")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.AutoSize = ((bool)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.AutoSize")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.BackgroundImage")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.BackgroundImageLayout")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.Dock")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.Font")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.ImeMode")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboB_shiXin_lineNum.ToolStripDropDown.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.MaximumSize")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.MinimumSize")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Name = "";
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.Padding")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Resizable = false;
            this.ComboB_shiXin_lineNum.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboB_shiXin_lineNum.ToolStripDropDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.RightToLeft")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_shiXin_lineNum.ToolStripDropDown.Size")));
            this.ComboB_shiXin_lineNum.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // Label_shiXin_lineNum
            // 
            componentResourceManager.ApplyResources(this.Label_shiXin_lineNum, "Label_shiXin_lineNum");
            this.Label_shiXin_lineNum.Name = "Label_shiXin_lineNum";
            // 
            // dSkinLabel2
            // 
            componentResourceManager.ApplyResources(this.dSkinLabel2, "dSkinLabel2");
            this.dSkinLabel2.Name = "dSkinLabel2";
            // 
            // TextB_Speed
            // 
            componentResourceManager.ApplyResources(this.TextB_Speed, "TextB_Speed");
            this.TextB_Speed.BitmapCache = false;
            this.TextB_Speed.Name = "TextB_Speed";
            this.TextB_Speed.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_Speed.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_Speed.WaterText = "";
            this.TextB_Speed.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel7
            // 
            componentResourceManager.ApplyResources(this.dSkinLabel7, "dSkinLabel7");
            this.dSkinLabel7.Name = "dSkinLabel7";
            // 
            // Pic_ThumbnailSize
            // 
            componentResourceManager.ApplyResources(this.Pic_ThumbnailSize, "Pic_ThumbnailSize");
            this.Pic_ThumbnailSize.Image = ((System.Drawing.Image)(cncbox.Properties.Resources.GetLogoImage()));
            this.Pic_ThumbnailSize.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(cncbox.Properties.Resources.GetLogoImage()))};
            this.Pic_ThumbnailSize.Interval = 40;
            this.Pic_ThumbnailSize.Name = "Pic_ThumbnailSize";
            this.Pic_ThumbnailSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dSkinLabel5
            // 
            componentResourceManager.ApplyResources(this.dSkinLabel5, "dSkinLabel5");
            this.dSkinLabel5.Name = "dSkinLabel5";
            // 
            // TextB_W
            // 
            componentResourceManager.ApplyResources(this.TextB_W, "TextB_W");
            this.TextB_W.BitmapCache = false;
            this.TextB_W.Name = "TextB_W";
            this.TextB_W.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_W.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_W.WaterText = "长度";
            this.TextB_W.WaterTextOffset = new System.Drawing.Point(4, 4);
            this.TextB_W.TextChanged += new System.EventHandler(this.TextB_W_TextChanged);
            // 
            // TextB_H
            // 
            componentResourceManager.ApplyResources(this.TextB_H, "TextB_H");
            this.TextB_H.BitmapCache = false;
            this.TextB_H.Name = "TextB_H";
            this.TextB_H.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_H.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_H.WaterText = "宽度";
            this.TextB_H.WaterTextOffset = new System.Drawing.Point(4, 4);
            this.TextB_H.TextChanged += new System.EventHandler(this.TextB_H_TextChanged);
            // 
            // Pic_ThumbnailSizeBg
            // 
            componentResourceManager.ApplyResources(this.Pic_ThumbnailSizeBg, "Pic_ThumbnailSizeBg");
            this.Pic_ThumbnailSizeBg.BackgroundImage = ((System.Drawing.Image)(cncbox.Properties.Resources.GetSizeBackground()));
            this.Pic_ThumbnailSizeBg.Borders.BottomWidth = 20;
            this.Pic_ThumbnailSizeBg.Borders.LeftWidth = 20;
            this.Pic_ThumbnailSizeBg.Borders.TopWidth = 20;
            this.Pic_ThumbnailSizeBg.Image = null;
            this.Pic_ThumbnailSizeBg.Images = new System.Drawing.Image[1];
            this.Pic_ThumbnailSizeBg.Interval = 40;
            this.Pic_ThumbnailSizeBg.Name = "Pic_ThumbnailSizeBg";
            this.Pic_ThumbnailSizeBg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_ThumbnailSizeBg.SudokuDrawBackImage = true;
            this.Pic_ThumbnailSizeBg.SudokuPartitionWidth = new System.Windows.Forms.Padding(30);
            // 
            // ComboB_CarvingTime
            // 
            componentResourceManager.ApplyResources(this.ComboB_CarvingTime, "ComboB_CarvingTime");
            this.ComboB_CarvingTime.AdaptImage = true;
            this.ComboB_CarvingTime.AutoDrawSelecedItem = false;
            this.ComboB_CarvingTime.BaseColor = System.Drawing.Color.White;
            this.ComboB_CarvingTime.ButtonBorderColor = System.Drawing.Color.Gray;
            this.ComboB_CarvingTime.ButtonBorderWidth = 1;
            this.ComboB_CarvingTime.CanEdit = true;
            this.ComboB_CarvingTime.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboB_CarvingTime.DrawFocusRectangle = true;
            this.ComboB_CarvingTime.HoverColor = System.Drawing.Color.Empty;
            this.ComboB_CarvingTime.HoverImage = null;
            this.ComboB_CarvingTime.InnerListBox.AccessibleDescription = componentResourceManager.GetString("ComboB_CarvingTime.InnerListBox.AccessibleDescription");
            this.ComboB_CarvingTime.InnerListBox.AccessibleName = componentResourceManager.GetString("ComboB_CarvingTime.InnerListBox.AccessibleName");
            this.ComboB_CarvingTime.InnerListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.Anchor")));
            this.ComboB_CarvingTime.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboB_CarvingTime.InnerListBox.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.BackgroundImage")));
            this.ComboB_CarvingTime.InnerListBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.BackgroundImageLayout")));
            this.ComboB_CarvingTime.InnerListBox.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.Dock")));
            this.ComboB_CarvingTime.InnerListBox.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.Font")));
            this.ComboB_CarvingTime.InnerListBox.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.ImeMode")));
            this.ComboB_CarvingTime.InnerListBox.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.Location")));
            this.ComboB_CarvingTime.InnerListBox.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.MaximumSize")));
            this.ComboB_CarvingTime.InnerListBox.Name = "";
            this.ComboB_CarvingTime.InnerListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.RightToLeft")));
            this.ComboB_CarvingTime.InnerListBox.ScrollBarWidth = 12;
            this.ComboB_CarvingTime.InnerListBox.TabIndex = ((int)(componentResourceManager.GetObject("ComboB_CarvingTime.InnerListBox.TabIndex")));
            this.ComboB_CarvingTime.InnerListBox.Value = 0D;
            this.ComboB_CarvingTime.IsDrawText = false;
            this.ComboB_CarvingTime.IsPureColor = false;
            this.ComboB_CarvingTime.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.ComboB_CarvingTime.Name = "ComboB_CarvingTime";
            this.ComboB_CarvingTime.NormalImage = null;
            this.ComboB_CarvingTime.PaddingLeft = 2;
            this.ComboB_CarvingTime.PressColor = System.Drawing.Color.Empty;
            this.ComboB_CarvingTime.PressedImage = null;
            this.ComboB_CarvingTime.Radius = 0;
            this.ComboB_CarvingTime.SelectedIndex = -1;
            this.ComboB_CarvingTime.ShowArrow = true;
            this.ComboB_CarvingTime.ShowButtonBorder = true;
            this.ComboB_CarvingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboB_CarvingTime.TextPadding = 3;
            this.ComboB_CarvingTime.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ComboB_CarvingTime.ToolStripDropDown.AccessibleDescription = componentResourceManager.GetString("ComboB_CarvingTime.ToolStripDropDown.AccessibleDescription");
            this.ComboB_CarvingTime.ToolStripDropDown.AccessibleName = componentResourceManager.GetString("ComboB_CarvingTime.ToolStripDropDown.AccessibleName");
            this.ComboB_CarvingTime.ToolStripDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.Anchor")));
            this.ComboB_CarvingTime.ToolStripDropDown.AutoSize = ((bool)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.AutoSize")));
            this.ComboB_CarvingTime.ToolStripDropDown.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.BackgroundImage")));
            this.ComboB_CarvingTime.ToolStripDropDown.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.BackgroundImageLayout")));
            this.ComboB_CarvingTime.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboB_CarvingTime.ToolStripDropDown.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.Dock")));
            this.ComboB_CarvingTime.ToolStripDropDown.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.Font")));
            this.ComboB_CarvingTime.ToolStripDropDown.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.ImeMode")));
            this.ComboB_CarvingTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboB_CarvingTime.ToolStripDropDown.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.MaximumSize")));
            this.ComboB_CarvingTime.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.MinimumSize")));
            this.ComboB_CarvingTime.ToolStripDropDown.Name = "";
            this.ComboB_CarvingTime.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.Padding")));
            this.ComboB_CarvingTime.ToolStripDropDown.Resizable = false;
            this.ComboB_CarvingTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboB_CarvingTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboB_CarvingTime.ToolStripDropDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.RightToLeft")));
            this.ComboB_CarvingTime.ToolStripDropDown.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_CarvingTime.ToolStripDropDown.Size")));
            this.ComboB_CarvingTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // Label_Font
            // 
            componentResourceManager.ApplyResources(this.Label_Font, "Label_Font");
            this.Label_Font.Name = "Label_Font";
            // 
            // ComboB_Font
            // 
            componentResourceManager.ApplyResources(this.ComboB_Font, "ComboB_Font");
            this.ComboB_Font.AdaptImage = true;
            this.ComboB_Font.AutoDrawSelecedItem = true;
            this.ComboB_Font.BaseColor = System.Drawing.Color.White;
            this.ComboB_Font.ButtonBorderColor = System.Drawing.Color.Gray;
            this.ComboB_Font.ButtonBorderWidth = 1;
            this.ComboB_Font.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboB_Font.DrawFocusRectangle = true;
            this.ComboB_Font.HoverColor = System.Drawing.Color.Empty;
            this.ComboB_Font.HoverImage = null;
            this.ComboB_Font.InnerListBox.AccessibleDescription = componentResourceManager.GetString("ComboB_Font.InnerListBox.AccessibleDescription");
            this.ComboB_Font.InnerListBox.AccessibleName = componentResourceManager.GetString("ComboB_Font.InnerListBox.AccessibleName");
            this.ComboB_Font.InnerListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.Anchor")));
            this.ComboB_Font.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboB_Font.InnerListBox.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.BackgroundImage")));
            this.ComboB_Font.InnerListBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.BackgroundImageLayout")));
            this.ComboB_Font.InnerListBox.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.Dock")));
            this.ComboB_Font.InnerListBox.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.Font")));
            this.ComboB_Font.InnerListBox.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.ImeMode")));
            this.ComboB_Font.InnerListBox.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.Location")));
            this.ComboB_Font.InnerListBox.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.MaximumSize")));
            this.ComboB_Font.InnerListBox.Name = "";
            this.ComboB_Font.InnerListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.RightToLeft")));
            this.ComboB_Font.InnerListBox.ScrollBarWidth = 12;
            this.ComboB_Font.InnerListBox.TabIndex = ((int)(componentResourceManager.GetObject("ComboB_Font.InnerListBox.TabIndex")));
            this.ComboB_Font.InnerListBox.Value = 0D;
            this.ComboB_Font.IsDrawText = false;
            this.ComboB_Font.IsPureColor = false;
            this.ComboB_Font.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.ComboB_Font.Name = "ComboB_Font";
            this.ComboB_Font.NormalImage = null;
            this.ComboB_Font.PaddingLeft = 2;
            this.ComboB_Font.PressColor = System.Drawing.Color.Empty;
            this.ComboB_Font.PressedImage = null;
            this.ComboB_Font.Radius = 0;
            this.ComboB_Font.SelectedIndex = -1;
            this.ComboB_Font.ShowArrow = true;
            this.ComboB_Font.ShowButtonBorder = true;
            this.ComboB_Font.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboB_Font.TextPadding = 3;
            this.ComboB_Font.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ComboB_Font.ToolStripDropDown.AccessibleDescription = componentResourceManager.GetString("ComboB_Font.ToolStripDropDown.AccessibleDescription");
            this.ComboB_Font.ToolStripDropDown.AccessibleName = componentResourceManager.GetString("ComboB_Font.ToolStripDropDown.AccessibleName");
            this.ComboB_Font.ToolStripDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.Anchor")));
            this.ComboB_Font.ToolStripDropDown.AutoSize = ((bool)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.AutoSize")));
            this.ComboB_Font.ToolStripDropDown.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.BackgroundImage")));
            this.ComboB_Font.ToolStripDropDown.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.BackgroundImageLayout")));
            this.ComboB_Font.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboB_Font.ToolStripDropDown.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.Dock")));
            this.ComboB_Font.ToolStripDropDown.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.Font")));
            this.ComboB_Font.ToolStripDropDown.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.ImeMode")));
            this.ComboB_Font.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboB_Font.ToolStripDropDown.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.MaximumSize")));
            this.ComboB_Font.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.MinimumSize")));
            this.ComboB_Font.ToolStripDropDown.Name = "";
            this.ComboB_Font.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.Padding")));
            this.ComboB_Font.ToolStripDropDown.Resizable = false;
            this.ComboB_Font.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboB_Font.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboB_Font.ToolStripDropDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.RightToLeft")));
            this.ComboB_Font.ToolStripDropDown.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("ComboB_Font.ToolStripDropDown.Size")));
            this.ComboB_Font.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ComboB_Font.TextChanged += new System.EventHandler(this.ComboB_Font_TextChanged);
            this.ComboB_Font.Click += new System.EventHandler(this.ComboB_Font_Click);
            // 
            // Bu_CreateG
            // 
            componentResourceManager.ApplyResources(this.Bu_CreateG, "Bu_CreateG");
            this.Bu_CreateG.AdaptImage = true;
            this.Bu_CreateG.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.Bu_CreateG.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_CreateG.ButtonBorderWidth = 1;
            this.Bu_CreateG.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_CreateG.HoverColor = System.Drawing.Color.Empty;
            this.Bu_CreateG.HoverImage = null;
            this.Bu_CreateG.IsPureColor = false;
            this.Bu_CreateG.Name = "Bu_CreateG";
            this.Bu_CreateG.NormalImage = null;
            this.Bu_CreateG.PressColor = System.Drawing.Color.Empty;
            this.Bu_CreateG.PressedImage = null;
            this.Bu_CreateG.Radius = 10;
            this.Bu_CreateG.ShowButtonBorder = true;
            this.Bu_CreateG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_CreateG.TextPadding = 0;
            this.Bu_CreateG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Bu_CreateG.Click += new System.EventHandler(this.Bu_CreateG_Click);
            // 
            // RadioBu_Point
            // 
            componentResourceManager.ApplyResources(this.RadioBu_Point, "RadioBu_Point");
            this.RadioBu_Point.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_Point.Checked = false;
            this.RadioBu_Point.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.RadioBu_Point.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Point.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_Point.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Point.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Point.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.RadioBu_Point.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_Point.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Point.CheckRectWidth = 14;
            this.RadioBu_Point.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RadioBu_Point.DrawFocusRectangle = true;
            this.RadioBu_Point.InnerPaddingWidth = 2;
            this.RadioBu_Point.InnerRectInflate = 4;
            this.RadioBu_Point.Name = "RadioBu_Point";
            this.RadioBu_Point.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_Point.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Point.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_Point.CheckedChanged += new System.EventHandler(this.RadioBu_Point_CheckedChanged);
            this.RadioBu_Point.Click += new System.EventHandler(this.RadioBu_Point_Click);
            // 
            // RadioBu_Outline
            // 
            componentResourceManager.ApplyResources(this.RadioBu_Outline, "RadioBu_Outline");
            this.RadioBu_Outline.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_Outline.Checked = false;
            this.RadioBu_Outline.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.RadioBu_Outline.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Outline.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_Outline.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Outline.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Outline.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.RadioBu_Outline.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_Outline.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Outline.CheckRectWidth = 14;
            this.RadioBu_Outline.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RadioBu_Outline.DrawFocusRectangle = true;
            this.RadioBu_Outline.InnerPaddingWidth = 2;
            this.RadioBu_Outline.InnerRectInflate = 4;
            this.RadioBu_Outline.Name = "RadioBu_Outline";
            this.RadioBu_Outline.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_Outline.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Outline.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_Outline.CheckedChanged += new System.EventHandler(this.RadioBu_Outline_CheckedChanged);
            this.RadioBu_Outline.Click += new System.EventHandler(this.RadioBu_Outline_Click);
            // 
            // RadioBu_Solid
            // 
            componentResourceManager.ApplyResources(this.RadioBu_Solid, "RadioBu_Solid");
            this.RadioBu_Solid.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_Solid.Checked = false;
            this.RadioBu_Solid.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.RadioBu_Solid.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Solid.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_Solid.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Solid.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_Solid.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.RadioBu_Solid.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_Solid.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Solid.CheckRectWidth = 14;
            this.RadioBu_Solid.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RadioBu_Solid.DrawFocusRectangle = true;
            this.RadioBu_Solid.InnerPaddingWidth = 2;
            this.RadioBu_Solid.InnerRectInflate = 4;
            this.RadioBu_Solid.Name = "RadioBu_Solid";
            this.RadioBu_Solid.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_Solid.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_Solid.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_Solid.CheckedChanged += new System.EventHandler(this.RadioBu_Solid_CheckedChanged);
            this.RadioBu_Solid.Click += new System.EventHandler(this.RadioBu_Solid_Click);
            // 
            // RadioBu_OneLine
            // 
            componentResourceManager.ApplyResources(this.RadioBu_OneLine, "RadioBu_OneLine");
            this.RadioBu_OneLine.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_OneLine.Checked = true;
            this.RadioBu_OneLine.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.RadioBu_OneLine.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_OneLine.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_OneLine.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_OneLine.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.RadioBu_OneLine.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.RadioBu_OneLine.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_OneLine.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_OneLine.CheckRectWidth = 14;
            this.RadioBu_OneLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RadioBu_OneLine.DrawFocusRectangle = true;
            this.RadioBu_OneLine.InnerPaddingWidth = 2;
            this.RadioBu_OneLine.InnerRectInflate = 4;
            this.RadioBu_OneLine.Name = "RadioBu_OneLine";
            this.RadioBu_OneLine.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_OneLine.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_OneLine.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_OneLine.CheckedChanged += new System.EventHandler(this.RadioBu_OneLine_CheckedChanged);
            this.RadioBu_OneLine.Click += new System.EventHandler(this.RadioBu_OneLine_Click);
            // 
            // Label_CarvingTime
            // 
            componentResourceManager.ApplyResources(this.Label_CarvingTime, "Label_CarvingTime");
            this.Label_CarvingTime.Name = "Label_CarvingTime";
            // 
            // TextB_Main
            // 
            componentResourceManager.ApplyResources(this.TextB_Main, "TextB_Main");
            this.TextB_Main.BitmapCache = false;
            this.TextB_Main.Name = "TextB_Main";
            this.TextB_Main.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_Main.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_Main.WaterText = "输入要雕刻的文字";
            this.TextB_Main.WaterTextOffset = new System.Drawing.Point(5, 5);
            this.TextB_Main.TextChanged += new System.EventHandler(this.TextB_Main_TextChanged);
            // 
            // Text2GcodeForm
            // 
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextB_Main);
            this.Controls.Add(this.Panel_right);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Text2GcodeForm";
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Load += new System.EventHandler(this.Text2GcodeForm_Load);
            this.Panel_right.ResumeLayout(false);
            this.Panel_right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_shiXin_lineNum.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_CarvingTime.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_Font.InnerListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
