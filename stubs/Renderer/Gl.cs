// Stand-in for Tao.OpenGl: the project's drawing calls reach no OpenGL library here, so every
// gl* method is a no-op and the GL area stays empty. Only the members src/ calls are present.
namespace Tao.OpenGl
{
    public static class Gl
    {
        public const int GL_LINES = 0x0001;
        public const int GL_LINE_LOOP = 0x0002;
        public const int GL_LINE_STRIP = 0x0003;
        public const int GL_TRIANGLE_STRIP = 0x0005;
        public const int GL_TRIANGLE_FAN = 0x0006;
        public const int GL_POLYGON = 0x0009;
        public const int GL_POINT_SMOOTH = 0x0B10;
        public const int GL_LINE_SMOOTH = 0x0B20;
        public const int GL_POLYGON_SMOOTH = 0x0B41;
        public const int GL_POINT_SMOOTH_HINT = 0x0C51;
        public const int GL_LINE_SMOOTH_HINT = 0x0C52;
        public const int GL_POLYGON_SMOOTH_HINT = 0x0C53;
        public const int GL_NICEST = 0x1102;
        public const int GL_MODELVIEW = 0x1700;
        public const int GL_COLOR_BUFFER_BIT = 0x00004000;

        /// <summary>
        /// No begin and end state is kept here, so a nested glBegin or a glEnd without glBegin goes
        /// by silently, whereas OpenGL would record GL_INVALID_OPERATION.
        /// </summary>
        public static void glBegin(int mode) { }
        public static void glEnd() { }
        public static void glClear(int mask) { }
        public static void glClearColor(float red, float green, float blue, float alpha) { }
        public static void glColor3f(float red, float green, float blue) { }
        public static void glEnable(int cap) { }
        public static void glFlush() { }
        public static void glHint(int target, int mode) { }
        public static void glMatrixMode(int mode) { }
        public static void glRotatef(float angle, float x, float y, float z) { }
        public static void glScalef(float x, float y, float z) { }
        public static void glTranslated(double x, double y, double z) { }
        public static void glTranslatef(float x, float y, float z) { }
        public static void glVertex2d(double x, double y) { }
        public static void glVertex2f(float x, float y) { }
        public static void glViewport(int x, int y, int width, int height) { }
    }
}
