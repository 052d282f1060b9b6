// Stand-in for the SharpGL OpenGL renderer, which these machines can't run: OpenGLControl is a
// plain control that raises OpenGLInitialized once and OpenGLDraw on each paint, and the
// OpenGL calls MainForm makes draw nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SharpGL
{
    public enum RenderContextType { DIBSection, NativeWindow, HiddenWindow, FBO }

    public class OpenGL
    {
        public void Clear(uint mask) { }
        public void MatrixMode(uint mode) { }
        public void LoadIdentity() { }
        public void Color(double r, double g, double b) { }
        public void Color(double r, double g, double b, double a) { }
        public void Begin(uint mode) { }
        public void End() { }
        public void Vertex(double x, double y, double z) { }
        public void Normal(double x, double y, double z) { }
        public void TexCoord(float s, float t) { }
        public void Perspective(double fovy, double aspect, double zNear, double zFar) { }
        public void Ortho(double left, double right, double bottom, double top, double zNear, double zFar) { }
        public void LookAt(double eyex, double eyey, double eyez, double centerx, double centery, double centerz, double upx, double upy, double upz) { }
        public void Rotate(float angle, float x, float y, float z) { }
        public void Translate(float x, float y, float z) { }
        public void LineWidth(float width) { }
        public void PointSize(float size) { }
        public void LineStipple(int factor, ushort pattern) { }
        public void Enable(uint cap) { }
        public void Disable(uint cap) { }
        public void BlendFunc(uint sfactor, uint dfactor) { }
        public void Hint(uint target, uint mode) { }
        public void FrontFace(uint mode) { }
        public void ColorMaterial(uint face, uint mode) { }
        public void Light(uint light, uint pname, float[] parameters) { }
        public void ClearColor(float red, float green, float blue, float alpha) { }
    }

    public class OpenGLControl : UserControl, ISupportInitialize
    {
        private bool initialized;
        public OpenGL OpenGL { get; } = new OpenGL();
        public int BitDepth { get; set; }
        public bool DrawFPS { get; set; }
        /// <summary>
        /// FrameRate, DrawFPS and RenderContextType only store their values in this stub. In
        /// SharpGL the control redraws on a timer at FrameRate and can draw a frame counter, while
        /// this stub draws only when the form paints.
        /// </summary>
        public int FrameRate { get; set; }
        public RenderContextType RenderContextType { get; set; }
        public event EventHandler OpenGLInitialized;
        public event PaintEventHandler OpenGLDraw;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!initialized)
            {
                initialized = true;
                OpenGLInitialized?.Invoke(this, EventArgs.Empty);
            }
            OpenGLDraw?.Invoke(this, e);
        }
    }
}

namespace SharpGL.SceneGraph.Assets
{
    public class Texture
    {
        public void Bind(OpenGL gl) { }
    }
}
