/*
 * Loads a recorded trace file with up to eight channels and plots it in an OpenGL control, with
 * pan, zoom, a grid, axis labels and a value readout at the mouse. A 100 ms timer repaints the
 * control. Each paint applies the current scale and offset, draws the grid, the enabled traces and
 * a cursor line, and rewrites the axis and readout labels from the same view state. loadData fills
 * the per-channel point lists and flags channels holding only 0/1 values, which are then drawn as
 * stepped bands. Mouse handlers change the shared offset and scale fields (a drag does so from a
 * worker thread), and the next tick shows the result.
 */
namespace DordaRio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Tao.OpenGl;
    using App;

    /// <summary>
    /// Coordinates pass through two stages. The constructor scales the modelview by 1/width and
    /// 1/height, so one screen unit is half a pixel. Each paint then maps a data point v to (v +
    /// GlOffSet) * viewGLScale screen units. The grid, axis labels, Shift cursor ends and boolean
    /// bands are placed at -GlOffSet + u / viewGLScale, which lands on screen unit u whatever the
    /// pan or zoom. Trace points stay in data coordinates.
    /// </summary>
    public class LoadTraceForm : Form
    {
        /// <summary>
        /// Set once the font loads: the standard size is 24 and the big size is 1.2 times that, so
        /// 28.8.
        /// </summary>
        private float bmpft_big_size;
        private float bmpft_std_size;
        private Button button1;
        private CheckBox viewTrace1;
        private CheckBox viewTrace2;
        private CheckBox viewTrace3;
        private CheckBox viewTrace4;
        private CheckBox viewTrace5;
        private CheckBox viewTrace6;
        private CheckBox viewTrace7;
        private CheckBox viewTrace8;
        private ComboBox comboBox13;
        private ComboBox comboBox14;
        private ComboBox comboBox15;
        private ComboBox comboBox16;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private IContainer components = null;

        /// <summary>
        /// Pan offset in data units, added to every vertex before the view scale. Painting and the
        /// labels read it; the wheel handler, centerView and the drag thread write it.
        /// </summary>
        private PointF GlOffSet = new PointF() { X = 0, Y = 0 };
        private GroupBox groupBox1;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private GroupBox groupBox15;

        private TextBox textBox1;
        private TextBox textBox7;
        private TextBox textBox4;
        private TextBox textBox8;
        private TextBox textBox9;

        private Label HoeheY1;
        private Label HoeheY2;
        private Label HoeheY3;
        private Label HoeheY4;
        private Label HoeheY5;
        private Label HoeheY6;
        private Label HoeheY7;
        private Label HoeheY8;
        private Label HoeheY9;

        private Label Zeit1;
        private Label Zeit2;
        private Label Zeit3;
        private Label Zeit4;
        private Label Zeit5;
        private Label Zeit6;
        private Label Zeit7;
        private Label Zeit8;
        private Label Zeit9;
        private Label Zeit10;
        private Label Zeit11;
        private Label Zeit12;
        private Label Zeit13;
        private Label Zeit14;
        private Label Zeit15;
        private Label Zeit16;
        private Label Zeit17;
        private Label Zeit18;
        private Label Zeit19;

        private TextBox t1Value;
        private TextBox t2Value;
        private TextBox t3Value;
        private TextBox t4Value;
        private TextBox t5Value;
        private TextBox t6Value;
        private TextBox t7Value;
        private TextBox t8Value;
        /// <summary>
        /// One flag per channel, true while every loaded Y is exactly 0 or 1. loadData sets all of
        /// them true and clears a flag on the first other value. paintTrace then chooses
        /// stepped-band drawing instead of a polyline.
        /// </summary>
        private bool[] isBool = new bool[8];
        private ISE.FTFontGL bmpft;
        /// <summary>
        /// Extents of the grid lines in screen units, reset on each renderGrid call from the grid
        /// checkbox. gridX1/gridX2 bound the vertical lines in Y, and gridY1/gridY2 bound the
        /// horizontal lines in X.
        /// </summary>
        private int gridX1;
        private int gridX2;
        private int gridY1;
        private int gridY2;

        /// <summary>
        /// Path of the last file chosen in the open dialog; it is passed to loadData.
        /// </summary>
        private string Tracepath = "";

        private List<string> loadTraceConfiguration = new List<string>();

        private Button LoadTrace;

        /// <summary>
        /// Drives continuous repainting. Dispose releases it so it stops ticking once the form is
        /// gone.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();
        private Label label25;
        private Label label27;

        private Splitter splitter2;
        private Splitter splitter3;

        /// <summary>
        /// One point list per channel. Index 0 to 7 matches viewTrace1..8, comboBox9..16 and
        /// t1Value..t8Value. X is the first column of a data line and Y the second.
        /// </summary>
        private List<PointF>[] traceList = new List<PointF>[8] { new List<PointF>(), new List<PointF>(), new List<PointF>(), new List<PointF>(), new List<PointF>(), new List<PointF>(), new List<PointF>(), new List<PointF>() };
        /// <summary>
        /// Scratch state for paintTrace: the previous point of the channel being drawn, so each
        /// segment runs from it to the current point.
        /// </summary>
        private PointF[] traceLastItem = new PointF[8];

        /// <summary>
        /// False while the left button is held for a drag. It is volatile because the drag loop on
        /// a worker thread polls it, while MouseUp on the UI thread sets it back to true.
        /// </summary>
        private volatile bool viewMouse = true;

        /// <summary>
        /// Zoom factors: one data unit spans viewGLScale screen units. The wheel handler keeps X
        /// within 0.03 to 800 and Y within 0.03 to 8000.
        /// </summary>
        private float viewGLScaleX = 1.0f;
        private float viewGLScaleY = 1.0f;
        private RadioButton viewMousewheel4;
        private RadioButton viewMousewheel3;
        private RadioButton viewMousewheel1;
        private RadioButton viewMousewheel2;
        private CheckBox viewGrid;
        private Panel panel12;
        private Tao.Platform.Windows.SimpleOpenGlControl simpleOpenGlControl3;

        /// <summary>
        /// InitializeContexts must run before any Gl call so the calls apply to this control's
        /// context. The 1/W and 1/H scale uses the control size at this moment, so a later size
        /// change does not alter the unit size. The Z factor of 0 flattens depth, which the 2D plot
        /// never uses.
        /// </summary>
        public LoadTraceForm(main Parent)
        {
            InitializeComponent();

            // A repaint every 100 ms gives about ten frames a second. The mouse readouts and the
            // cursor line update only at that rate.
            RefreshTimer.Interval = 100;
            RefreshTimer.Tick += RefreshTimer_Tick;
            RefreshTimer.Start();
            simpleOpenGlControl3.InitializeContexts();
            Gl.glEnable(Gl.GL_LINE_SMOOTH);
            Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POINT_SMOOTH);
            Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POLYGON_SMOOTH);
            Gl.glHint(Gl.GL_POLYGON_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            float W = (float)simpleOpenGlControl3.ClientSize.Width;
            float H = (float)simpleOpenGlControl3.ClientSize.Height;
            // Worked example: a control 1044 pixels wide puts screen unit 950 at 950/1044 of the
            // half-width, so ±950 sits just inside the edges. For any width, one pixel equals two
            // units.
            Gl.glScalef(1.0f / W, 1.0f / H, 0);
            Int32 bmpft_ERROR;
            try
            {
                bmpft = new ISE.FTFontGL(
                    "C:\\WINDOWS\\FONTS\\VERDANA.TTF",
                    out bmpft_ERROR);
                bmpft.ftRenderToTexture(96, 1);
                bmpft.FT_ALIGN = ISE.FTFontAlign.FT_ALIGN_CENTERED;
                bmpft.ftPreload("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz01234567890`~!@#$%^°&*()-=_+[];',./{}|:?" + @" \");
                bmpft_std_size = 24.0f;
                bmpft_big_size = bmpft_std_size * 1.2f;
            }
            catch (Exception caught)
            {
                // On failure the exception text is shown and construction continues. bmpft then
                // stays null and both font size fields stay 0.
                MessageBox.Show(caught.ToString());
            }

            // All eight channel combo boxes get the same nine resource entries. loadData selects
            // entry N-1 for channel N, and getOffset turns the selected text into a band offset
            // for boolean traces.
            comboBox9.Items.Add(Resource.realtimeTracePreset6);
            comboBox9.Items.Add(Resource.realtimeTracePreset7);
            comboBox9.Items.Add(Resource.realtimeTracePreset8);
            comboBox9.Items.Add(Resource.realtimeTracePreset9);
            comboBox9.Items.Add(Resource.realtimeTracePreset10);
            comboBox9.Items.Add(Resource.realtimeTracePreset11);
            comboBox9.Items.Add(Resource.realtimeTracePreset12);
            comboBox9.Items.Add(Resource.realtimeTracePreset13);
            comboBox9.Items.Add(Resource.realtimeTracePreset14);
            comboBox10.Items.Add(Resource.realtimeTracePreset6);
            comboBox10.Items.Add(Resource.realtimeTracePreset7);
            comboBox10.Items.Add(Resource.realtimeTracePreset8);
            comboBox10.Items.Add(Resource.realtimeTracePreset9);
            comboBox10.Items.Add(Resource.realtimeTracePreset10);
            comboBox10.Items.Add(Resource.realtimeTracePreset11);
            comboBox10.Items.Add(Resource.realtimeTracePreset12);
            comboBox10.Items.Add(Resource.realtimeTracePreset13);
            comboBox10.Items.Add(Resource.realtimeTracePreset14);
            comboBox11.Items.Add(Resource.realtimeTracePreset6);
            comboBox11.Items.Add(Resource.realtimeTracePreset7);
            comboBox11.Items.Add(Resource.realtimeTracePreset8);
            comboBox11.Items.Add(Resource.realtimeTracePreset9);
            comboBox11.Items.Add(Resource.realtimeTracePreset10);
            comboBox11.Items.Add(Resource.realtimeTracePreset11);
            comboBox11.Items.Add(Resource.realtimeTracePreset12);
            comboBox11.Items.Add(Resource.realtimeTracePreset13);
            comboBox11.Items.Add(Resource.realtimeTracePreset14);
            comboBox12.Items.Add(Resource.realtimeTracePreset6);
            comboBox12.Items.Add(Resource.realtimeTracePreset7);
            comboBox12.Items.Add(Resource.realtimeTracePreset8);
            comboBox12.Items.Add(Resource.realtimeTracePreset9);
            comboBox12.Items.Add(Resource.realtimeTracePreset10);
            comboBox12.Items.Add(Resource.realtimeTracePreset11);
            comboBox12.Items.Add(Resource.realtimeTracePreset12);
            comboBox12.Items.Add(Resource.realtimeTracePreset13);
            comboBox12.Items.Add(Resource.realtimeTracePreset14);
            comboBox13.Items.Add(Resource.realtimeTracePreset6);
            comboBox13.Items.Add(Resource.realtimeTracePreset7);
            comboBox13.Items.Add(Resource.realtimeTracePreset8);
            comboBox13.Items.Add(Resource.realtimeTracePreset9);
            comboBox13.Items.Add(Resource.realtimeTracePreset10);
            comboBox13.Items.Add(Resource.realtimeTracePreset11);
            comboBox13.Items.Add(Resource.realtimeTracePreset12);
            comboBox13.Items.Add(Resource.realtimeTracePreset13);
            comboBox13.Items.Add(Resource.realtimeTracePreset14);
            comboBox14.Items.Add(Resource.realtimeTracePreset6);
            comboBox14.Items.Add(Resource.realtimeTracePreset7);
            comboBox14.Items.Add(Resource.realtimeTracePreset8);
            comboBox14.Items.Add(Resource.realtimeTracePreset9);
            comboBox14.Items.Add(Resource.realtimeTracePreset10);
            comboBox14.Items.Add(Resource.realtimeTracePreset11);
            comboBox14.Items.Add(Resource.realtimeTracePreset12);
            comboBox14.Items.Add(Resource.realtimeTracePreset13);
            comboBox14.Items.Add(Resource.realtimeTracePreset14);
            comboBox15.Items.Add(Resource.realtimeTracePreset6);
            comboBox15.Items.Add(Resource.realtimeTracePreset7);
            comboBox15.Items.Add(Resource.realtimeTracePreset8);
            comboBox15.Items.Add(Resource.realtimeTracePreset9);
            comboBox15.Items.Add(Resource.realtimeTracePreset10);
            comboBox15.Items.Add(Resource.realtimeTracePreset11);
            comboBox15.Items.Add(Resource.realtimeTracePreset12);
            comboBox15.Items.Add(Resource.realtimeTracePreset13);
            comboBox15.Items.Add(Resource.realtimeTracePreset14);
            comboBox16.Items.Add(Resource.realtimeTracePreset6);
            comboBox16.Items.Add(Resource.realtimeTracePreset7);
            comboBox16.Items.Add(Resource.realtimeTracePreset8);
            comboBox16.Items.Add(Resource.realtimeTracePreset9);
            comboBox16.Items.Add(Resource.realtimeTracePreset10);
            comboBox16.Items.Add(Resource.realtimeTracePreset11);
            comboBox16.Items.Add(Resource.realtimeTracePreset12);
            comboBox16.Items.Add(Resource.realtimeTracePreset13);
            comboBox16.Items.Add(Resource.realtimeTracePreset14);

            // Sets the starting zoom and pan before the first timer tick paints.
            centerView();
        }

        /// <summary>
        /// Scale is called before translate, so each vertex is first shifted by the offset and then
        /// scaled. The closing translate and scale undo these in reverse order, returning the
        /// modelview to its constructor state. Without that undo, every tick would compound the
        /// transform and the plot would drift away.
        /// </summary>
        public void openGlpaint(object sender, PaintEventArgs e)
        {
            float gl_X = GlOffSet.X;
            float gl_Y = GlOffSet.Y;
            Gl.glScalef(viewGLScaleX, viewGLScaleY, 1.0f);
            Gl.glTranslated(gl_X, gl_Y, 0);

            // Clears to light gray on each paint, so nothing from the previous frame remains.
            Gl.glClearColor(0.87f, 0.87f, 0.87f, 255.0f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            // Drawing order sets layering: grid first, then traces, then the cursor line inside
            // renderTextTraces on top. renderTextTraces must run while the transform is active,
            // because its cursor line is given in data coordinates.
            renderGrid();

            renderTraces();

            renderTextTraces();
            Gl.glTranslated(-gl_X, -gl_Y, 0);
            Gl.glScalef(1.0f / viewGLScaleX, 1.0f / viewGLScaleY, 1.0f);
        }

        /// <summary>
        /// Pushes queued GL commands to the driver. Buffer swapping is left to the control, which
        /// has AutoSwapBuffers on.
        /// </summary>
        public void renderNow()
        {
            Gl.glFlush();
        }

        /// <summary>
        /// Every coordinate here has the form -GlOffSet + u / viewGLScale, which paint maps back to
        /// screen unit u. The axes and grid therefore stay fixed on screen while the data moves
        /// under them. The left axis sits at x = -950 and the bottom axis at y = -450. Vertical
        /// lines run at x = -850 to 950 in steps of 100 (19 lines), and horizontal lines at y =
        /// -350 to 450 (9 lines), matching the Zeit and HoeheY labels.
        /// </summary>
        public void renderGrid()
        {
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (950f / viewGLScaleX), (double)-GlOffSet.Y - (500f / viewGLScaleY), (double)-GlOffSet.X - (950f / viewGLScaleX), (double)-GlOffSet.Y + (500f / viewGLScaleY));

            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (1000f / viewGLScaleX), (double)-GlOffSet.Y - (450f / viewGLScaleY), (double)-GlOffSet.X + (1000f / viewGLScaleX), (double)-GlOffSet.Y - (450f / viewGLScaleY));

            // With the grid on, lines span the plot: verticals from y -460 to 500, horizontals
            // from x 1000 to -960. With it off they shrink to 20-unit ticks across the axes: y
            // -460 to -440 and x -940 to -960.
            if (viewGrid.Checked == true)
            {
                gridX1 = 460;
                gridX2 = -500;
                gridY1 = -1000;
                gridY2 = 960;
            }
            else
            {
                gridX1 = 460;
                gridX2 = 440;
                gridY1 = 940;
                gridY2 = 960;
            }

            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (850f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (850f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (750f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (750f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (650f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (650f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (550f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (550f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (450f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (450f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (350f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (350f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (250f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (250f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (150f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (150f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (50f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (50f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-50f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-50f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-150f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-150f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-250f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-250f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-350f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-350f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-450f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-450f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-550f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-550f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-650f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-650f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-750f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-750f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-850f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-850f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (-950f / viewGLScaleX), (double)-GlOffSet.Y - (gridX1 / viewGLScaleY), (double)-GlOffSet.X - (-950f / viewGLScaleX), (double)-GlOffSet.Y - (gridX2 / viewGLScaleY));

            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (350f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (350f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (250f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (250f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (150f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (150f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (50f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (50f / viewGLScaleY));

            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (-50f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (-50f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (-150f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (-150f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (-250f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (-250f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (-350f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (-350f / viewGLScaleY));
            paintLine(0.0f, 0.0f, 0.0f, (double)-GlOffSet.X - (gridY1 / viewGLScaleX), (double)-GlOffSet.Y - (-450f / viewGLScaleY), (double)-GlOffSet.X - (gridY2 / viewGLScaleX), (double)-GlOffSet.Y - (-450f / viewGLScaleY));
        }

        /// <summary>
        /// Draws each channel whose checkbox is ticked and whose list is not empty. The empty check
        /// matters because paintTrace starts with First(), which throws on an empty list. Each
        /// channel's color matches the ForeColor of its checkbox.
        /// </summary>
        public void renderTraces()
        {

            if (viewTrace1.Checked && traceList[0].Count >= 1)
            {
                paintTrace(Color.Lime.R, Color.Lime.G, Color.Lime.B, 0, getOffset(comboBox9.Text));
            }

            if (viewTrace2.Checked && traceList[1].Count >= 1)
            {
                paintTrace(Color.Red.R, Color.Red.G, Color.Red.B, 1, getOffset(comboBox10.Text));
            }

            if (viewTrace3.Checked && traceList[2].Count >= 1)
            {
                paintTrace(Color.DarkOrange.R, Color.DarkOrange.G, Color.DarkOrange.B, 2, getOffset(comboBox11.Text));
            }

            if (viewTrace4.Checked && traceList[3].Count >= 1)
            {
                paintTrace(Color.Fuchsia.R, Color.Fuchsia.G, Color.Fuchsia.B, 3, getOffset(comboBox12.Text));
            }

            if (viewTrace5.Checked && traceList[4].Count >= 1)
            {
                paintTrace(Color.Blue.R, Color.Blue.G, Color.Blue.B, 4, getOffset(comboBox13.Text));
            }

            if (viewTrace6.Checked && traceList[5].Count >= 1)
            {
                paintTrace(Color.Green.R, Color.Green.G, Color.Green.B, 5, getOffset(comboBox14.Text));
            }

            if (viewTrace7.Checked && traceList[6].Count >= 1)
            {
                paintTrace(Color.Aqua.R, Color.Aqua.G, Color.Aqua.B, 6, getOffset(comboBox15.Text));
            }

            if (viewTrace8.Checked && traceList[7].Count >= 1)
            {
                paintTrace(Color.Purple.R, Color.Purple.G, Color.Purple.B, 7, getOffset(comboBox16.Text));
            }
        }

        /// <summary>
        /// Rewrites every text readout from the current view and mouse position, and draws the
        /// Shift cursor line. Pixel (522, 281) is treated as the plot center, at two screen units
        /// per pixel. So data Y = -(GlOffSet.Y + (py - 281) * 2 / viewGLScaleY) and data X =
        /// -(GlOffSet.X - (px - 522) * 2 / viewGLScaleX).
        /// </summary>
        public void renderTextTraces()
        {
            Point point1 = new Point();
            point1.X = Control.MousePosition.X;
            point1.Y = Control.MousePosition.Y;
            Point openGLPos1 = this.simpleOpenGlControl3.PointToClient(point1);

            // Worked example after centerView (X scale 0.2, Y scale 1, offset -4750, -350): pixel
            // (622, 281) reads X = 4750 + 100 * 2 / 0.2 = 5750 and Y = 350.
            this.textBox4.Text = " " + Resource.showErrorTrace1 + ": " + Math.Round(-(GlOffSet.Y + ((openGLPos1.Y - 281d) * 2d) / viewGLScaleY), 2).ToString();
            this.textBox7.Text = " " + Resource.showErrorTrace2 + ": " + Math.Round(-(GlOffSet.X - ((openGLPos1.X - 522d) * 2d) / viewGLScaleX), 2).ToString();
            double ShiftPos1 = -(GlOffSet.X - ((openGLPos1.X - 522d) * 2d) / viewGLScaleX);
            // Outside the 0..1042 by 0..562 pixel box, both readouts show the resource text
            // instead of a number, and no cursor line is drawn.
            if (openGLPos1.Y < 0 | openGLPos1.Y > 562 | openGLPos1.X < 0 | openGLPos1.X > 1042)
            {
                this.textBox4.Text = " " + Resource.showErrorTrace1 + ": " + Resource.showErrorTrace3;
                this.textBox7.Text = " " + Resource.showErrorTrace2 + ": " + Resource.showErrorTrace3;
            }
            else
            {
                // With Shift held, a vertical line at the mouse X runs from screen y 550 down to
                // -550, past both ends of the grid.
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    paintLine(0.3f, 0.6f, 0.9f, ShiftPos1, (double)-GlOffSet.Y - (-550f / viewGLScaleY), ShiftPos1, (double)-GlOffSet.Y - (550f / viewGLScaleY));
            }

            // Shows both zoom factors rounded to two places.
            this.textBox9.Text = " " + Resource.showErrorTrace4 + " X: " + Math.Round(viewGLScaleX, 2).ToString();
            this.textBox8.Text = " " + Resource.showErrorTrace4 + " Y: " + Math.Round(viewGLScaleY, 2).ToString();

            // Each HoeheY label shows the data Y at one horizontal grid line, from HoeheY1 at
            // screen y -350 up to HoeheY9 at 450. After centerView they read 0, 100, up to 800.
            this.HoeheY1.Text = Math.Round(-(GlOffSet.Y + (350f / viewGLScaleY)), 2).ToString();
            this.HoeheY2.Text = Math.Round(-(GlOffSet.Y + (250f / viewGLScaleY)), 2).ToString();
            this.HoeheY3.Text = Math.Round(-(GlOffSet.Y + (150f / viewGLScaleY)), 2).ToString();
            this.HoeheY4.Text = Math.Round(-(GlOffSet.Y + (50f / viewGLScaleY)), 2).ToString();
            this.HoeheY5.Text = Math.Round(-(GlOffSet.Y + (-50f / viewGLScaleY)), 2).ToString();
            this.HoeheY6.Text = Math.Round(-(GlOffSet.Y + (-150f / viewGLScaleY)), 2).ToString();
            this.HoeheY7.Text = Math.Round(-(GlOffSet.Y + (-250f / viewGLScaleY)), 2).ToString();
            this.HoeheY8.Text = Math.Round(-(GlOffSet.Y + (-350f / viewGLScaleY)), 2).ToString();
            this.HoeheY9.Text = Math.Round(-(GlOffSet.Y + (-450f / viewGLScaleY)), 2).ToString();

            // Each Zeit label shows the data X at one vertical grid line, screen x -850 to 950.
            // After centerView they read 500, 1000, up to 9500. The wheel handler parses Zeit1 and
            // Zeit2 back to get the grid step, so their text must stay parseable.
            this.Zeit1.Text = Math.Round(-GlOffSet.X + (-850f / viewGLScaleX), 2).ToString();
            this.Zeit2.Text = Math.Round(-GlOffSet.X + (-750f / viewGLScaleX), 2).ToString();
            this.Zeit3.Text = Math.Round(-GlOffSet.X + (-650f / viewGLScaleX), 2).ToString();
            this.Zeit4.Text = Math.Round(-GlOffSet.X + (-550f / viewGLScaleX), 2).ToString();
            this.Zeit5.Text = Math.Round(-GlOffSet.X + (-450f / viewGLScaleX), 2).ToString();
            this.Zeit6.Text = Math.Round(-GlOffSet.X + (-350f / viewGLScaleX), 2).ToString();
            this.Zeit7.Text = Math.Round(-GlOffSet.X + (-250f / viewGLScaleX), 2).ToString();
            this.Zeit8.Text = Math.Round(-GlOffSet.X + (-150f / viewGLScaleX), 2).ToString();
            this.Zeit9.Text = Math.Round(-GlOffSet.X + (-50f / viewGLScaleX), 2).ToString();
            this.Zeit10.Text = Math.Round(-GlOffSet.X + (50f / viewGLScaleX), 2).ToString();
            this.Zeit11.Text = Math.Round(-GlOffSet.X + (150f / viewGLScaleX), 2).ToString();
            this.Zeit12.Text = Math.Round(-GlOffSet.X + (250f / viewGLScaleX), 2).ToString();
            this.Zeit13.Text = Math.Round(-GlOffSet.X + (350f / viewGLScaleX), 2).ToString();
            this.Zeit14.Text = Math.Round(-GlOffSet.X + (450f / viewGLScaleX), 2).ToString();
            this.Zeit15.Text = Math.Round(-GlOffSet.X + (550f / viewGLScaleX), 2).ToString();
            this.Zeit16.Text = Math.Round(-GlOffSet.X + (650f / viewGLScaleX), 2).ToString();
            this.Zeit17.Text = Math.Round(-GlOffSet.X + (750f / viewGLScaleX), 2).ToString();
            this.Zeit18.Text = Math.Round(-GlOffSet.X + (850f / viewGLScaleX), 2).ToString();
            this.Zeit19.Text = Math.Round(-GlOffSet.X + (950f / viewGLScaleX), 2).ToString();

            // With Shift held, each channel box shows findValue at the cursor X. Otherwise it
            // shows the Y of the channel's last point. Boxes for hidden or empty channels keep
            // their earlier text.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                if (viewTrace1.Checked && traceList[0].Count >= 1)
                {
                    this.t1Value.Text = findValue(0, ShiftPos1).ToString();
                }
                if (viewTrace2.Checked && traceList[1].Count >= 1)
                {
                    this.t2Value.Text = findValue(1, ShiftPos1).ToString();
                }
                if (viewTrace3.Checked && traceList[2].Count >= 1)
                {
                    this.t3Value.Text = findValue(2, ShiftPos1).ToString();
                }
                if (viewTrace4.Checked && traceList[3].Count >= 1)
                {
                    this.t4Value.Text = findValue(3, ShiftPos1).ToString();
                }
                if (viewTrace5.Checked && traceList[4].Count >= 1)
                {
                    this.t5Value.Text = findValue(4, ShiftPos1).ToString();
                }
                if (viewTrace6.Checked && traceList[5].Count >= 1)
                {
                    this.t6Value.Text = findValue(5, ShiftPos1).ToString();
                }
                if (viewTrace7.Checked && traceList[6].Count >= 1)
                {
                    this.t7Value.Text = findValue(6, ShiftPos1).ToString();
                }
                if (viewTrace8.Checked && traceList[7].Count >= 1)
                {
                    this.t8Value.Text = findValue(7, ShiftPos1).ToString();
                }
            }
            else
            {
                if (viewTrace1.Checked && traceList[0].Count >= 1)
                {
                    this.t1Value.Text = traceList[0].Last().Y.ToString();
                }
                if (viewTrace2.Checked && traceList[1].Count >= 1)
                {
                    this.t2Value.Text = traceList[1].Last().Y.ToString();
                }
                if (viewTrace3.Checked && traceList[2].Count >= 1)
                {
                    this.t3Value.Text = traceList[2].Last().Y.ToString();
                }
                if (viewTrace4.Checked && traceList[3].Count >= 1)
                {
                    this.t4Value.Text = traceList[3].Last().Y.ToString();
                }
                if (viewTrace5.Checked && traceList[4].Count >= 1)
                {
                    this.t5Value.Text = traceList[4].Last().Y.ToString();
                }
                if (viewTrace6.Checked && traceList[5].Count >= 1)
                {
                    this.t6Value.Text = traceList[5].Last().Y.ToString();
                }
                if (viewTrace7.Checked && traceList[6].Count >= 1)
                {
                    this.t7Value.Text = traceList[6].Last().Y.ToString();
                }
                if (viewTrace8.Checked && traceList[7].Count >= 1)
                {
                    this.t8Value.Text = traceList[7].Last().Y.ToString();
                }
            }
        }

        /// <summary>
        /// Draws one segment in the given color. The color is set inside Begin/End before the first
        /// vertex, so both vertices take it.
        /// </summary>
        public void paintLine(float c1, float c2, float c3, double x1, double y1, double x2, double y2)
        {
            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(c1, c2, c3);
            Gl.glVertex2d(x1, y1);
            Gl.glVertex2d(x2, y2);
            Gl.glEnd();
        }

        /// <summary>
        /// For a numeric channel, each point is joined to the previous one in data coordinates and
        /// marked with a small diamond. For a 0/1 channel, Y only chooses the level. The selected
        /// offset picks a band 50 screen units tall, with low edge uValue and high edge oValue,
        /// fixed on screen like the grid. Each sample then draws a horizontal run at a level, plus
        /// a vertical edge when the level changes.
        /// </summary>
        public void paintTrace(float c1, float c2, float c3, int value, int offset)
        {
            // Using the first point as the previous one makes the first pass draw a zero-length
            // segment, so no line comes in from elsewhere.
            traceLastItem[value] = traceList[value].First();
            foreach (PointF point in traceList[value])
            {
                if (isBool[value])
                {
                    double uValue = 0;
                    double oValue = 0;
                    // Offset 0 places the band between screen y -350 and -300, on the lowest
                    // labeled grid line. Each further 100 raises it one grid step, so 800 sits at
                    // 450 to 500. An offset not listed leaves both edges at 0 in data units,
                    // though getOffset returns only these nine values.
                    switch (offset)
                    {
                        case 0:
                            uValue = -(GlOffSet.Y + (350f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (300f / viewGLScaleY));
                            break;

                        case 100:
                            uValue = -(GlOffSet.Y + (250f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (200f / viewGLScaleY));
                            break;

                        case 200:
                            uValue = -(GlOffSet.Y + (150f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (100f / viewGLScaleY));
                            break;

                        case 300:
                            uValue = -(GlOffSet.Y + (50f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (0f / viewGLScaleY));
                            break;

                        case 400:
                            uValue = -(GlOffSet.Y + (-50f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (-100f / viewGLScaleY));
                            break;

                        case 500:
                            uValue = -(GlOffSet.Y + (-150f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (-200f / viewGLScaleY));
                            break;

                        case 600:
                            uValue = -(GlOffSet.Y + (-250f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (-300f / viewGLScaleY));
                            break;

                        case 700:
                            uValue = -(GlOffSet.Y + (-350f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (-400f / viewGLScaleY));
                            break;

                        case 800:
                            uValue = -(GlOffSet.Y + (-450f / viewGLScaleY));
                            oValue = -(GlOffSet.Y + (-500f / viewGLScaleY));
                            break;
                    }

                    // Worked example: previous (10, 0) and current (20, 1) draw a low run from x
                    // 10 to 20, then a rising edge at x 20. A falling edge draws the run on the
                    // high level and the edge downward.
                    if (point.Y != traceLastItem[value].Y)
                    {
                        if (point.Y > traceLastItem[value].Y)
                        {
                            paintLine(c1, c2, c3, traceLastItem[value].X, uValue, point.X, uValue);
                            paintLine(c1, c2, c3, point.X, uValue, point.X, oValue);
                        }
                        else
                        {
                            paintLine(c1, c2, c3, traceLastItem[value].X, oValue, point.X, oValue);
                            paintLine(c1, c2, c3, point.X, oValue, point.X, uValue);
                        }
                    }
                    else
                    {
                        // Level unchanged: the run stays on the high edge when Y is 1 and on the
                        // low edge otherwise.
                        if (point.Y == 1)
                        {
                            paintLine(c1, c2, c3, traceLastItem[value].X, oValue, point.X, oValue);
                        }
                        else
                        {
                            paintLine(c1, c2, c3, traceLastItem[value].X, uValue, point.X, uValue);
                        }
                    }
                }
                else
                {
                    // Numeric channel: the segment comes from the previous point, with a gray
                    // marker at the current point.
                    paintLine(c1, c2, c3, traceLastItem[value].X, traceLastItem[value].Y, point.X, point.Y);
                    paintPoint(0.5f, 0.5f, 0.5f, point.X, point.Y);
                }
                // The current point becomes the previous one for the next sample, in both modes.
                traceLastItem[value] = point;
            }
        }

        /// <summary>
        /// Builds a circle from Segmente vertices by rotating the radius vector (x, y) by
        /// 2π/Segmente each step. sinPrime holds the cosine and cosPrime the sine. x2 keeps the old
        /// x, so y is computed from the unrotated vector. Example: Segmente 4, radius 10 at the
        /// origin gives (10,0), (0,10), (-10,0), (0,-10) up to rounding. Filled uses a polygon,
        /// otherwise a closed line loop. With Segmente 0 the loop body never runs.
        /// </summary>
        public void gl_DrawCircle(float c1, float c2, float c3, float x1, float y1, float Radius, int Segmente, bool Filled = false)
        {
            PointF Center;
            Center = new PointF();
            Center.X = x1;
            Center.Y = y1;

            float Winkel = (float)(2 * 3.1415926 / Segmente);
            float Tan = (float)(Math.Tan(Winkel));
            float Cos = (float)Math.Cos(Winkel);
            float x = Radius;
            float y = 0;

            float sinPrime = (float)(Math.Cos(Winkel));
            float cosPrime = (float)(Math.Sin(Winkel));

            if (Filled)
                Gl.glBegin(Gl.GL_POLYGON);
            else
                Gl.glBegin(Gl.GL_LINE_LOOP);

            Gl.glColor3f(c1, c2, c3);
            for (int i = 0; i < Segmente; i++)
            {
                Gl.glVertex2f(x + Center.X, y + Center.Y);

                float x2 = x;
                x = sinPrime * x - cosPrime * y;
                y = cosPrime * x2 + sinPrime * y;
            }
            Gl.glEnd();
        }

        /// <summary>
        /// Draws a diamond of four segments around (x1, y1), reaching 2 screen units (one pixel) in
        /// each direction. The offsets are divided by the view scale, so the marker keeps its
        /// on-screen size at any zoom.
        /// </summary>
        public void paintPoint(float c1, float c2, float c3, float x1, float y1)
        {
            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(c1, c2, c3);
            Gl.glVertex2d(x1 - (2f / viewGLScaleX), y1);
            Gl.glVertex2d(x1, y1 + (2f / viewGLScaleY));
            Gl.glEnd();

            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(c1, c2, c3);
            Gl.glVertex2d(x1, y1 + (2f / viewGLScaleY));
            Gl.glVertex2d(x1 + (2f / viewGLScaleX), y1);
            Gl.glEnd();

            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(c1, c2, c3);
            Gl.glVertex2d(x1 + (2f / viewGLScaleX), y1);
            Gl.glVertex2d(x1, y1 - (2f / viewGLScaleY));
            Gl.glEnd();

            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(c1, c2, c3);
            Gl.glVertex2d(x1, y1 - (2f / viewGLScaleY));
            Gl.glVertex2d(x1 - (2f / viewGLScaleX), y1);
            Gl.glEnd();
        }

        /// <summary>
        /// A single left click starts a drag: it clears viewMouse and starts a new worker thread
        /// running glmousemove. In a double click, the second press arrives with Clicks equal to 2
        /// and starts no thread.
        /// </summary>
        private void taoGlC_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 1)
                {
                    viewMouse = false;
                    Thread mouseRenderThread = new Thread(() => glmousemove());
                    mouseRenderThread.Start();
                }
            }
        }

        /// <summary>
        /// Ends the drag: the worker's loop sees the volatile flag and its thread returns.
        /// </summary>
        private void taoGlC_MouseUp(object sender, MouseEventArgs e)
        {
            viewMouse = true;
        }

        /// <summary>
        /// This runs on a worker thread and loops without pausing until MouseUp sets viewMouse back
        /// to true. The grab point is taken once, so the plot follows the mouse from there.
        /// </summary>
        private void glmousemove()
        {
            // Worked example: at X scale 0.2, moving the mouse 10 pixels right adds 2 * 10 / 0.2 =
            // 100 to GlOffSet.X. That shifts the data 20 screen units, the same 10 pixels. Y is
            // negated because pixels grow downward while plot Y grows upward.
            // Control.MousePosition is in screen coordinates, so the drag keeps working after the
            // pointer leaves the control.
            float tempX = ((2 * Control.MousePosition.X) / viewGLScaleX) - GlOffSet.X;
            float tempY = ((2 * Control.MousePosition.Y) / viewGLScaleY) + GlOffSet.Y;
            while (viewMouse == false)
            {
                GlOffSet.X = ((2 * Control.MousePosition.X) / viewGLScaleX) - tempX;
                GlOffSet.Y = -(((2 * Control.MousePosition.Y) / viewGLScaleY) - tempY);
            }
        }

        /// <summary>
        /// Ctrl plus wheel zooms X only: a notch up multiplies the scale by 1/0.9 (about 1.11), a
        /// notch down by 0.9. Without Ctrl the view pans by one grid step, taken from Zeit1 - Zeit2
        /// = -100 / viewGLScaleX. At scale 0.2 a notch up adds 500 to GlOffSet.X, moving the view
        /// toward smaller X. The labels are rounded to two places and parsed with the current
        /// culture, so the step is the rounded value.
        /// </summary>
        private void taoGlC_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.Delta > 0)
                {
                    viewGLScaleX /= 0.9f;
                }
                else
                {
                    viewGLScaleX *= 0.9f;
                }
            }
            else
            {
                if (e.Delta > 0)
                {
                    GlOffSet.X = GlOffSet.X - (float.Parse(Zeit1.Text) - float.Parse(Zeit2.Text));
                }
                else
                {
                    GlOffSet.X = GlOffSet.X + (float.Parse(Zeit1.Text) - float.Parse(Zeit2.Text));
                }
            }
            // The clamps run after either branch, keeping the zoom within 0.03..8000 for Y and
            // 0.03..800 for X.
            if (viewGLScaleY < 0.03)
            {
                viewGLScaleY = 0.03f;
            }
            if (viewGLScaleX < 0.03)
            {
                viewGLScaleX = 0.03f;
            }
            if (viewGLScaleY > 8000)
            {
                viewGLScaleY = 8000;
            }
            if (viewGLScaleX > 800)
            {
                viewGLScaleX = 800;
            }
        }

        /// <summary>
        /// A left double-click restores the default view from centerView.
        /// </summary>
        private void taoGlC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                centerView();
            }
        }

        /// <summary>
        /// The dialog shows only .csv files. Cancelling leaves FileName empty, so nothing loads.
        /// After a load, Refresh repaints the form immediately instead of waiting for the timer.
        /// </summary>
        private void LoadTrace_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "csv|*.csv";
            openFileDialog1.Title = Resource.loadTrace1;
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName != string.Empty)
            {
                Tracepath = openFileDialog1.FileName;
                loadData(Tracepath);
                openFileDialog1.Dispose();
                this.Refresh();
            }
        }

        public void loadData(string temp_Tracepath)
        {
            // Shows the chosen path in the read-only box, even when loading fails later.
            textBox1.Text = " " + temp_Tracepath;

            try
            {
                if ((temp_Tracepath != null) && (temp_Tracepath != string.Empty))
                {
                    // All lines are read into memory and the file is closed before parsing starts.
                    StreamReader sr = new StreamReader(File.OpenRead(temp_Tracepath));
                    List<string> traceInput = new List<string>();
                    while (!sr.EndOfStream)
                    {
                        traceInput.Add(sr.ReadLine());
                    }
                    sr.Close();

                    // Any other first line shows errorFile0 and leaves the traces already loaded
                    // as they were.
                    if (traceInput[0] == "-=Trace=-")
                    {
                        // Reset before parsing: every combo is cleared and disabled, every channel
                        // unchecked and disabled, every isBool set true and every list emptied.
                        // Channels missing from the new file stay hidden, and no points from the
                        // previous file remain.
                        comboBox9.Enabled = false;
                        comboBox10.Enabled = false;
                        comboBox11.Enabled = false;
                        comboBox12.Enabled = false;
                        comboBox13.Enabled = false;
                        comboBox14.Enabled = false;
                        comboBox15.Enabled = false;
                        comboBox16.Enabled = false;
                        comboBox9.SelectedIndex = -1;
                        comboBox10.SelectedIndex = -1;
                        comboBox11.SelectedIndex = -1;
                        comboBox12.SelectedIndex = -1;
                        comboBox13.SelectedIndex = -1;
                        comboBox14.SelectedIndex = -1;
                        comboBox15.SelectedIndex = -1;
                        comboBox16.SelectedIndex = -1;

                        viewTrace1.Checked = false;
                        viewTrace2.Checked = false;
                        viewTrace3.Checked = false;
                        viewTrace4.Checked = false;
                        viewTrace5.Checked = false;
                        viewTrace6.Checked = false;
                        viewTrace7.Checked = false;
                        viewTrace8.Checked = false;
                        viewTrace1.Enabled = false;
                        viewTrace2.Enabled = false;
                        viewTrace3.Enabled = false;
                        viewTrace4.Enabled = false;
                        viewTrace5.Enabled = false;
                        viewTrace6.Enabled = false;
                        viewTrace7.Enabled = false;
                        viewTrace8.Enabled = false;
                        isBool[0] = true;
                        isBool[1] = true;
                        isBool[2] = true;
                        isBool[3] = true;
                        isBool[4] = true;
                        isBool[5] = true;
                        isBool[6] = true;
                        isBool[7] = true;

                        traceList[0].Clear();
                        traceList[1].Clear();
                        traceList[2].Clear();
                        traceList[3].Clear();
                        traceList[4].Clear();
                        traceList[5].Clear();
                        traceList[6].Clear();
                        traceList[7].Clear();

                        // A file with only one line throws here and ends in the catch below.
                        label27.Text = traceInput[1];
                        int temp_int = 0;
                        float temp_Y = 0;
                        float temp_X = 0;
                        // temp_int counts lines as ForEach walks them, and PosVars records the
                        // line index of each VarN header. WritePar marks which channel receives
                        // the current line.
                        int[] PosVars = new int[8];
                        bool[] WritePar = new bool[8];

                        // Lines are processed in file order, including both header lines. Before
                        // the first VarN line no WritePar flag is set, so nothing is stored.
                        traceInput.ForEach(delegate(String temp_string)
                        {
                            if (temp_string.StartsWith("Var1"))
                            {
                                PosVars[0] = temp_int;
                                // Example: "Var1: Level" gives the label "Level". A matching line
                                // shorter than six characters throws here.
                                viewTrace1.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace1.Checked = true;
                                viewTrace1.Enabled = true;
                                WritePar[0] = true;
                                comboBox9.Enabled = true;
                                // Channel N preselects entry N-1, so each channel starts on its
                                // own band.
                                comboBox9.SelectedIndex = 0;
                            }
                            if (temp_string.StartsWith("Var2"))
                            {
                                PosVars[1] = temp_int;
                                viewTrace2.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace2.Checked = true;
                                viewTrace2.Enabled = true;
                                // Directs the following data lines to channel 2 only, clearing
                                // every other flag. Var3 to Var8 work the same way for their own
                                // channels.
                                WritePar[0] = false;
                                WritePar[2] = false;
                                WritePar[3] = false;
                                WritePar[4] = false;
                                WritePar[5] = false;
                                WritePar[6] = false;
                                WritePar[7] = false;
                                WritePar[1] = true;
                                comboBox10.Enabled = true;
                                comboBox10.SelectedIndex = 1;
                            }
                            if (temp_string.StartsWith("Var3"))
                            {
                                PosVars[2] = temp_int;
                                viewTrace3.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace3.Checked = true;
                                viewTrace3.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[3] = false;
                                WritePar[4] = false;
                                WritePar[5] = false;
                                WritePar[6] = false;
                                WritePar[7] = false;
                                WritePar[2] = true;
                                comboBox11.Enabled = true;
                                comboBox11.SelectedIndex = 2;
                            }
                            if (temp_string.StartsWith("Var4"))
                            {
                                PosVars[3] = temp_int;
                                viewTrace4.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace4.Checked = true;
                                viewTrace4.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[2] = false;
                                WritePar[4] = false;
                                WritePar[5] = false;
                                WritePar[6] = false;
                                WritePar[7] = false;
                                WritePar[3] = true;
                                comboBox12.Enabled = true;
                                comboBox12.SelectedIndex = 3;
                            }
                            if (temp_string.StartsWith("Var5"))
                            {
                                PosVars[4] = temp_int;
                                viewTrace5.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace5.Checked = true;
                                viewTrace5.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[2] = false;
                                WritePar[3] = false;
                                WritePar[5] = false;
                                WritePar[6] = false;
                                WritePar[7] = false;
                                WritePar[4] = true;
                                comboBox13.Enabled = true;
                                comboBox13.SelectedIndex = 4;
                            }
                            if (temp_string.StartsWith("Var6"))
                            {
                                PosVars[5] = temp_int;
                                viewTrace6.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace6.Checked = true;
                                viewTrace6.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[2] = false;
                                WritePar[3] = false;
                                WritePar[4] = false;
                                WritePar[6] = false;
                                WritePar[7] = false;
                                WritePar[5] = true;
                                comboBox14.Enabled = true;
                                comboBox14.SelectedIndex = 5;
                            }
                            if (temp_string.StartsWith("Var7"))
                            {
                                PosVars[6] = temp_int;
                                viewTrace7.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace7.Checked = true;
                                viewTrace7.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[2] = false;
                                WritePar[3] = false;
                                WritePar[4] = false;
                                WritePar[5] = false;
                                WritePar[7] = false;
                                WritePar[6] = true;
                                comboBox15.Enabled = true;
                                comboBox15.SelectedIndex = 6;
                            }
                            if (temp_string.StartsWith("Var8"))
                            {
                                PosVars[7] = temp_int;
                                viewTrace8.Text = temp_string.Substring(6, temp_string.Length - 6);
                                viewTrace8.Checked = true;
                                viewTrace8.Enabled = true;
                                WritePar[0] = false;
                                WritePar[1] = false;
                                WritePar[2] = false;
                                WritePar[3] = false;
                                WritePar[4] = false;
                                WritePar[5] = false;
                                WritePar[6] = false;
                                WritePar[7] = true;
                                comboBox16.Enabled = true;
                                comboBox16.SelectedIndex = 7;
                            }

                            // The first field loses its first three characters; the second loses
                            // its first three and its last. For example, "{X=1.5, Y=0}" gives
                            // "1.5" and "0". Numbers are read with invariant culture, so '.' is
                            // the decimal point. A line without a comma, such as a VarN header,
                            // yields (0, 0).
                            string[] temp_string2 = temp_string.Split(new char[] { ',' });
                            if ((temp_string2 != null) && (temp_string2.Length >= 2))
                            {
                                temp_string2[0] = temp_string2[0].Remove(0, 3);
                                temp_string2[1] = temp_string2[1].Remove(0, 3);
                                temp_string2[1] = temp_string2[1].Remove(temp_string2[1].Length - 1);
                                temp_X = Convert.ToSingle(temp_string2[0], CultureInfo.InvariantCulture);
                                temp_Y = Convert.ToSingle(temp_string2[1], CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                temp_X = 0;
                                temp_Y = 0;
                            }

                            // The point goes to the currently flagged channel. Any Y other than
                            // exactly 0 or 1 marks that channel numeric for the rest of the file.
                            if (WritePar[0])
                            {
                                PointF point1 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[0].Add(point1);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[0] = false;
                                }
                            }
                            if (WritePar[1])
                            {
                                PointF point2 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[1].Add(point2);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[1] = false;
                                }
                            }
                            if (WritePar[2])
                            {
                                PointF point3 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[2].Add(point3);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[2] = false;
                                }
                            }
                            if (WritePar[3])
                            {
                                PointF point4 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[3].Add(point4);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[3] = false;
                                }
                            }
                            if (WritePar[4])
                            {
                                PointF point5 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[4].Add(point5);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[4] = false;
                                }
                            }
                            if (WritePar[5])
                            {
                                PointF point6 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[5].Add(point6);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[5] = false;
                                }
                            }
                            if (WritePar[6])
                            {
                                PointF point7 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[6].Add(point7);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[6] = false;
                                }
                            }
                            if (WritePar[7])
                            {
                                PointF point8 = new PointF() { X = temp_X, Y = temp_Y };
                                traceList[7].Add(point8);
                                if (temp_Y != 0 && temp_Y != 1)
                                {
                                    isBool[7] = false;
                                }
                            }
                            temp_int++;
                        }
                            );
                        // Drops the first stored point of each non-empty channel. That point comes
                        // from the VarN line itself, which is parsed like a data line right after
                        // it sets its channel's flag.
                        if (traceList[0].Count > 0) traceList[0].RemoveAt(0);
                        if (traceList[1].Count > 0) traceList[1].RemoveAt(0);
                        if (traceList[2].Count > 0) traceList[2].RemoveAt(0);
                        if (traceList[3].Count > 0) traceList[3].RemoveAt(0);
                        if (traceList[4].Count > 0) traceList[4].RemoveAt(0);
                        if (traceList[5].Count > 0) traceList[5].RemoveAt(0);
                        if (traceList[6].Count > 0) traceList[6].RemoveAt(0);
                        if (traceList[7].Count > 0) traceList[7].RemoveAt(0);

                        // Every successful load resets zoom and pan to the default view.
                        centerView();
                    }
                    else MessageBox.Show(Resource.errorFile0);
                }
            }
            catch (Exception healthException)
            {
                MessageBox.Show(healthException.ToString());
                Dispose();
            }
        }

        /// <summary>
        /// Returns a channel's Y at a given X for the Shift readout, and 0 outside (0, max X]. An
        /// exact X match returns that point's Y unless it is 0. Find returns (0, 0) when nothing
        /// matches, so a miss takes the same path as a 0 match. That path averages the Y of the
        /// last point at or before temp_time with the first point after it. Example: points (10, 0)
        /// and (20, 1) at X 15 give 0.5. With no point after temp_time the result is 0.
        /// </summary>
        private float findValue(int temp_trace, double temp_time)
        {
            PointF saveTracePoint;
            float temp_return;
            if (temp_time > 0 && temp_time <= traceList[temp_trace].Max(n => n.X))
            {
                // Exact equality between the float X and the cursor's double X, so a match happens
                // only when the cursor lands precisely on a sample.
                saveTracePoint = traceList[temp_trace].Find(point => point.X == temp_time);
                if (saveTracePoint.Y != 0)
                    temp_return = saveTracePoint.Y;
                else
                {
                    PointF point1;
                    point1 = new PointF();
                    float tempYwert = 0;
                    foreach (PointF point2 in traceList[temp_trace])
                    {
                        if (point2.X > temp_time)
                        {
                            tempYwert = (point1.Y + point2.Y) / 2.0f;
                            break;
                        }
                        else
                        {
                            point1 = point2;
                        }
                    }
                    temp_return = tempYwert;
                }
            }
            else temp_return = 0;

            return temp_return;
        }

        /// <summary>
        /// In the default view, X zoom 0.2 and offset -4750 put X 0 on the left axis (screen -950)
        /// and X 9500 at screen 950. Y zoom 1 and offset -350 put Y 0 on the lowest labeled grid
        /// line (screen -350) and Y 800 on the top one.
        /// </summary>
        private void centerView()
        {
            this.viewGLScaleX = 0.2f;
            this.viewGLScaleY = 1.0f;
            GlOffSet.X = -4750.0f;
            GlOffSet.Y = -350.0f;
        }

        /// <summary>
        /// Refresh repaints the GL control at once, which fires openGlpaint and so updates all
        /// readouts too.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            this.simpleOpenGlControl3.Refresh();
        }

        /// <summary>
        /// Maps the combo text to a band offset in screen units, 100 per grid line. Only the exact
        /// strings listed match. Any other text, including the empty text of a cleared combo, gives
        /// 0.
        /// </summary>
        private int getOffset(string temp_offset)
        {
            switch (temp_offset)
            {
                case "Keinen":
                    return 0;

                case "Linie 1":
                    return 100;

                case "Linie 2":
                    return 200;

                case "Linie 3":
                    return 300;

                case "Linie 4":
                    return 400;

                case "Linie 5":
                    return 500;

                case "Linie 6":
                    return 600;

                case "Linie 7":
                    return 700;

                case "Linie 8":
                    return 800;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Closing the window disposes the form, which also stops the refresh timer.
        /// </summary>
        private void TraceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The timer is disposed only on the managed path. base.Dispose runs last so the controls
        /// go after the timer stops.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) RefreshTimer.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. It wires the GL control's Paint, MouseDown, MouseUp,
        /// MouseWheel and MouseDoubleClick to the handlers above, LoadTrace's Click to the file
        /// dialog, and FormClosing to Dispose. Every combo is a DropDownList, so its text is always
        /// one of the added items or empty. The window is a fixed tool window without a maximize
        /// box, so the user cannot resize it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadTraceForm));
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.HoeheY6 = new System.Windows.Forms.Label();
            this.HoeheY5 = new System.Windows.Forms.Label();
            this.HoeheY4 = new System.Windows.Forms.Label();
            this.HoeheY3 = new System.Windows.Forms.Label();
            this.HoeheY2 = new System.Windows.Forms.Label();
            this.HoeheY1 = new System.Windows.Forms.Label();
            this.Zeit15 = new System.Windows.Forms.Label();
            this.Zeit14 = new System.Windows.Forms.Label();
            this.Zeit13 = new System.Windows.Forms.Label();
            this.Zeit12 = new System.Windows.Forms.Label();
            this.Zeit11 = new System.Windows.Forms.Label();
            this.Zeit10 = new System.Windows.Forms.Label();
            this.Zeit9 = new System.Windows.Forms.Label();
            this.Zeit8 = new System.Windows.Forms.Label();
            this.Zeit7 = new System.Windows.Forms.Label();
            this.Zeit6 = new System.Windows.Forms.Label();
            this.Zeit5 = new System.Windows.Forms.Label();
            this.Zeit4 = new System.Windows.Forms.Label();
            this.Zeit3 = new System.Windows.Forms.Label();
            this.Zeit2 = new System.Windows.Forms.Label();
            this.Zeit1 = new System.Windows.Forms.Label();
            this.Zeit16 = new System.Windows.Forms.Label();
            this.Zeit17 = new System.Windows.Forms.Label();
            this.Zeit18 = new System.Windows.Forms.Label();
            this.HoeheY7 = new System.Windows.Forms.Label();
            this.HoeheY8 = new System.Windows.Forms.Label();
            this.HoeheY9 = new System.Windows.Forms.Label();
            this.Zeit19 = new System.Windows.Forms.Label();
            this.viewTrace8 = new System.Windows.Forms.CheckBox();
            this.viewTrace7 = new System.Windows.Forms.CheckBox();
            this.viewTrace4 = new System.Windows.Forms.CheckBox();
            this.viewTrace3 = new System.Windows.Forms.CheckBox();
            this.viewTrace6 = new System.Windows.Forms.CheckBox();
            this.viewTrace5 = new System.Windows.Forms.CheckBox();
            this.viewTrace2 = new System.Windows.Forms.CheckBox();
            this.viewTrace1 = new System.Windows.Forms.CheckBox();
            this.t1Value = new System.Windows.Forms.TextBox();
            this.t2Value = new System.Windows.Forms.TextBox();
            this.t3Value = new System.Windows.Forms.TextBox();
            this.t4Value = new System.Windows.Forms.TextBox();
            this.t5Value = new System.Windows.Forms.TextBox();
            this.t6Value = new System.Windows.Forms.TextBox();
            this.t7Value = new System.Windows.Forms.TextBox();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.t8Value = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.viewMousewheel4 = new System.Windows.Forms.RadioButton();
            this.viewMousewheel3 = new System.Windows.Forms.RadioButton();
            this.viewMousewheel1 = new System.Windows.Forms.RadioButton();
            this.viewMousewheel2 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.viewGrid = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.simpleOpenGlControl3 = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.LoadTrace = new System.Windows.Forms.Button();
            this.groupBox13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Name = "comboBox9";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Name = "comboBox10";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Name = "comboBox11";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox12, "comboBox12");
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Name = "comboBox12";
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox14, "comboBox14");
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Name = "comboBox14";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox15, "comboBox15");
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Name = "comboBox15";
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox16, "comboBox16");
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Name = "comboBox16";
            // 
            // textBox7
            // 
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.Control;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            // 
            // textBox9
            // 
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            // 
            // HoeheY6
            // 
            resources.ApplyResources(this.HoeheY6, "HoeheY6");
            this.HoeheY6.Name = "HoeheY6";
            // 
            // HoeheY5
            // 
            resources.ApplyResources(this.HoeheY5, "HoeheY5");
            this.HoeheY5.Name = "HoeheY5";
            // 
            // HoeheY4
            // 
            resources.ApplyResources(this.HoeheY4, "HoeheY4");
            this.HoeheY4.Name = "HoeheY4";
            // 
            // HoeheY3
            // 
            resources.ApplyResources(this.HoeheY3, "HoeheY3");
            this.HoeheY3.Name = "HoeheY3";
            // 
            // HoeheY2
            // 
            resources.ApplyResources(this.HoeheY2, "HoeheY2");
            this.HoeheY2.Name = "HoeheY2";
            // 
            // HoeheY1
            // 
            resources.ApplyResources(this.HoeheY1, "HoeheY1");
            this.HoeheY1.Name = "HoeheY1";
            // 
            // Zeit15
            // 
            resources.ApplyResources(this.Zeit15, "Zeit15");
            this.Zeit15.Name = "Zeit15";
            // 
            // Zeit14
            // 
            resources.ApplyResources(this.Zeit14, "Zeit14");
            this.Zeit14.Name = "Zeit14";
            // 
            // Zeit13
            // 
            resources.ApplyResources(this.Zeit13, "Zeit13");
            this.Zeit13.Name = "Zeit13";
            // 
            // Zeit12
            // 
            resources.ApplyResources(this.Zeit12, "Zeit12");
            this.Zeit12.Name = "Zeit12";
            // 
            // Zeit11
            // 
            resources.ApplyResources(this.Zeit11, "Zeit11");
            this.Zeit11.Name = "Zeit11";
            // 
            // Zeit10
            // 
            resources.ApplyResources(this.Zeit10, "Zeit10");
            this.Zeit10.Name = "Zeit10";
            // 
            // Zeit9
            // 
            resources.ApplyResources(this.Zeit9, "Zeit9");
            this.Zeit9.Name = "Zeit9";
            // 
            // Zeit8
            // 
            resources.ApplyResources(this.Zeit8, "Zeit8");
            this.Zeit8.Name = "Zeit8";
            // 
            // Zeit7
            // 
            resources.ApplyResources(this.Zeit7, "Zeit7");
            this.Zeit7.Name = "Zeit7";
            // 
            // Zeit6
            // 
            resources.ApplyResources(this.Zeit6, "Zeit6");
            this.Zeit6.Name = "Zeit6";
            // 
            // Zeit5
            // 
            resources.ApplyResources(this.Zeit5, "Zeit5");
            this.Zeit5.Name = "Zeit5";
            // 
            // Zeit4
            // 
            resources.ApplyResources(this.Zeit4, "Zeit4");
            this.Zeit4.Name = "Zeit4";
            // 
            // Zeit3
            // 
            resources.ApplyResources(this.Zeit3, "Zeit3");
            this.Zeit3.Name = "Zeit3";
            // 
            // Zeit2
            // 
            resources.ApplyResources(this.Zeit2, "Zeit2");
            this.Zeit2.Name = "Zeit2";
            // 
            // Zeit1
            // 
            resources.ApplyResources(this.Zeit1, "Zeit1");
            this.Zeit1.Name = "Zeit1";
            // 
            // Zeit16
            // 
            resources.ApplyResources(this.Zeit16, "Zeit16");
            this.Zeit16.Name = "Zeit16";
            // 
            // Zeit17
            // 
            resources.ApplyResources(this.Zeit17, "Zeit17");
            this.Zeit17.Name = "Zeit17";
            // 
            // Zeit18
            // 
            resources.ApplyResources(this.Zeit18, "Zeit18");
            this.Zeit18.Name = "Zeit18";
            // 
            // HoeheY7
            // 
            resources.ApplyResources(this.HoeheY7, "HoeheY7");
            this.HoeheY7.Name = "HoeheY7";
            // 
            // HoeheY8
            // 
            resources.ApplyResources(this.HoeheY8, "HoeheY8");
            this.HoeheY8.Name = "HoeheY8";
            // 
            // HoeheY9
            // 
            resources.ApplyResources(this.HoeheY9, "HoeheY9");
            this.HoeheY9.Name = "HoeheY9";
            // 
            // Zeit19
            // 
            resources.ApplyResources(this.Zeit19, "Zeit19");
            this.Zeit19.Name = "Zeit19";
            // 
            // viewTrace8
            // 
            resources.ApplyResources(this.viewTrace8, "viewTrace8");
            this.viewTrace8.ForeColor = System.Drawing.Color.Purple;
            this.viewTrace8.Name = "viewTrace8";
            this.viewTrace8.UseVisualStyleBackColor = true;
            // 
            // viewTrace7
            // 
            resources.ApplyResources(this.viewTrace7, "viewTrace7");
            this.viewTrace7.ForeColor = System.Drawing.Color.Aqua;
            this.viewTrace7.Name = "viewTrace7";
            this.viewTrace7.UseVisualStyleBackColor = true;
            // 
            // viewTrace4
            // 
            resources.ApplyResources(this.viewTrace4, "viewTrace4");
            this.viewTrace4.ForeColor = System.Drawing.Color.Fuchsia;
            this.viewTrace4.Name = "viewTrace4";
            this.viewTrace4.UseVisualStyleBackColor = true;
            // 
            // viewTrace3
            // 
            resources.ApplyResources(this.viewTrace3, "viewTrace3");
            this.viewTrace3.ForeColor = System.Drawing.Color.DarkOrange;
            this.viewTrace3.Name = "viewTrace3";
            this.viewTrace3.UseVisualStyleBackColor = true;
            // 
            // viewTrace6
            // 
            resources.ApplyResources(this.viewTrace6, "viewTrace6");
            this.viewTrace6.ForeColor = System.Drawing.Color.Green;
            this.viewTrace6.Name = "viewTrace6";
            this.viewTrace6.UseVisualStyleBackColor = true;
            // 
            // viewTrace5
            // 
            resources.ApplyResources(this.viewTrace5, "viewTrace5");
            this.viewTrace5.ForeColor = System.Drawing.Color.Blue;
            this.viewTrace5.Name = "viewTrace5";
            this.viewTrace5.UseVisualStyleBackColor = true;
            // 
            // viewTrace2
            // 
            resources.ApplyResources(this.viewTrace2, "viewTrace2");
            this.viewTrace2.ForeColor = System.Drawing.Color.Red;
            this.viewTrace2.Name = "viewTrace2";
            this.viewTrace2.UseVisualStyleBackColor = true;
            // 
            // viewTrace1
            // 
            resources.ApplyResources(this.viewTrace1, "viewTrace1");
            this.viewTrace1.ForeColor = System.Drawing.Color.Lime;
            this.viewTrace1.Name = "viewTrace1";
            this.viewTrace1.UseVisualStyleBackColor = true;
            // 
            // t1Value
            // 
            resources.ApplyResources(this.t1Value, "t1Value");
            this.t1Value.Name = "t1Value";
            this.t1Value.ReadOnly = true;
            // 
            // t2Value
            // 
            resources.ApplyResources(this.t2Value, "t2Value");
            this.t2Value.Name = "t2Value";
            this.t2Value.ReadOnly = true;
            // 
            // t3Value
            // 
            resources.ApplyResources(this.t3Value, "t3Value");
            this.t3Value.Name = "t3Value";
            this.t3Value.ReadOnly = true;
            // 
            // t4Value
            // 
            resources.ApplyResources(this.t4Value, "t4Value");
            this.t4Value.Name = "t4Value";
            this.t4Value.ReadOnly = true;
            // 
            // t5Value
            // 
            resources.ApplyResources(this.t5Value, "t5Value");
            this.t5Value.Name = "t5Value";
            this.t5Value.ReadOnly = true;
            // 
            // t6Value
            // 
            resources.ApplyResources(this.t6Value, "t6Value");
            this.t6Value.Name = "t6Value";
            this.t6Value.ReadOnly = true;
            // 
            // t7Value
            // 
            resources.ApplyResources(this.t7Value, "t7Value");
            this.t7Value.Name = "t7Value";
            this.t7Value.ReadOnly = true;
            // 
            // splitter3
            // 
            resources.ApplyResources(this.splitter3, "splitter3");
            this.splitter3.Name = "splitter3";
            this.splitter3.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.viewTrace1);
            this.groupBox13.Controls.Add(this.comboBox9);
            this.groupBox13.Controls.Add(this.viewTrace3);
            this.groupBox13.Controls.Add(this.comboBox10);
            this.groupBox13.Controls.Add(this.comboBox11);
            this.groupBox13.Controls.Add(this.comboBox12);
            this.groupBox13.Controls.Add(this.comboBox13);
            this.groupBox13.Controls.Add(this.comboBox14);
            this.groupBox13.Controls.Add(this.comboBox15);
            this.groupBox13.Controls.Add(this.comboBox16);
            this.groupBox13.Controls.Add(this.viewTrace4);
            this.groupBox13.Controls.Add(this.viewTrace7);
            this.groupBox13.Controls.Add(this.viewTrace8);
            this.groupBox13.Controls.Add(this.t8Value);
            this.groupBox13.Controls.Add(this.viewTrace2);
            this.groupBox13.Controls.Add(this.t7Value);
            this.groupBox13.Controls.Add(this.viewTrace5);
            this.groupBox13.Controls.Add(this.t6Value);
            this.groupBox13.Controls.Add(this.viewTrace6);
            this.groupBox13.Controls.Add(this.t5Value);
            this.groupBox13.Controls.Add(this.t1Value);
            this.groupBox13.Controls.Add(this.t4Value);
            this.groupBox13.Controls.Add(this.t2Value);
            this.groupBox13.Controls.Add(this.t3Value);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox13, "comboBox13");
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Name = "comboBox13";
            // 
            // t8Value
            // 
            resources.ApplyResources(this.t8Value, "t8Value");
            this.t8Value.Name = "t8Value";
            this.t8Value.ReadOnly = true;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.viewMousewheel4);
            this.panel12.Controls.Add(this.viewMousewheel3);
            this.panel12.Controls.Add(this.viewMousewheel1);
            this.panel12.Controls.Add(this.viewMousewheel2);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // viewMousewheel4
            // 
            resources.ApplyResources(this.viewMousewheel4, "viewMousewheel4");
            this.viewMousewheel4.Checked = true;
            this.viewMousewheel4.Name = "viewMousewheel4";
            this.viewMousewheel4.TabStop = true;
            this.viewMousewheel4.UseVisualStyleBackColor = true;
            // 
            // viewMousewheel3
            // 
            resources.ApplyResources(this.viewMousewheel3, "viewMousewheel3");
            this.viewMousewheel3.Name = "viewMousewheel3";
            this.viewMousewheel3.UseVisualStyleBackColor = true;
            // 
            // viewMousewheel1
            // 
            resources.ApplyResources(this.viewMousewheel1, "viewMousewheel1");
            this.viewMousewheel1.Name = "viewMousewheel1";
            this.viewMousewheel1.UseVisualStyleBackColor = true;
            // 
            // viewMousewheel2
            // 
            resources.ApplyResources(this.viewMousewheel2, "viewMousewheel2");
            this.viewMousewheel2.Name = "viewMousewheel2";
            this.viewMousewheel2.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.panel12);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.viewGrid);
            this.groupBox15.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // viewGrid
            // 
            resources.ApplyResources(this.viewGrid, "viewGrid");
            this.viewGrid.Name = "viewGrid";
            this.viewGrid.UseVisualStyleBackColor = true;
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // simpleOpenGlControl3
            // 
            this.simpleOpenGlControl3.AccumBits = ((byte)(0));
            this.simpleOpenGlControl3.AutoCheckErrors = false;
            this.simpleOpenGlControl3.AutoFinish = false;
            this.simpleOpenGlControl3.AutoMakeCurrent = true;
            resources.ApplyResources(this.simpleOpenGlControl3, "simpleOpenGlControl3");
            this.simpleOpenGlControl3.AutoSwapBuffers = true;
            this.simpleOpenGlControl3.BackColor = System.Drawing.Color.LightGray;
            this.simpleOpenGlControl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.simpleOpenGlControl3.ColorBits = ((byte)(32));
            this.simpleOpenGlControl3.Cursor = System.Windows.Forms.Cursors.Cross;
            this.simpleOpenGlControl3.DepthBits = ((byte)(1));
            this.simpleOpenGlControl3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.simpleOpenGlControl3.Name = "simpleOpenGlControl3";
            this.simpleOpenGlControl3.StencilBits = ((byte)(0));
            this.simpleOpenGlControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.openGlpaint);
            this.simpleOpenGlControl3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.taoGlC_MouseDoubleClick);
            this.simpleOpenGlControl3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.taoGlC_MouseDown);
            this.simpleOpenGlControl3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.taoGlC_MouseUp);
            this.simpleOpenGlControl3.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.taoGlC_MouseWheel);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.LoadTrace);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // LoadTrace
            // 
            resources.ApplyResources(this.LoadTrace, "LoadTrace");
            this.LoadTrace.Name = "LoadTrace";
            this.LoadTrace.UseVisualStyleBackColor = true;
            this.LoadTrace.Click += new System.EventHandler(this.LoadTrace_Click_1);
            // 
            // LoadTraceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.Zeit19);
            this.Controls.Add(this.HoeheY9);
            this.Controls.Add(this.HoeheY8);
            this.Controls.Add(this.HoeheY7);
            this.Controls.Add(this.Zeit18);
            this.Controls.Add(this.Zeit17);
            this.Controls.Add(this.Zeit16);
            this.Controls.Add(this.Zeit15);
            this.Controls.Add(this.Zeit14);
            this.Controls.Add(this.Zeit13);
            this.Controls.Add(this.Zeit12);
            this.Controls.Add(this.Zeit11);
            this.Controls.Add(this.Zeit10);
            this.Controls.Add(this.Zeit9);
            this.Controls.Add(this.Zeit8);
            this.Controls.Add(this.Zeit7);
            this.Controls.Add(this.Zeit6);
            this.Controls.Add(this.Zeit5);
            this.Controls.Add(this.Zeit4);
            this.Controls.Add(this.Zeit3);
            this.Controls.Add(this.Zeit2);
            this.Controls.Add(this.Zeit1);
            this.Controls.Add(this.HoeheY6);
            this.Controls.Add(this.HoeheY5);
            this.Controls.Add(this.HoeheY4);
            this.Controls.Add(this.HoeheY3);
            this.Controls.Add(this.HoeheY2);
            this.Controls.Add(this.HoeheY1);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.simpleOpenGlControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LoadTraceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TraceForm_FormClosing);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
