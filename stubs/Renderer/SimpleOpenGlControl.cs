// Stand-in for Tao.Platform.Windows.SimpleOpenGlControl: a plain UserControl without an OpenGL
// context. It keeps the properties the designers set; Paint and the mouse events work as on any
// control, so the forms' handlers run, but nothing is rendered.
using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        public byte AccumBits { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }

        public void InitializeContexts() { }
    }
}
