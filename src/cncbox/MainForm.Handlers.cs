/*
 * Handles the main window's 3D preview and its machine controls. previewControl_OpenGLDraw redraws
 * the scene from shared view fields: projectionMode, zoomOffset, panX/panY, turnAngle, tiltAngle
 * and the tilt axis. The mouse, wheel and view-preset handlers change those fields, and the scene
 * also includes svgDocument and several other geometry lists. The loading handlers replace
 * svgDocument from an SVG file, an image or text converter dialog, or a G-code file, then move its
 * origin and refresh the size and speed fields. Start builds G-code lines from svgDocument and
 * hands them to engravingWorker; the manual buttons send short command lists through the same
 * worker, gated by ManualCommandBlocked, and settings and language are written back to
 * settingsDataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using cncbox.PublicClass;
using DSkin;
using DSkin.DirectUI;
using DSkin.Forms;
using SharpGL;
using Svg;
namespace cncbox
{
	public partial class MainForm : DSkinForm
	{
		/// <summary>
		/// Redraws the whole preview in a fixed order: optional axis cross, projection and camera,
		/// grid, drawing, image quad or path frame, renderItems, meshes and tool paths. Later parts
		/// draw over earlier ones, and every part reads only fields, so the handlers just change
		/// fields and leave the drawing to the next redraw.
		/// </summary>
		private void previewControl_OpenGLDraw(object sender, PaintEventArgs e)
		{
			OpenGL gl = this.previewControl.OpenGL;
			// Clears the colour and depth buffers, then resets the modelview, so no rotation from
			// the last frame reaches the axis cross below.
			gl.Clear(16640u);
			gl.MatrixMode(5888u);
			gl.LoadIdentity();
			// The axis cross is drawn before this frame's projection is rebuilt. It therefore uses
			// the projection and LookAt left from the previous frame with an identity modelview,
			// so it follows panning but not turn or tilt. Each vertex pair is one 5-unit line out
			// from the origin.
			if (this.projectionMode == 1)
			{
				gl.Color(1f, 1f, 1f);
				gl.Begin(1u);
				gl.Vertex(0, 0, 0);
				gl.Vertex(5, 0, 0);
				gl.Vertex(0, 0, 0);
				gl.Vertex(-5, 0, 0);
				gl.Vertex(0, 0, 0);
				gl.Vertex(0, 5, 0);
				gl.Vertex(0, 0, 0);
				gl.Vertex(0, -5, 0);
				gl.Vertex(0, 0, 0);
				gl.Vertex(0, 0, 5);
				gl.Vertex(0, 0, 0);
				gl.Vertex(0, 0, -5);
				gl.End();
			}
			gl.MatrixMode(5889u);
			gl.LoadIdentity();
			// In perspective, zoomOffset widens the 45 degree field of view, so a larger value
			// zooms out. The eye sits 400 units from its target, inside the 1 to 1000 depth range.
			if (this.projectionMode == 0)
			{
				gl.Perspective(45f + this.zoomOffset, (float)this.previewControl.Width / this.previewControl.Height, 1.0, 1000.0);
			}
			else
			{
				// In orthographic mode the shorter side gets the plain half-extent and the longer
				// side is stretched by the aspect ratio. On a 400x800 control with a half-extent
				// of 100, this branch gives x ±100 and y ±200.
				if (this.previewControl.Width <= this.previewControl.Height)
				{
					// Half-extent sceneWidth + zoomOffset goes on one axis and the other is
					// scaled by the control's aspect ratio, so units stay square. For example, 100
					// on an 800x400 control gives x ±200 and y ±100.
					gl.Ortho(-(this.sceneWidth + this.zoomOffset), this.sceneWidth + this.zoomOffset, -(double)(this.sceneWidth + this.zoomOffset) * this.previewControl.Height / this.previewControl.Width, (double)((this.sceneWidth + this.zoomOffset) * this.previewControl.Height) / this.previewControl.Width, -1000.0, 1000.0);
				}
				else
				{
					gl.Ortho(-(double)(this.sceneWidth + this.zoomOffset) * this.previewControl.Width / this.previewControl.Height, (double)((this.sceneWidth + this.zoomOffset) * this.previewControl.Width) / this.previewControl.Height, -(this.sceneWidth + this.zoomOffset), this.sceneWidth + this.zoomOffset, -1000.0, 1000.0);
				}
			}
			// Eye at y = -400 looks along +Y with Z up. panX and panY shift eye and
			// target by the same amount, so they pan the view rather than turn it.
			gl.LookAt(0.0 - this.panX, -400.0, 0.0 + this.panY, 0.0 - this.panX, 0.0, 0.0 + this.panY, 0.0, 0.0, 1.0);
			// LookAt went into the projection matrix, so the modelview holds only turn and tilt,
			// which spin the scene about its own origin rather than about the eye.
			gl.MatrixMode(5888u);
			gl.LoadIdentity();
			// turnAngle spins the scene about Z; both angles are in degrees.
			gl.Rotate(this.turnAngle, 0f, 0f, 1f);
			// Second tilt is about the axis (tiltAxisX, -tiltAxisY, 0), and tiltAxisX/tiltAxisY are
			// recomputed as cos/sin of turnAngle whenever it changes. With turnAngle = 0 the
			// axis is (1, 0, 0), so tiltAngle tilts about X.
			gl.Rotate(this.tiltAngle, this.tiltAxisX, -this.tiltAxisY, 0f);
			gl.Color(0.8f, 0.8f, 0.8f);
			gl.LineWidth(1f);
			gl.Begin(1u);
			// Grid and drawing lie 60 units below the origin on Z; the image quad later ends up 1
			// unit above them.
			int depth = 60;
			gl.Normal((byte)0, (byte)0, (byte)1);
			// Lines run every 10 units across X from -sceneDepth/2 to sceneDepth/2, each spanning
			// the Y range, and the x = 0 line is green. With sceneDepth 200 that is 21 lines, from
			// x = -100 to 100.
			for (int i = -this.sceneDepth / 2; i <= this.sceneDepth / 2; i += 10)
			{
				if (i == 0)
				{
					gl.Color(0f, 1f, 0f);
				}
				else
				{
					gl.Color(0.9f, 0.9f, 0.9f);
				}
				gl.Vertex(i, -this.sceneHeight / 2, -depth);
				gl.Vertex(i, this.sceneHeight / 2, -depth);
			}
			// Constant-Y lines across the X range, with the y = 0 line red. If sceneHeight/2 is
			// not a multiple of 10, the last line stops short of the edge, e.g. 105 gives lines
			// from -105 up to 95.
			for (int i = -this.sceneHeight / 2; i <= this.sceneHeight / 2; i += 10)
			{
				if (i == 0)
				{
					gl.Color(1f, 0f, 0f);
				}
				else
				{
					gl.Color(0.9f, 0.9f, 0.9f);
				}
				gl.Vertex(-this.sceneDepth / 2, i, -depth);
				gl.Vertex(this.sceneDepth / 2, i, -depth);
			}
			gl.End();
			if (this.svgDocument != null)
			{
				int pointNumber = 0;
                EasySvg drawing = svgDocument;
                // Spot drawings are shown as 2-pixel points, one per path entry, whatever each
                // entry's Command is.
                if (drawing.IsSpot)
				{
					gl.PointSize(2f);
					gl.Begin(0u);
					for (int i = 0; i < drawing.Paths.Count; i++)
					{
						Easycode easycode = drawing.Paths[i];
						pointNumber++;
						// pointNumber counts from 1, so a point turns green once currentPathIndex passes
						// its position. A currentPathIndex of -1 leaves every point grey.
						if (this.currentPathIndex > pointNumber)
						{
							gl.Color(0f, 1f, 0f);
						}
						else
						{
							gl.Color(0.3f, 0.3f, 0.3f);
						}
						gl.Vertex(easycode.X, easycode.Y, -60.0);
					}
					gl.End();
				}
				else
				{
					// Other drawings go out as a single line strip through all entries, so
					// consecutive vertices are always joined, travel included; only colour tells
					// cuts from moves. Entries whose Command holds neither M nor L add no vertex.
					gl.Begin(3u);
					float moveAlpha = this.invertAxisCheckBox.Checked ? 0.8f : 0f;
					for (int i = 0; i < drawing.Paths.Count; i++)
					{
						Easycode easycode = drawing.Paths[i];
						pointNumber++;
						gl.LoadIdentity();
						if (easycode.Command.Contains("M"))
						{
							// With markMoves the M point is emitted twice at one place. The red
							// one with alpha moveAlpha ends the incoming travel segment, and the
							// grey one starts the following cut, so the colour switches at the
							// point with no visible segment between.
							if (this.markMoves)
							{
								gl.Color(1f, 0f, 0f, moveAlpha);
								gl.Vertex(easycode.X, easycode.Y, -depth);
								gl.Color(0.3f, 0.3f, 0.3f);
								gl.Vertex(easycode.X, easycode.Y, -depth);
							}
							else
							{
								// Without markMoves the travel segment blends toward light grey at
								// this point.
								gl.Color(0.9f, 0.9f, 0.9f);
								gl.Vertex(easycode.X, easycode.Y, -depth);
							}
						}
						else
						{
							if (easycode.Command.Contains("L"))
							{
								// A cut point followed by a move point is emitted twice: first
								// grey to end the cut, then again after the colour switch so the
								// travel segment starts from this same point.
								if (i + 1 < drawing.Paths.Count && drawing.Paths[i + 1].Command.Contains("M"))
								{
									gl.Color(0.3f, 0.3f, 0.3f);
									gl.Vertex(easycode.X, easycode.Y, -depth);
									// The segment from this cut end to the next M point is drawn
									// as part of the same strip. It shades toward red with alpha
									// moveAlpha, which is 0 unless invertAxisCheckBox is checked, so
									// travel moves fade out under the blending set in the init
									// handler.
									gl.Color(1f, 0f, 0f, moveAlpha);
								}
								else
								{
									// Ordinary cut points turn green once currentPathIndex passes
									// their 1-based position, as spot points do.
									if (this.currentPathIndex > pointNumber)
									{
										gl.Color(0f, 1f, 0f);
									}
									else
									{
										gl.Color(0.3f, 0.3f, 0.3f);
									}
								}
								gl.Vertex(easycode.X, easycode.Y, -depth);
							}
						}
					}
					gl.End();
				}
			}
			// Everything after this, meshes and tool paths included, is shifted 60 down on Z. The
			// quad at z = 1 therefore sits at -59, just above the grid, and the frames and
			// segments at z = 0 land on the grid's level.
			gl.Translate(0f, 0f, -60f);
			// A pointCounter of 0 shows the textured image quad; any other value shows the dashed
			// frame and pathPoints segments instead.
			if (this.pointCounter == 0)
			{
				// Texturing is on only for this quad, so later lines keep plain colours; white
				// leaves the texture's colours unchanged under the default modulate mode.
				this.gridTexture.Bind(gl);
				gl.Color(1f, 1f, 1f);
				gl.Enable(3553u);
				gl.Begin(7u);
				gl.TexCoord(0f, 1f);
				// The quad's half-size is textureWidth / 20 by textureHeight / 20, using
				// integer division. It is centred on textureX and textureY.
				gl.Vertex((float)(-(float)(this.textureWidth / 20) + this.textureX), (float)(-(float)(this.textureHeight / 20) + this.textureY), 1f);
				gl.TexCoord(1f, 1f);
				gl.Vertex((float)(this.textureWidth / 20 + this.textureX), (float)(-(float)(this.textureHeight / 20) + this.textureY), 1f);
				gl.TexCoord(1f, 0f);
				gl.Vertex((float)(this.textureWidth / 20 + this.textureX), (float)(this.textureHeight / 20 + this.textureY), 1f);
				gl.TexCoord(0f, 0f);
				gl.Vertex((float)(-(float)(this.textureWidth / 20) + this.textureX), (float)(this.textureHeight / 20 + this.textureY), 1f);
				gl.End();
				gl.Disable(3553u);
			}
			else
			{
				if (this.pathPoints != null)
				{
					gl.LineWidth(1f);
					// Dashed frame from (minX, minY) to (maxX, maxZ), with maxZ used as the upper
					// Y.
					gl.LineStipple(4, 43690);
					gl.Enable(2852u);
					gl.Begin(3u);
					gl.Color(1f, 0f, 0.1f);
					gl.Vertex(this.minX, this.minY, 0.0);
					gl.Vertex(this.maxX, this.minY, 0.0);
					gl.Vertex(this.maxX, this.maxZ, 0.0);
					gl.Vertex(this.minX, this.maxZ, 0.0);
					gl.Vertex(this.minX, this.minY, 0.0);
					gl.End();
					gl.Disable(2852u);
					gl.Begin(1u);
					gl.Color(0.0, 0.0, 0.0);
					// pathPoints holds segment ends in pairs, each a double[] with x at [0] and y
					// at [1]. Entries i and i + 1 make one black segment, so the count must be
					// even or the last read runs past the end.
					for (int i = 0; i < this.pathPoints.Count; i += 2)
					{
						double[] array = (double[])this.pathPoints[i];
						double[] array2 = (double[])this.pathPoints[i + 1];
						double x = array[0];
						double y = array[1];
						double x2 = array2[0];
						double y2 = array2[1];
						gl.Vertex(x, y, 0.0);
						gl.Vertex(x2, y2, 0.0);
					}
					gl.End();
				}
			}
			// A dashed frame from frameLeft/Right/Bottom/Top is drawn whenever renderItems has
			// entries.
			if (this.renderItems.Count > 0)
			{
				gl.LineWidth(1f);
				gl.LineStipple(4, 43690);
				gl.Enable(2852u);
				gl.Begin(3u);
				gl.Color(1f, 0f, 0.1f);
				gl.Vertex(this.frameLeft, this.frameBottom, 0.0);
				gl.Vertex(this.frameRight, this.frameBottom, 0.0);
				gl.Vertex(this.frameRight, this.frameTop, 0.0);
				gl.Vertex(this.frameLeft, this.frameTop, 0.0);
				gl.Vertex(this.frameLeft, this.frameBottom, 0.0);
				gl.End();
				gl.Disable(2852u);
				// Only WorkState entries at Level 1 that hold commands are drawn. Within each, s
				// begins a black strip at its point, m extends it, and e adds its point and closes
				// the strip; other codes are ignored. An s must come before any m or e and needs
				// its e, or vertices fall outside Begin/End.
				for (int i = 0; i < this.renderItems.Count; i++)
				{
					WorkState state = (WorkState)this.renderItems[i];
					if (state.Items.Count > 0 && state.Level == 1)
					{
						for (int j = 0; j < state.Items.Count; j++)
						{
							MotionCommand command = (MotionCommand)state.Items[j];
							if (command.Code == "s")
							{
								gl.Begin(3u);
								gl.Color(0.0, 0.0, 0.0);
								gl.Vertex(command.X, command.Y, 0.0);
							}
							else
							{
								if (command.Code == "e")
								{
									gl.Vertex(command.X, command.Y, 0.0);
									gl.End();
								}
								else
								{
									if (command.Code == "m")
									{
										gl.Vertex(command.X, command.Y, 0.0);
									}
								}
							}
						}
					}
				}
			}
			if (this.toolIndex == 1)
			{
				for (int k = 0; k < this.meshes.Count; k++)
				{
					MeshData mesh = (MeshData)this.meshes[k];
					// toolIndex 1 shows meshes. Each mesh's dashed bounding box is drawn only
					// while lastSentLineNumber is 0.
					if (this.lastSentLineNumber == 0)
					{
						gl.Color(1f, 0f, 0.3f);
						gl.LineWidth(1f);
						gl.LineStipple(4, 43690);
						gl.Enable(2852u);
						gl.Begin(1u);
						// Bounds[0..1] are used as X limits, [2..3] as Y limits and [4..5] as Z
						// limits. The 24 vertices are the 12 edges of that box as line pairs.
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[2], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[1], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[4]);
						gl.Vertex((double)mesh.Bounds[0], (double)mesh.Bounds[3], (double)mesh.Bounds[5]);
						gl.End();
					}
					gl.Disable(2852u);
					// The selected mesh gets four filled circles of radius 2 at the corners of its
					// box's bottom face (Z = Bounds[4]). 1000 steps of 0.00628 radians, about
					// 2π/1000, make one full turn.
					if (k == this.selectedMeshIndex)
					{
						gl.Color(1f, 0f, 0.3f);
						gl.Begin(9u);
						for (int l = 0; l < 1000; l++)
						{
							gl.Vertex((double)mesh.Bounds[0] + 2.0 * Math.Cos(0.006283185307179587 * (double)l), (double)mesh.Bounds[2] + 2.0 * Math.Sin(0.006283185307179587 * (double)l), (double)mesh.Bounds[4]);
						}
						gl.End();
						gl.Begin(9u);
						for (int l = 0; l < 1000; l++)
						{
							gl.Vertex((double)mesh.Bounds[0] + 2.0 * Math.Cos(0.006283185307179587 * (double)l), (double)mesh.Bounds[3] + 2.0 * Math.Sin(0.006283185307179587 * (double)l), (double)mesh.Bounds[4]);
						}
						gl.End();
						gl.Begin(9u);
						for (int l = 0; l < 1000; l++)
						{
							gl.Vertex((double)mesh.Bounds[1] + 2.0 * Math.Cos(0.006283185307179587 * (double)l), (double)mesh.Bounds[2] + 2.0 * Math.Sin(0.006283185307179587 * (double)l), (double)mesh.Bounds[4]);
						}
						gl.End();
						gl.Begin(9u);
						for (int l = 0; l < 1000; l++)
						{
							gl.Vertex((double)mesh.Bounds[1] + 2.0 * Math.Cos(0.006283185307179587 * (double)l), (double)mesh.Bounds[3] + 2.0 * Math.Sin(0.006283185307179587 * (double)l), (double)mesh.Bounds[4]);
						}
						gl.End();
					}
					// Lighting with light 0 is on for the fill only; with colour material set up
					// at init, gl.Color below becomes the surface colour the light shades.
					gl.Enable(2896u);
					gl.Enable(16384u);
					// Coloured meshes use one of two colours picked by Red; uncoloured ones are
					// light grey whichever Red is.
					if (mesh.Coloured)
					{
						if (mesh.Red)
						{
							gl.Color(1f, 0f, 0.3f);
						}
						else
						{
							gl.Color(2f, 0.85f, 0f);
						}
					}
					else
					{
						if (mesh.Red)
						{
							gl.Color(0.95f, 0.95f, 0.95f);
						}
						else
						{
							gl.Color(0.95f, 0.95f, 0.95f);
						}
					}
					gl.Begin(4u);
					// Triangles holds index triples into Vertices, and Normals holds one
					// normal per triangle, so shading is flat per face. Lighting is on only for
					// this mesh fill.
					for (int i = 0; i < mesh.Triangles.Count; i++)
					{
						gl.Normal(mesh.Normals[i][0], mesh.Normals[i][1], mesh.Normals[i][2]);
						for (int m = 0; m < 3; m++)
						{
							gl.Vertex(mesh.Vertices[mesh.Triangles[i][m]][0], mesh.Vertices[mesh.Triangles[i][m]][1], mesh.Vertices[mesh.Triangles[i][m]][2]);
						}
					}
					gl.End();
					gl.Disable(16384u);
					gl.Disable(2896u);
				}
			}
			// toolIndex 2 draws toolPaths, each a List<float[]> of x, y, z and a flag. A flag of 1
			// closes the previous loop and opens a new closed line loop, so each list's first
			// point must carry flag 1; the End after the list closes the last loop.
			if (this.toolIndex == 2 && this.toolPaths != null)
			{
				gl.Color(0f, 0f, 0f);
				gl.LineWidth(1f);
				for (int k = 0; k < this.toolPaths.Count; k++)
				{
					List<float[]> list = (List<float[]>)this.toolPaths[k];
					for (int l = 0; l < list.Count; l++)
					{
						if (list[l][3] == 1f)
						{
							if (l != 0)
							{
								gl.End();
							}
							gl.Begin(2u);
						}
						gl.Vertex(list[l][0], list[l][1], list[l][2]);
					}
					gl.End();
				}
			}
		}

		private void previewControl_OpenGLInitialized(object sender, EventArgs e)
		{
			OpenGL gl = this.previewControl.OpenGL;
			// Line smoothing plus SRC_ALPHA / ONE_MINUS_SRC_ALPHA blending is what makes the alpha
			// values set in previewControl_OpenGLDraw take effect.
			gl.Enable(2848u);
			gl.Enable(3042u);
			gl.BlendFunc(770u, 771u);
			// Line smoothing gets the don't-care quality hint.
			gl.Hint(3154u, 4352u);
			// Colour material makes gl.Color set the front faces' ambient and diffuse colour,
			// which the lit mesh fill relies on; counter-clockwise order counts as front-facing.
			gl.Enable(2903u);
			gl.FrontFace(2305u);
			gl.ColorMaterial(1028u, 5634u);
			float[] lightColour = new float[]
			{
				1f,
				1f,
				1f,
				0f
			};
			float[] lightDirection = new float[]
			{
				-1f,
				-1f,
				-1f,
				0f
			};
			// Light 0 gets white diffuse light. Its position has w = 0, which makes it a
			// directional light shining from the (-1, -1, -1) side.
			gl.Light(16384u, 4609u, lightColour);
			gl.Light(16384u, 4611u, lightDirection);
			// Light grey, opaque background.
			gl.ClearColor(0.9647059f, 0.9647059f, 0.9647059f, 1f);
		}
		private void previewControl_MouseDown(object sender, MouseEventArgs e)
		{
			// Stores the press point so the first drag step measures from it.
			this.previewMouseDown = 1;
			this.lastMouseLocation = e.Location;
		}

		private void previewControl_MouseMove(object sender, MouseEventArgs e)
		{
			// Drag handling runs only while autoStartCheckBox is checked. A left drag with
			// scrollStep 0 turns and tilts by a fixed 3 degrees per event in the direction moved,
			// however far the mouse went. A middle drag pans by pixels / 2.9, so 29 pixels move
			// the view 10 units.
			if (this.autoStartCheckBox.Checked)
			{
				if (this.scrollStep == 0 && e.Button == MouseButtons.Left)
				{
					// Angles wrap to 0 only when they land exactly on ±360, which steps of 3 reach
					// only from a start that is a multiple of 3.
					if (this.turnAngle == 360f || this.turnAngle == -360f)
					{
						this.turnAngle = 0f;
					}
					if (this.tiltAngle == 360f || this.tiltAngle == -360f)
					{
						this.tiltAngle = 0f;
					}
					Point location = e.Location;
					if (this.lastMouseLocation.X != location.X)
					{
						if (this.lastMouseLocation.X < location.X)
						{
							this.turnAngle += 3f;
						}
						else
						{
							this.turnAngle -= 3f;
						}
						this.tiltAxisX = (float)Math.Cos(this.turnAngle / 180f * Math.PI);
						this.tiltAxisY = (float)Math.Sin(this.turnAngle / 180f * Math.PI);
					}
					if (this.lastMouseLocation.Y != location.Y)
					{
						if (this.lastMouseLocation.Y < location.Y)
						{
							this.tiltAngle += 3f;
						}
						else
						{
							this.tiltAngle -= 3f;
						}
					}
					// The stored point moves only on the drags handled here, so the next handled
					// drag measures from the last one.
					this.lastMouseLocation = location;
				}
				if (e.Button == MouseButtons.Middle)
				{
					Point location2 = e.Location;
					if (this.lastMouseLocation.X != location2.X)
					{
						this.panX += (location2.X - this.lastMouseLocation.X) / 2.9;
					}
					if (this.lastMouseLocation.Y != location2.Y)
					{
						this.panY += (location2.Y - this.lastMouseLocation.Y) / 2.9;
					}
					this.lastMouseLocation = location2;
				}
			}
		}

		private void previewControl_MouseUp(object sender, MouseEventArgs e)
		{
			this.previewMouseDown = 0;
		}

		private void MainForm_MouseWheel(object sender, MouseEventArgs e)
		{
			// Zoom changes by e.Delta integer-divided by 50 in perspective or 30 in orthographic,
			// so a 120 notch gives 2 or 4 and deltas under the divisor do nothing. A step that
			// leaves the range is undone: perspective needs 45 + zoomOffset ≥ 1 and 40 +
			// zoomOffset ≤ 150, and orthographic keeps sceneWidth + zoomOffset within 1 to 250.
			if (this.projectionMode == 0)
			{
				this.zoomOffset += e.Delta / 50;
				if (45f + this.zoomOffset < 1f || 40f + this.zoomOffset > 150f)
				{
					this.zoomOffset -= e.Delta / 50;
				}
			}
			else
			{
				this.zoomOffset += e.Delta / 30;
				if (this.sceneWidth + this.zoomOffset < 1 || this.sceneWidth + this.zoomOffset > 250)
				{
					this.zoomOffset -= e.Delta / 30;
				}
			}
		}
		/// <summary>
		/// Face-on preset. With turn 0, a tilt of 90 about X maps (x, y, -60) to (x, 60, y), so the
		/// drawing plane faces the eye at y = -400 and drawing Y points up on screen.
		/// </summary>
		private void loadSampleButton_Click(object sender, EventArgs e)
		{
			if (this.zoomPreset == 0)
			{
				// zoomOffset is 0 when zoomPreset is 0. Otherwise it gets a preset: 20
				// for perspective and 50 for orthographic.
				this.zoomOffset = 0;
			}
			else
			{
				if (this.projectionMode == 0)
				{
					this.zoomOffset = 20;
				}
				else
				{
					this.zoomOffset = 50;
				}
			}
			this.panX = 0.0;
			this.panY = 0.0;
			this.turnAngle = 0f;
			this.tiltAngle = 90f;
			// turnAngle is set first because the tilt axis used in previewControl_OpenGLDraw is derived from
			// it.
			this.tiltAxisX = (float)Math.Cos(this.turnAngle / 180f * Math.PI);
			this.tiltAxisY = (float)Math.Sin(this.turnAngle / 180f * Math.PI);
		}

		/// <summary>
		/// Oblique preset: turn 50 about Z with no tilt, using the same zoom presets as
		/// loadSampleButton_Click.
		/// </summary>
		private void rotateButton_Click(object sender, EventArgs e)
		{
			if (this.zoomPreset == 0)
			{
				this.zoomOffset = 0;
			}
			else
			{
				if (this.projectionMode == 0)
				{
					this.zoomOffset = 20;
				}
				else
				{
					this.zoomOffset = 50;
				}
			}
			this.panX = 0.0;
			this.panY = 0.0;
			this.tiltAngle = 0f;
			this.turnAngle = 50f;
			this.tiltAxisX = (float)Math.Cos(this.turnAngle / 180f * Math.PI);
			this.tiltAxisY = (float)Math.Sin(this.turnAngle / 180f * Math.PI);
		}

		/// <summary>
		/// Preset with turn and tilt both 0, which shows the drawing plane from the side, nearly
		/// edge-on; perspective zoom is 30 here rather than 20.
		/// </summary>
		private void resetViewButton_Click(object sender, EventArgs e)
		{
			if (this.zoomPreset == 0)
			{
				this.zoomOffset = 0;
			}
			else
			{
				if (this.projectionMode == 0)
				{
					this.zoomOffset = 30;
				}
				else
				{
					this.zoomOffset = 50;
				}
			}
			this.panX = 0.0;
			this.panY = 0.0;
			this.turnAngle = 0f;
			this.tiltAngle = 0f;
			this.tiltAxisX = (float)Math.Cos(this.turnAngle / 180f * Math.PI);
			this.tiltAxisY = (float)Math.Sin(this.turnAngle / 180f * Math.PI);
		}

		/// <summary>
		/// Loads a picture to engrave. An SVG becomes svgDocument directly: it is shifted by its
		/// minimum corner, flipped in Y and centred on the origin. Names ending .dxf or .dwg are
		/// passed over, and any other extension goes to the image converter.
		/// </summary>
		private void jogZDownButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Jpg Files  Bmp Files  SVG Files|*.jpg;*.bmp;*.svg";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.AddLogMessage("Load Image" + openFileDialog.SafeFileName, LogMessageLevel.MsgNormal, BrushImageKind.Warrning);
				if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".svg")
				{
					SvgLoader loader = new SvgLoader(openFileDialog.FileName);
					this.svgDocument = new EasySvg(loader.ReadPaths());
					this.svgDocument.translate(-this.svgDocument.minX, -this.svgDocument.minY);
					this.svgDocument.InvertY();
					this.svgDocument.Refresh();
					this.centerOriginRadio_Click(new object(), new EventArgs());
				}
				else
				{
					if (!(Path.GetExtension(openFileDialog.FileName).ToLower() == ".dxf") && !(Path.GetExtension(openFileDialog.FileName).ToLower() == ".dwg"))
					{
						this.OpenImageConverter(openFileDialog.FileName);
					}
				}
			}
		}
		/// <summary>
		/// Runs the image converter dialog. On OK its drawing is shifted by its minimum corner,
		/// flipped in Y and scaled by SizeWidth / maxX; maxX 400 with SizeWidth 100 gives a factor
		/// of 0.25. The Favorites list is reread afterwards whatever the dialog returns.
		/// </summary>
		private void OpenImageConverter(string imagePath)
		{
			Pic2GcodeForm pic2GcodeForm = new Pic2GcodeForm(imagePath, this.settingsTable);
			if (pic2GcodeForm.ShowDialog() == DialogResult.OK)
			{
				this.svgDocument = pic2GcodeForm.SvgResult;
				if (this.svgDocument != null)
				{
					this.svgDocument.Refresh();
					this.svgDocument.translate(-this.svgDocument.minX, -this.svgDocument.minY);
					this.svgDocument.InvertY();
					this.svgDocument.scale(this.svgDocument.SizeWidth / this.svgDocument.maxX);
					this.centerOriginRadio_Click(new object(), new EventArgs());
				}
				else
				{
					this.AddLogMessage("No Data Generate", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				}
			}
			this.LoadFavorites();
		}
		/// <summary>
		/// Text converter: the drawing gets the same shift and SizeWidth / maxX scaling as images,
		/// then the optional flips, centring and a refresh of the size fields.
		/// </summary>
		private void zeroButton_Click(object sender, EventArgs e)
		{
			Text2GcodeForm text2GcodeForm = new Text2GcodeForm(this.settingsTable);
			if (text2GcodeForm.ShowDialog() == DialogResult.OK)
			{
				this.svgDocument = text2GcodeForm.CurrentSvg;
				this.svgDocument.Refresh();
				this.svgDocument.translate(-this.svgDocument.minX, -this.svgDocument.minY);
				double num = double.Parse(this.svgDocument.SizeWidth.ToString());
				this.svgDocument.scale(num / this.svgDocument.maxX);
				// Whether X and Y are flipped depends on invertTextX and invertTextY.
				if (this.invertTextX)
				{
					this.svgDocument.InvertX();
				}
				if (this.invertTextY)
				{
					this.svgDocument.InvertY();
				}
				this.centerOriginRadio_Click(new object(), new EventArgs());
				this.UpdateDrawingInfo();
			}
		}
		/// <summary>
		/// Shows the drawing's X and Y ranges to two decimals and its feed in originModeBox. For
		/// spot drawings yOffsetBox becomes editable; its time is overwritten only when LaserNum is
		/// non-zero, so otherwise the user's entry stays. pathPoints must not be null here; it is
		/// emptied.
		/// </summary>
		private void UpdateDrawingInfo()
		{
			if (this.svgDocument != null)
			{
				this.speedLabel.Text = "X Axis " + this.svgDocument.minX.ToString("F2") + "-" + this.svgDocument.maxX.ToString("F2");
				this.progressLabel.Text = "Y Axis :" + this.svgDocument.minY.ToString("F2") + "-" + this.svgDocument.maxY.ToString("F2");
				this.originModeBox.Text = this.svgDocument.Speed.ToString();
				if (!this.svgDocument.IsSpot)
				{
					this.yOffsetBox.Text = this.svgDocument.CarvingTime.ToString();
					this.yOffsetBox.Enabled = false;
				}
				else
				{
					if (this.svgDocument.LaserNum != 0)
					{
						this.yOffsetBox.Text = this.svgDocument.CarvingTime.ToString();
					}
					this.yOffsetBox.Enabled = true;
				}
				this.pathPoints.Clear();
			}
		}
		private StringBuilder BuildSpotGcode()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(string.Format("G1 X0 Y0 F{0}", this.originModeBox.Text));
			stringBuilder.AppendLine(this.spindleOnCommand);
			for (int i = 0; i < this.svgDocument.Paths.Count; i++)
			{
				Easycode easycode = this.svgDocument.Paths[i];
				stringBuilder.AppendFormat("G0 X{0:F5} Y{1:F5}#{2}\r\n", easycode.X, easycode.Y, i);
				stringBuilder.AppendFormat("S{0}#{1}\r\n", this.speedTrackBar.Value.ToString("F0"), i);
				stringBuilder.AppendFormat("G4 P{0}#{1}\r\n", Convert.ToDouble(this.yOffsetBox.Text) / 1000.0, i);
				stringBuilder.AppendFormat("S0#{0}\r\n", i);
			}
			stringBuilder.AppendLine(this.homeCommand);
			return stringBuilder;
		}
		/// <summary>
		/// Path G-code: an M entry turns power off, moves rapidly and turns power back on at the
		/// speedTrackBar value. An L entry cuts with G1, and any other entry emits its
		/// NotMoveCommand unchanged. M and L lines carry #i, the entry index; Command is compared
		/// exactly here, while the preview only checks whether it contains M or L.
		/// </summary>
		private StringBuilder BuildPathGcode()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(string.Format("G1 X0 Y0 F{0}", this.originModeBox.Text));
			stringBuilder.AppendLine(this.spindleOnCommand);
			for (int i = 0; i < this.svgDocument.Paths.Count; i++)
			{
				Easycode easycode = this.svgDocument.Paths[i];
				string command = easycode.Command;
				if (command == "M")
				{
					stringBuilder.AppendFormat("S0#{0}\r\n", i);
					stringBuilder.AppendFormat("G0 X{0:F5} Y{1:F5}#{2}\r\n", easycode.X, easycode.Y, i);
					stringBuilder.AppendFormat("S{0}#{1}\r\n", this.speedTrackBar.Value.ToString("F0"), i);
				}
				else
				{
					if (command == "L")
					{
						stringBuilder.AppendFormat("G1 X{0:F5} Y{1:F5}#{2}\r\n", easycode.X, easycode.Y, i);
					}
					else
					{
						stringBuilder.AppendLine(easycode.NotMoveCommand);
					}
				}
			}
			stringBuilder.AppendLine(this.homeCommand);
			return stringBuilder;
		}

		/// <summary>
		/// Runs when an engravingWorker job ends. Progress, timer text and currentPathIndex are
		/// reset, so the preview's green progress goes back to grey.
		/// </summary>
		private void engravingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.AddLogMessage(e.Error.Message, LogMessageLevel.MsgWarrning, BrushImageKind.Error);
			}
			else
			{
				this.AddLogMessage("Complete!" + this.runningTimeLabel.Text, LogMessageLevel.MsgNormal, BrushImageKind.Success);
			}
			this.progressBar.Value = 0;
			this.progressBar.Text = "";
			this.runningTimeLabel.Text = "Running Time : 0 Second";
			this.currentPathIndex = -1;
			// Only an engraving from Start still reads Stop here: Stop turns the button back at
			// once, and the short jobs from SendCommands never change it.
			bool passEnded = this.jogUpButton.Text == "Stop" && e.Error == null;
			// Text must read "Start" before jogUpButton_Click is called below, or that call
			// takes the stop branch instead of restarting.
			this.jogUpButton.Text = "Start";
			this.jogUpButton.BaseColor = Color.FromArgb(92, 184, 92);
			this.jogUpButton.ButtonBorderColor = Color.FromArgb(76, 174, 76);
			// After a pass that ran to its end, a whole-number value above 1 is decremented and
			// the engraving restarts, so 3 gives three passes in all. Other text gives one pass.
			int passes;
			if (passEnded && int.TryParse(this.baudComboBox.Text, out passes) && passes > 1)
			{
				this.baudComboBox.Text = (passes - 1).ToString();
				this.jogUpButton_Click(new object(), new EventArgs());
			}
		}

		private void jogUpButton_Click(object sender, EventArgs e)
		{
			// jogUpButton's text is its state: Start launches an engraving only while the worker
			// is idle, and Stop cancels one.
			if (this.jogUpButton.Text == "Start" && !this.engravingWorker.IsBusy)
			{
				if (this.svgDocument == null)
				{
					this.AddLogMessage("No Image To Carving", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				}
				else
				{
					if (string.IsNullOrWhiteSpace(this.portComboBox.Text))
					{
						this.AddLogMessage("Please Select Port First", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
					}
					else
					{
						// Port and laser power are fixed on engravingJob before the run, and the
						// G-code is built from the current svgDocument and slider values.
						this.engravingJob.SetPortName(this.portComboBox.Text);
						this.engravingJob.PowerCommand = "S" + this.speedTrackBar.Value.ToString();
						StringBuilder stringBuilder;
						if (this.svgDocument.IsSpot)
						{
							stringBuilder = this.BuildSpotGcode();
						}
						else
						{
							stringBuilder = this.BuildPathGcode();
						}
						// Splitting on both CR and LF with empty entries removed keeps CRLF
						// endings from producing blank lines, so totalLines equals the number
						// of lines sent.
						string[] array = stringBuilder.ToString().Split(new char[]
						{
							'\r',
							'\n'
						}, StringSplitOptions.RemoveEmptyEntries);
						// totalLines and jobStartTime are set before each run, as SendCommands
						// also does.
						this.totalLines = array.Length;
						this.jobStartTime = DateTime.Now;
						this.AddLogMessage("Start Caving...", LogMessageLevel.MsgNormal, BrushImageKind.Success);
						this.AddLogMessage("Totall" + this.totalLines + "Lines", LogMessageLevel.MsgNormal, BrushImageKind.Success);
						this.currentPathIndex = -1;
						this.engravingWorker.RunWorkerAsync(array);
						this.jogUpButton.Text = "Stop";
						this.jogUpButton.BaseColor = Color.FromArgb(217, 83, 79);
						this.jogUpButton.ButtonBorderColor = Color.Gray;
					}
				}
			}
			else
			{
				if (this.jogUpButton.Text == "Stop" && this.engravingWorker.IsBusy)
				{
					// CancelAsync only requests a stop. The button flips to Start right away while
					// the worker may still be running; a Start pressed before it ends is ignored.
					this.engravingWorker.CancelAsync();
					this.UpdateDrawingInfo();
					this.AddLogMessage("Stoping", LogMessageLevel.MsgWarrning, BrushImageKind.Warrning);
					this.jogUpButton.Text = "Start";
					this.jogUpButton.BaseColor = Color.FromArgb(92, 184, 92);
					this.jogUpButton.ButtonBorderColor = Color.FromArgb(76, 174, 76);
				}
			}
		}

		private void originLeftDownButton_Click(object sender, EventArgs e)
		{
			// Pause toggles engravingJob.Paused only while a job runs; jogUpButton stays disabled
			// while paused, so Stop can't be pressed until Continue.
			if (this.engravingWorker.IsBusy)
			{
				this.engravingJob.Paused = !this.engravingJob.Paused;
				this.jogUpButton.Enabled = !this.engravingJob.Paused;
				if (this.engravingJob.Paused)
				{
					this.originLeftDownButton.Text = "Continue";
					this.originLeftDownButton.BaseColor = Color.FromArgb(92, 184, 92);
					this.originLeftDownButton.ButtonBorderColor = Color.FromArgb(76, 174, 76);
				}
				else
				{
					this.originLeftDownButton.Text = "Pause";
					this.originLeftDownButton.BaseColor = Color.FromArgb(217, 83, 79);
					this.originLeftDownButton.ButtonBorderColor = Color.Gray;
				}
			}
			else
			{
				this.AddLogMessage("No Carving Work Running", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
			}
		}

		private void originLeftTopButton_Click(object sender, EventArgs e)
		{
			// Laser toggle whose button text records the on state. ON sends power from
			// speedTrackBar and then M3, OFF sends S0 and M5. The text flips when the lines are
			// handed to SendCommands, not when the machine answers.
			if (!this.ManualCommandBlocked())
			{
				List<string> list = new List<string>();
				if (this.originLeftTopButton.Text == "Laser ON")
				{
					list.Add("S" + this.speedTrackBar.Value.ToString());
					list.Add("M3");
					this.originLeftTopButton.Text = "Laser OFF";
				}
				else
				{
					list.Add("S0");
					list.Add("M5");
					this.originLeftTopButton.Text = "Laser ON";
				}
				this.SendCommands(list);
			}
		}
		private void originCenterButton_Click(object sender, EventArgs e)
		{
			// Same toggle for the weak beam, with power taken from powerTrackBar.
			if (!this.ManualCommandBlocked())
			{
				List<string> list = new List<string>();
				if (this.originCenterButton.Text == "Weak ON")
				{
					list.Add("S" + this.powerTrackBar.Value.ToString());
					list.Add("M3");
					this.originCenterButton.Text = "Weak OFF";
				}
				else
				{
					list.Add("S0");
					list.Add("M5");
					this.originCenterButton.Text = "Weak ON";
				}
				this.SendCommands(list);
			}
		}

		private void originRightTopButton_Click(object sender, EventArgs e)
		{
			// Frame preview: after the feed line, a rapid move to (minX, minY) and M3 at the
			// powerTrackBar level. Rapid moves then trace the rectangle through maxX, maxY, minX
			// and minY before power off and a return to 0, 0.
			if (!this.ManualCommandBlocked())
			{
				if (this.svgDocument == null)
				{
					this.AddLogMessage("No Image To Carving", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				}
				else
				{
					List<string> list = new List<string>();
					list.Add(string.Format("G1 X0 Y0 F{0}", this.originModeBox.Text));
					list.Add(string.Format("G0 X{0:F5} Y{1:F5}", this.svgDocument.minX, this.svgDocument.minY));
					list.Add("M3");
					list.Add("S" + this.powerTrackBar.Value.ToString());
					list.Add(string.Format("G0 X{0:F5}", this.svgDocument.maxX));
					list.Add(string.Format("G0 Y{0:F5}", this.svgDocument.maxY));
					list.Add(string.Format("G0 X{0:F5}", this.svgDocument.minX));
					list.Add(string.Format("G0 Y{0:F5}", this.svgDocument.minY));
					list.Add("S0");
					list.Add("M5");
					list.Add("G0 X0 Y0");
					this.SendCommands(list);
				}
			}
		}
		/// <summary>
		/// Starts engravingWorker on these lines with totalLines and jobStartTime set as for Start.
		/// IsBusy is not checked here; the callers go through ManualCommandBlocked, since
		/// RunWorkerAsync throws InvalidOperationException while the worker is busy.
		/// </summary>
		private void SendCommands(List<string> commands)
		{
			string[] array = commands.ToArray();
			this.totalLines = array.Length;
			this.engravingJob.SetPortName(this.portComboBox.Text);
			this.jobStartTime = DateTime.Now;
			this.engravingWorker.RunWorkerAsync(array);
		}
		private void stopJobButton_Click(object sender, EventArgs e)
		{
			// Jog: one list entry of three commands joined by carriage returns. It switches to
			// relative mode (G91), moves Y by originSettingBox's distance at feed 1000 and returns
			// to absolute mode (G90). As one entry it counts as one line in totalLines.
			if (!this.ManualCommandBlocked())
			{
				List<string> list = new List<string>();
				list.Add("F1000 G91 \r G01 Y" + this.originSettingBox.Text + " \r G90");
				this.SendCommands(list);
			}
		}

		private void pauseJobButton_Click(object sender, EventArgs e)
		{
			// Same jog, toward negative X.
			if (!this.ManualCommandBlocked())
			{
				List<string> list = new List<string>();
				list.Add("F1000 G91 \r G01 X-" + this.originSettingBox.Text + " \r G90");
				this.SendCommands(list);
			}
		}
	
		/// <summary>
		/// True, with a log line, when a manual machine command must not go out: no port is
		/// selected or a job is still running.
		/// </summary>
		private bool ManualCommandBlocked()
		{
			if (string.IsNullOrWhiteSpace(this.portComboBox.Text))
			{
				this.AddLogMessage("Please Select Port First", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				return true;
			}
			if (this.engravingWorker.IsBusy)
			{
				this.AddLogMessage("Carving Work Is Running", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				return true;
			}
			return false;
		}

		/// <summary>Moves the drawing so that the point (x, y) of it sits on the machine origin.</summary>
		private void MoveDrawingOrigin(Func<EasySvg, double> x, Func<EasySvg, double> y)
		{
			if (this.svgDocument != null)
			{
				// The chosen point is subtracted from every point so it lands on 0, 0. With minX 0
				// and maxX 100, centring shifts X by -50 to span -50 to 50; with no drawing
				// nothing happens.
				this.svgDocument.translate(-x(this.svgDocument), -y(this.svgDocument));
				this.UpdateDrawingInfo();
			}
		}

		private void centerOriginRadio_Click(object sender, EventArgs e)
		{
			this.MoveDrawingOrigin(d => (d.minX + d.maxX) / 2.0, d => (d.minY + d.maxY) / 2.0);
		}

		private void leftTopOriginRadio_Click(object sender, EventArgs e)
		{
			this.MoveDrawingOrigin(d => d.minX, d => d.maxY);
		}

		private void rightTopOriginRadio_Click(object sender, EventArgs e)
		{
			this.MoveDrawingOrigin(d => d.maxX, d => d.maxY);
		}

		private void leftDownOriginRadio_Click(object sender, EventArgs e)
		{
			this.MoveDrawingOrigin(d => d.minX, d => d.minY);
		}

		private void rightDownOriginRadio_Click(object sender, EventArgs e)
		{
			this.MoveDrawingOrigin(d => d.maxX, d => d.minY);
		}

		private void SendManualCommands(params string[] commands)
		{
			// Sends the lines as one job unless ManualCommandBlocked refuses.
			if (!this.ManualCommandBlocked())
			{
				this.SendCommands(new List<string>(commands));
			}
		}

		private void openFileButton_Click(object sender, EventArgs e)
		{
			// Same relative jog, toward negative Y.
			this.SendManualCommands("F1000 G91 \r G01 Y-" + this.originSettingBox.Text + " \r G90");
		}

		private void startJobButton_Click(object sender, EventArgs e)
		{
			// Same relative jog, toward positive X.
			this.SendManualCommands("F1000 G91 \r G01 X" + this.originSettingBox.Text + " \r G90");
		}

		private void connectButton_Click(object sender, EventArgs e)
		{
			// Rapid move back to the work origin.
			this.SendManualCommands("G0 X0 Y0");
		}

		private void disconnectButton_Click(object sender, EventArgs e)
		{
			// G92 X0 Y0 makes the machine's current position the new work origin.
			this.SendManualCommands("G92 X0 Y0");
		}

		private void jogDownButton_Click(object sender, EventArgs e)
		{
			this.RefreshSerialPorts();
		}

		private void jogZUpButton_Click(object sender, EventArgs e)
		{
			// Whatever is typed in xOffsetBox is sent as one raw command line.
			this.SendManualCommands(this.xOffsetBox.Text);
		}

		private void jogRightButton_Click(object sender, EventArgs e)
		{
			this.logListBox.Items.Clear();
		}

		private void portScanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// "None" means the scan found no machine; otherwise that port becomes the selected
			// one.
			if (this.portScanner.PortName != "None")
			{
				this.portComboBox.Text = this.portScanner.PortName;
				this.AddLogMessage("Find Machine On " + this.portScanner.PortName, LogMessageLevel.OK, BrushImageKind.Success);
			}
			else
			{
				this.AddLogMessage("No Machine Found", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
			}
		}

		private void speedTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			this.speedValueBox.Text = this.speedTrackBar.Value.ToString();
		}

		private void powerTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			this.powerValueBox.Text = this.powerTrackBar.Value.ToString();
		}

		private void speedValueBox_TextChanged(object sender, EventArgs e)
		{
			this.MoveTrackBar(this.speedTrackBar, this.speedValueBox.Text);
		}

		private void powerValueBox_TextChanged(object sender, EventArgs e)
		{
			this.MoveTrackBar(this.powerTrackBar, this.powerValueBox.Text);
		}

		/// <summary>
		/// Text that isn't a whole number, or lies outside the slider's Minimum to Maximum, is
		/// ignored and the slider stays put.
		/// </summary>
		private void MoveTrackBar(TrackBar trackBar, string text)
		{
			int value;
			if (int.TryParse(text, out value) && value >= trackBar.Minimum && value <= trackBar.Maximum)
			{
				trackBar.Value = value;
			}
		}

		/// <summary>
		/// Sends the GRBL settings: steps per mm ($100/$101), maximum rates ($110/$111), hard
		/// limits ($21) and the direction invert mask ($3, bit 0 X, bit 1 Y).
		/// </summary>
		private void jogLeftButton_Click(object sender, EventArgs e)
		{
			// Empty boxes are skipped, so those settings stay as the controller has them.
			List<string> list = new List<string>();
			string[,] boxes = { { "$100=", this.depthBox.Text }, { "$101=", this.feedRateBox.Text }, { "$110=", this.machineNameBox.Text }, { "$111=", this.logFilterBox.Text } };
			for (int i = 0; i < boxes.GetLength(0); i++)
			{
				if (!string.IsNullOrWhiteSpace(boxes[i, 1]))
				{
					list.Add(boxes[i, 0] + boxes[i, 1].Trim());
				}
			}
			list.Add("$21=" + (this.checkBoxOption0.Checked ? 1 : 0));
			// checkBoxOption2 sets bit 0 and checkBoxOption1 bit 1, so both checked send $3=3.
			list.Add("$3=" + ((this.checkBoxOption2.Checked ? 1 : 0) | (this.checkBoxOption1.Checked ? 2 : 0)));
			this.SendManualCommands(list.ToArray());
		}

		private void zoomInButton_Click(object sender, EventArgs e)
		{
			// $RST=$ asks GRBL to restore its $ settings to their defaults.
			this.SendManualCommands("$RST=$");
		}

		private void zoomOutButton_Click(object sender, EventArgs e)
		{
			// Opens the Drivers folder beside the program, or logs when it is missing.
			string folder = Path.Combine(Application.StartupPath, "Drivers");
			if (Directory.Exists(folder))
			{
				Program.OpenWithDesktop(folder);
			}
			else
			{
				this.AddLogMessage("Drivers Folder Not Found", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
			}
		}

		private void refreshPortsButton_MouseUp(object sender, MouseEventArgs e)
		{
			// Each context menu opens just under its button, at the button's left edge.
			this.logContextMenu.Show(this.refreshPortsButton, new Point(0, this.refreshPortsButton.Height));
		}

		private void applyButton_MouseUp(object sender, MouseEventArgs e)
		{
			this.pathContextMenu.Show(this.applyButton, new Point(0, this.applyButton.Height));
		}

		private void selectAllLogItem_Click(object sender, EventArgs e)
		{
			new About().Show();
		}

		private void clearButton_Click(object sender, EventArgs e)
		{
			new FeedbackForm().Show();
		}

		private void copyLogItem_Click(object sender, EventArgs e)
		{
			Program.OpenWithDesktop("http://www.workshop.example");
		}

		private void clearLogItem_Click(object sender, EventArgs e)
		{
			Program.OpenWithDesktop("http://www.workshop.example");
		}

		private void logOptionsItem_Click(object sender, EventArgs e)
		{
			new Update(false);
		}

		/// <summary>Writes the window's settings back to soft_set, the inverse of LoadSettings.</summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The checked origin radio becomes the stored rctype. With none checked it is null and
			// the stored value is left alone; these strings, spelling included, are exactly what
			// is stored.
			string rctype = this.centerOriginRadio.Checked ? "Centra" : this.leftTopOriginRadio.Checked ? "LeftTop" : this.rightTopOriginRadio.Checked ? "RightTop" : this.leftDownOriginRadio.Checked ? "LeftDown" : this.rightDownOriginRadio.Checked ? "RigthDown" : null;
			Dictionary<string, string> values = new Dictionary<string, string>
			{
				{ "running", this.originSettingBox.Text },
				{ "laser", this.originModeBox.Text },
				{ "space", this.yOffsetBox.Text },
				{ "rctype", rctype },
				{ "linespace", this.speedTrackBar.Value.ToString() },
				{ "gcodespace", this.powerTrackBar.Value.ToString() },
				{ "insert", this.autoStartCheckBox.Checked.ToString() },
				{ "autocrush", this.logEnabledCheckBox.Checked.ToString() },
				{ "debug", this.invertAxisCheckBox.Checked.ToString() }
			};
			// Only rows whose parameter appears in the dictionary change, and checkbox states are
			// stored as True or False.
			foreach (DataRow row in this.settingsDataTable.Rows)
			{
				string value;
				if (values.TryGetValue(row.Field<string>("parameter"), out value) && value != null)
				{
					row["value"] = value;
				}
			}
			this.settingsTable.Update();
		}

		/// <summary>Fills the picture library list with the pictures of the Favorites folder.</summary>
		private void LoadFavorites()
		{
			// Only .jpg and .bmp files are listed, with the extension compared case-insensitively.
			// Each item's Tag holds the full path, which pathListBox_DoubleClick passes to
			// OpenImageConverter.
			this.pathListBox.Items.Clear();
			if (Directory.Exists(Pic2GcodeForm.FavoritesFolder))
			{
				foreach (string file in Directory.GetFiles(Pic2GcodeForm.FavoritesFolder))
				{
					string extension = Path.GetExtension(file).ToLower();
					if (extension == ".jpg" || extension == ".bmp")
					{
						this.pathListBox.Items.Add(new DuiLabel { Text = Path.GetFileName(file), Tag = file });
					}
				}
			}
		}

		private void pathListBox_DoubleClick(object sender, EventArgs e)
		{
			DuiBaseControl item = this.pathListBox.SelectedItem as DuiBaseControl;
			if (item != null)
			{
				this.OpenImageConverter((string)item.Tag);
			}
		}

		/// <summary>
		/// Shows the window in the stored language ("CN", "CHT" or "En") by applying MainForm's
		/// resources again for that culture.
		/// </summary>
		private void ApplyLanguage(string language)
		{
			Dictionary<string, string> cultures = new Dictionary<string, string> { { "CN", "zh-CN" }, { "CHT", "zh-TW" }, { "En", "en" } };
			string culture;
			// An unknown or null language code changes nothing.
			if (language == null || !cultures.TryGetValue(language, out culture))
			{
				return;
			}
			// This thread's UI culture decides which resources load. ApplyResources then reapplies
			// each stored property, text included, by control name.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			resources.ApplyResources(this, "$this");
			this.ApplyResourcesTo(resources, this.Controls);
			// Context-menu items are not in Controls, so both menus' items are done separately.
			foreach (ToolStripItem item in this.logContextMenu.Items.Cast<ToolStripItem>().Concat(this.pathContextMenu.Items.Cast<ToolStripItem>()))
			{
				resources.ApplyResources(item, item.Name);
			}
		}

		/// <summary>
		/// Walks the control tree depth-first so nested controls are relocalised too.
		/// </summary>
		private void ApplyResourcesTo(ComponentResourceManager resources, Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				resources.ApplyResources(control, control.Name);
				this.ApplyResourcesTo(resources, control.Controls);
			}
		}

		/// <summary>
		/// The language code is kept in the settings row whose parameter is "baud", and First
		/// throws if that row is missing. The code is saved before it is applied.
		/// </summary>
		private void SaveLanguage(string language)
		{
			this.settingsDataTable.AsEnumerable().First(p => p.Field<string>("parameter") == "baud")["value"] = language;
			this.settingsTable.Update();
			this.ApplyLanguage(language);
		}

		private void deletePathItem_Click(object sender, EventArgs e)
		{
			this.SaveLanguage("CN");
		}

		private void movePathUpItem_Click(object sender, EventArgs e)
		{
			this.SaveLanguage("CHT");
		}

		private void movePathDownItem_Click(object sender, EventArgs e)
		{
			this.SaveLanguage("En");
		}

		private void mainTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>What the user types as the feed rate goes back into the drawing's Speed.</summary>
		private void originModeBox_TextChanged(object sender, EventArgs e)
		{
			int value;
			// Text that isn't a whole number leaves Speed unchanged, as it does with no drawing.
			if (this.svgDocument != null && int.TryParse(this.originModeBox.Text, out value))
			{
				this.svgDocument.Speed = value;
			}
		}

		/// <summary>What the user types as the spot time goes back into the drawing's CarvingTime.</summary>
		private void yOffsetBox_TextChanged(object sender, EventArgs e)
		{
			int value;
			if (this.svgDocument != null && int.TryParse(this.yOffsetBox.Text, out value))
			{
				this.svgDocument.CarvingTime = value;
			}
		}

		private void logEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void autoStartCheckBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void homeButton_Click(object sender, EventArgs e)
		{
			// Imports a G-code file as a drawing. Only lines whose first word is G0, G00, G1 or
			// G01 count, and words are uppercased so lowercase letters work. A line starting with
			// anything else, such as a line number, is skipped.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Gcode Files|*.nc;*.gcode";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.AddLogMessage("Load Gcode" + openFileDialog.SafeFileName, LogMessageLevel.MsgNormal, BrushImageKind.Warrning);
				List<Easycode> list = new List<Easycode>();
				// X and Y are modal: a line without one keeps the last value, so G0 X0 Y5 followed
				// by G1 X10 gives a cut point at 10, 5.
				double x = 0.0;
				double y = 0.0;
				foreach (string line in File.ReadAllLines(openFileDialog.FileName))
				{
					string[] words = line.Trim().ToUpper().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
					bool isMove = words.Length > 0 && (words[0] == "G0" || words[0] == "G00");
					bool isCut = words.Length > 0 && (words[0] == "G1" || words[0] == "G01");
					if (isMove || isCut)
					{
						foreach (string word in words)
						{
							// RemoveEmptyEntries guarantees every word has a first character;
							// double.Parse throws on a value it cannot read, such as a bare X.
							if (word[0] == 'X')
							{
								x = double.Parse(word.Substring(1), CultureInfo.InvariantCulture);
							}
							if (word[0] == 'Y')
							{
								y = double.Parse(word.Substring(1), CultureInfo.InvariantCulture);
							}
						}
						// G0 lines become M points and G1 lines become L points, the commands the
						// preview and BuildPathGcode act on.
						list.Add(new Easycode(isMove ? "M" : "L", x, y));
					}
				}
				// Unlike SVG import, no shift or flip is applied; the drawing is only centred.
				if (list.Count > 0)
				{
					this.svgDocument = new EasySvg(list);
					this.svgDocument.Refresh();
					this.centerOriginRadio_Click(new object(), new EventArgs());
				}
				else
				{
					this.AddLogMessage("No Data Generate", LogMessageLevel.MsgWarrning, BrushImageKind.Error);
				}
			}
		}
	}
}
