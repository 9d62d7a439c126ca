/*
 * Shows a live circular diagram of a rotary valve machine in an OpenGL control and records its
 * state to CSV. A 40 ms timer pulls the current machine snapshot from the parent form, appends a
 * record while recording is on, and repaints. The paint handler calls renderFiller, which draws
 * the valve rings, station numbers, status circles and optional markers with the gl_ helpers,
 * using ring radii that passeGrafikAn computes once in the constructor. Pan offset and zoom are
 * shared fields written by the mouse handlers, one of them on a background thread, and read on
 * every paint. Closing stops the timer and hands mode 1 back to the parent.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using App;

using Tao.OpenGl;
using Tao.Platform.Windows;
using Tao.Platform;
using ISE;

namespace DordaRio
{
    public partial class CircleDiagramForm : Form
    {
        /// <summary>
        /// Owner form: supplies the machine snapshot, the connection, the save path and the debug
        /// flag, and receives mode switches through changeMode.
        /// </summary>
        private main parentForm;
        /// <summary>
        /// Replaced with a fresh snapshot on every timer tick while connected; every drawing and
        /// saving step reads it.
        /// </summary>
        private s_machine machine;

        /// <summary>
        /// True while a trace is being recorded; set and cleared by button2_Click, and also cleared
        /// by the timer when ServiceToolMode changes.
        /// </summary>
        private bool record_start;
        /// <summary>
        /// Target of the last screenshot or trace save; an empty string, as a cancelled dialog
        /// leaves it, means nothing is written.
        /// </summary>
        private string record_path;
        /// <summary>
        /// Service tool mode seen on the previous tick, compared with the current one so that a
        /// mode change ends a recording.
        /// </summary>
        private int ServiceToolModeOld;
        /// <summary>
        /// One CSV line under construction in saveRecord.
        /// </summary>
        private string SaveContent;

        /// <summary>
        /// Pan offset in GL units, added to every drawing centre and also applied as a translation
        /// in openGlpaint. It is a struct field, so glmousemove writes X and Y in place from its
        /// own thread; a double-click resets it to 0,0.
        /// </summary>
        private System.Drawing.PointF GlOffSet = new System.Drawing.PointF { X = 0.0f, Y = 0.0f };
        /// <summary>
        /// Volatile because glmousemove polls it on a background thread; MouseUp sets it true,
        /// which ends that thread's loop.
        /// </summary>
        private volatile bool viewMouse = false;
        /// <summary>
        /// Zoom applied around each paint; the wheel changes it by a factor of 0.9 and a
        /// double-click restores 2.0.
        /// </summary>
        private float viewGlScale = 1.0f;

        /// <summary>
        /// Stays null if loading the font fails in the constructor, and gl_DrawString then draws no
        /// text.
        /// </summary>
        ISE.FTFontGL bmpft;
        /// <summary>
        /// Default text height used when gl_DrawString gets a PixelSize of 0; set to 24 together
        /// with the font, and the big size to 24 × 1.2 = 28.8.
        /// </summary>
        private float bmpft_std_size;
        private float bmpft_big_size;

        /// <summary>Innere Radien der Kreisdiagramm-Pies</summary>
        private float[] inRads;
        /// <summary>Äußere Radien der Kreisdiagramm-Pies</summary>
        private float[] outRads;

        /// <summary>
        /// Linear band boundaries filled by passeGrafikAn alongside the radii; with InnerRad 400
        /// and OuterRad -30 the first band starts at -(400 / 2) + 30 = -170.
        /// </summary>
        private float[] inHöhe;
        private float[] outHöhe;

        /// <summary>
        /// Length of the start line drawn from the centre: 300 × 1.2 = 360, just past the outermost
        /// ring radius of 300.
        /// </summary>
        private float rect_mark;

        /// <summary>
        /// Computed in passeGrafikAn: 400 / 2 + 60 + 30 = 290 for the upper value and -(400 / 2 +
        /// 60) + 30 = -230 for the lower.
        /// </summary>
        private float markenY_unten;
        private float markenY_oben;

        /// <summary>
        /// Ring palette in 0..1 RGB: index 0 is black for the outline circles, and ring k (0-based)
        /// is filled with bss[k + 1], which matches the legend colours given to V1 to V6.
        /// </summary>
        private float[][] bss;
        /// <summary>Hintergrundfarbe [Schwarz]</summary>
        private float[] bs_dflt;
        /// <summary>Rot</summary>
        private float[] bs_red;
        /// <summary>Grün</summary>
        private float[] bs_green;
        /// <summary>Weiß</summary>
        private float[] bs_white;
        /// <summary>Gelb</summary>
        private float[] bs_yellow;
        /// <summary>Orange</summary>
        private float[] bs_orange;
        /// <summary>Beige</summary>
        private float[] bs_beige;
        /// <summary>Cyan</summary>
        private float[] bs_blue;
        /// <summary>Pink</summary>
        private float[] bs_pink;
        /// <summary>Schwarz</summary>
        private float[] bs_black;
        /// <summary>
        /// Multiply degrees by this to get radians for Math.Sin, Math.Cos and Math.Tan.
        /// </summary>
        private const float degrad = (float)Math.PI / 180;

        /// <summary>
        /// Angle of one station: 360 / NoValves, for example 15° with 24 stations.
        /// </summary>
        private float FlaschenWinkel;
        /// <summary>
        /// Added to NoValvesEach in passeGrafikAn, giving one ring beyond the valve rings; that
        /// extra ring, at index NoValvesEach, holds the status pies and lies just inside the
        /// station numbers.
        /// </summary>
        private int isIDM = 1;

        /// <summary>
        /// Client size from the last sizing; the Resize handler divides these by the new size to
        /// rescale the modelview matrix and then stores the new size.
        /// </summary>
        float x1;
        float y1;
        /// <summary>
        /// Milliseconds between the last two paints, measured by stopWatchFPS; drives the smooth
        /// rotation in renderFiller.
        /// </summary>
        float currentTime;
        /// <summary>
        /// Rotation in degrees added to every angle in renderFiller while radioButton6 is checked,
        /// otherwise 0.
        /// </summary>
        float actAngle = 0.0f;
        /// <summary>
        /// Per-frame increase of actAngle; it keeps its last value when CurrentSpeed is not
        /// positive.
        /// </summary>
        float tempAngle = 0.0f;
        /// <summary>
        /// ClockCounter from the previous frame, used to spot the wrap from the last station back
        /// to 0.
        /// </summary>
        int tempClockCounter = 0;

        /// <summary>
        /// Parsed marker lines, each {name, station, ms} as strings, or null when the marker text
        /// is empty; entries named "Null" are skipped when drawing.
        /// </summary>
        string[][] marker;
        /// <summary>
        /// Raw pieces of each marker line after splitting on '=' and ':'.
        /// </summary>
        string[][] tempMarker;

        /// <summary>
        /// True while the screenshot save dialog is open; the timer then skips repainting the GL
        /// control.
        /// </summary>
        private bool SavingDiaglog = false;

        public CircleDiagramForm(main Parent)
        {
            // Creates the controls used below, so it has to run first.
            InitializeComponent();

            parentForm = Parent;

            // 40 ms gives at most 25 timer ticks, and so at most 25 repaints, per second.
            RefreshTimer.Interval = 40;
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();

            // Creates the rendering context; the Gl calls after it act on that context, so it must
            // come first.
            simpleOpenGlControl1.InitializeContexts();
            Gl.glEnable(Gl.GL_LINE_SMOOTH);
            Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POINT_SMOOTH);
            Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POLYGON_SMOOTH);
            Gl.glHint(Gl.GL_POLYGON_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);

            // Remembered so the Resize handler can later undo the scale set below.
            x1 = simpleOpenGlControl1.ClientSize.Width;
            y1 = simpleOpenGlControl1.ClientSize.Height;

            // Scaling by 1 / width and 1 / height makes one unit half a pixel under the default
            // -1..1 view, so with viewGlScale 2.0 one unit is one pixel; the zero z scale flattens
            // everything into the plane.
            Gl.glScalef(1.0f / x1, 1.0f / y1, 0);

            viewGlScale = 2.0f;

            // The station counts are needed before the arrays below can be sized.
            machine = parentForm.getMachine();

            // Replaced by passeGrafikAn with NoValvesEach + isIDM entries before any drawing.
            inRads = new float[machine.NoValvesEach];
            outRads = new float[machine.NoValvesEach];
            FlaschenWinkel = 360.0f / machine.NoValves;

            // radioButton3 starts checked, and the marker controls are only enabled with the other
            // three view buttons.
            groupBox4.Enabled = false;

            button2.Text = Resource.record1;

            // Fills the preset list, then computes the ring radii that renderFiller indexes.
            this.loadConfigurations();
            this.passeGrafikAn();

            // The assignment below replaces this array at once.
            bss = new float[10][];

            // Dividing the byte channels by 255 gives the 0..1 floats that glColor3f expects.
            bss = new float[][]{new float[]{Color.Black.R/255.0f, Color.Black.G/255.0f, Color.Black.B/255.0f},   //0
                                new float[]{Color.Blue.R/255.0f, Color.Blue.G/255.0f, Color.Blue.B/255.0f},
                                new float[]{Color.Red.R/255.0f, Color.Red.G/255.0f, Color.Red.B/255.0f},
                                new float[]{Color.Yellow.R/255.0f, Color.Yellow.G/255.0f, Color.Yellow.B/255.0f},
                                new float[]{Color.Green.R/255.0f, Color.Green.G/255.0f, Color.Green.B/255.0f},
                                new float[]{Color.Brown.R/255.0f, Color.Brown.G/255.0f, Color.Brown.B/255.0f},
                                new float[]{Color.Cyan.R/255.0f, Color.Cyan.G/255.0f, Color.Cyan.B/255.0f},
                                new float[]{Color.Goldenrod.R/255.0f, Color.Goldenrod.G/255.0f, Color.Goldenrod.B/255.0f},
                                new float[]{Color.Orange.R/255.0f, Color.Orange.G/255.0f, Color.Orange.B/255.0f},
                                new float[]{Color.DarkGreen.R/255.0f, Color.DarkGreen.G/255.0f, Color.DarkGreen.B/255.0f}};

            bs_red = new float[] { Color.Red.R / 255.0f, Color.Red.G / 255.0f, Color.Red.B / 255.0f };
            // A fixed green rather than the channels of Color.Green.
            bs_green = new float[] { 0.4f, 1.0f, 0.2f };
            bs_white = new float[] { Color.White.R / 255.0f, Color.White.G / 255.0f, Color.White.B / 255.0f };
            bs_yellow = new float[] { Color.Yellow.R / 255.0f, Color.Yellow.G / 255.0f, Color.Yellow.B / 255.0f };
            bs_orange = new float[] { Color.Orange.R / 255.0f, Color.Orange.G / 255.0f, Color.Orange.B / 255.0f };
            bs_beige = new float[] { Color.Beige.R / 255.0f, Color.Beige.G / 255.0f, Color.Beige.B / 255.0f };
            bs_blue = new float[] { Color.Blue.R / 255.0f, Color.Blue.G / 255.0f, Color.Blue.B / 255.0f };
            bs_pink = new float[] { Color.Pink.R / 255.0f, Color.Pink.G / 255.0f, Color.Pink.B / 255.0f };
            bs_black = new float[] { Color.Black.R / 255.0f, Color.Black.G / 255.0f, Color.Black.B / 255.0f };
            // Background colour of standard controls, in the same 0..1 form.
            bs_dflt = new float[] { Control.DefaultBackColor.R / 255.0f, Control.DefaultBackColor.G / 255.0f, Control.DefaultBackColor.B / 255.0f };

            // Labels past NoValvesEach keep this empty text.
            V1.Text = "";
            V2.Text = "";
            V3.Text = "";
            V4.Text = "";
            V5.Text = "";
            V6.Text = "";

            //Automatische Ventilbezeichnungen in der Legende bei 'Trace'
            V1.ForeColor = Color.Blue;
            V2.ForeColor = Color.Red;
            V3.ForeColor = Color.Gold;
            V4.ForeColor = Color.Green;
            V5.ForeColor = Color.Brown;
            V6.ForeColor = Color.Cyan;

            // Legend entry for valve 1, tagged [DV] for a double valve and [INV] for an inverted
            // one; index 0 is read without a check, so at least one valve per station is expected.
            V1.Text = Resource.circle1 + "1: " + machine.Valve_Name[0].ToString();
            if (machine.Valve_IsDouble[0]) V1.Text = V1.Text + " [DV]";
            if (machine.Valve_IsInverted[0]) V1.Text = V1.Text + " [INV]";

            // Each further label is filled only when the station has that many valves; at most six
            // are shown.
            if (machine.NoValvesEach > 1)
            {
                V2.Text = Resource.circle1 + "2: " + machine.Valve_Name[1].ToString();
                if (machine.Valve_IsDouble[1]) V2.Text = V2.Text + " [DV]";
                if (machine.Valve_IsInverted[1]) V2.Text = V2.Text + " [INV]";
            }

            if (machine.NoValvesEach > 2)
            {
                V3.Text = Resource.circle1 + "3: " + machine.Valve_Name[2].ToString();
                if (machine.Valve_IsDouble[2]) V3.Text = V3.Text + " [DV]";
                if (machine.Valve_IsInverted[2]) V3.Text = V3.Text + " [INV]";
            }

            if (machine.NoValvesEach > 3)
            {
                V4.Text = Resource.circle1 + "4: " + machine.Valve_Name[3].ToString();
                if (machine.Valve_IsDouble[3]) V4.Text = V4.Text + " [DV]";
                if (machine.Valve_IsInverted[3]) V4.Text = V4.Text + " [INV]";
            }

            if (machine.NoValvesEach > 4)
            {
                V5.Text = Resource.circle1 + "5: " + machine.Valve_Name[4].ToString();
                if (machine.Valve_IsDouble[4]) V5.Text = V5.Text + " [DV]";
                if (machine.Valve_IsInverted[4]) V5.Text = V5.Text + " [INV]";
            }

            if (machine.NoValvesEach > 5)
            {
                V6.Text = Resource.circle1 + "6: " + machine.Valve_Name[5].ToString();
                if (machine.Valve_IsDouble[5]) V6.Text = V6.Text + " [DV]";
                if (machine.Valve_IsInverted[5]) V6.Text = V6.Text + " [INV]";
            }     

            int face_id;
            // Any failure while loading or preparing the font leaves bmpft null, so the diagram is
            // drawn without text; the exception is shown only in debug mode.
            try
            {
                // The font is read from a fixed system path.
                bmpft = new ISE.FTFontGL(@"C:\WINDOWS\FONTS\VERDANA.TTF", out face_id);
                bmpft.ftRenderToTexture(96);
                bmpft.FT_ALIGN = FTFontAlign.FT_ALIGN_CENTERED;

                bmpft.ftPreload("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz" +
                    "01234567890`~!@#$%^°&*()-=_+[];',./{}|:? \\");

                bmpft_std_size = 3 * 8;
                bmpft_big_size = bmpft_std_size * 1.2f;
            }
            catch (Exception ex)
            {
                if (parentForm.getDebug()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Paint handler of the GL control. The stopwatch is restarted on every paint, so
        /// currentTime holds the interval since the previous paint, for example about 40 when
        /// paints follow the timer.
        /// </summary>
        public void openGlpaint(object sender, PaintEventArgs e)
        {
            this.stopWatchFPS.Stop();
            currentTime = this.stopWatchFPS.ElapsedMilliseconds;
            this.stopWatchFPS.Reset();
            this.stopWatchFPS.Start();

            // Nothing is drawn, not even a clear, unless there are more than 18 stations; this
            // also keeps fix_offset in renderFiller at 1740 / 38 = 45 or less.
            if (machine.NoValves > 18)
            {
                // Copied once so the undo after drawing uses the same values even if glmousemove
                // changes GlOffSet meanwhile.
                float x = GlOffSet.X;
                float y = GlOffSet.Y;

                // The matrix is not pushed, so the scale and translation are undone below in
                // reverse order to bring the modelview matrix back to its base for the next paint.
                Gl.glScalef(viewGlScale, viewGlScale, 1);
                Gl.glTranslated(x, y, 0);
                // glClearColor clamps to 0..1, so the alpha of 255 acts as 1.
                Gl.glClearColor(0.87f, 0.87f, 0.87f, 255.0f);
                Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
                
                this.renderFiller();
                
                // Reverse of the two calls above: translation first, then scale.
                Gl.glTranslated(-x, -y, 0);
                Gl.glScalef(1 / viewGlScale, 1 / viewGlScale, 1);
            }
        }

        /// <summary>
        /// Only flushes queued GL commands; it draws nothing new, so changes show on the next timer
        /// repaint.
        /// </summary>
        public void renderNow()
        {
            Gl.glFlush();
        }

        /// <summary>
        /// Draws one frame in a fixed order: status pies from Version 231, valve rings from outer
        /// to inner with the out-of-time marks, then per station the number, status circles, error
        /// digit and mode 2 extras, then outline circles, spokes and the start line, and last the
        /// markers. Later items cover earlier ones.
        /// </summary>
        public void renderFiller()
        {
            // Station shift applied to the angles: with radioButton4 or radioButton5 the rings
            // step round by ClockCounter + 1, and only with radioButton5 do the numbers and labels
            // follow through varStartKranz2.
            int varStartKranz1 = 0;
            int varStartKranz2 = 0;

            if (radioButton4.Checked || radioButton5.Checked) varStartKranz1 = machine.ClockCounter + 1;
            if (radioButton5.Checked) varStartKranz2 = machine.ClockCounter + 1;

            // radioButton6 turns the whole diagram smoothly by actAngle between clock steps.
            if (radioButton6.Checked)
            {
                // When the counter wraps from the last station back to 0, the rotation restarts at
                // 0.
                if (machine.ClockCounter == 0 & tempClockCounter == (machine.NoValves - 1)) actAngle = 0.0f;

                // Degrees per frame: 360 × currentTime / (NoValves × CurrentSpeed), for example
                // 360 × 40 / (24 × 100) = 6.
                if (machine.CurrentSpeed > 0)
                    tempAngle = Convert.ToSingle((360.0f * currentTime) / (machine.NoValves * machine.CurrentSpeed));
                actAngle += tempAngle;
                tempClockCounter = machine.ClockCounter;
            }
            else
            {
                // All other view buttons draw without rotation.
                actAngle = 0.0f;
                tempAngle = 0.0f;
            }

            int fix_offset = 0;

            // Integer division, so with 24 stations 1740 / 48 = 36; this value serves as circle
            // radius, text height and band width for the station numbers.
            fix_offset = 1740 / (machine.NoValves * 2);

            // Status pies are drawn only from machine Version 231. Status2 fills the whole spoke
            // in white, from the inner radius to the outer edge of the number band; Status1 fills
            // the outer band in (0.5, 1, 1) for its own slot and, up to outRads[NoValvesEach]
            // only, for the slot computed with i + 1.
            if (machine.Version >= 231)
            {
                for (int i = 0; i < machine.NoValves; i++)
                {
                    if (machine.Valve_Status2[i])
                        this.gl_DrawFilledPie(1.0f, 1.0f, 1.0f, GlOffSet, inRads[0], outRads[machine.NoValvesEach] + 2 * fix_offset, 90.0f - (FlaschenWinkel * (i - varStartKranz1) - actAngle), -FlaschenWinkel);

                    if (machine.Valve_Status1[i])
                    {
                        this.gl_DrawFilledPie(0.5f, 1.0f, 1.0f, GlOffSet, inRads[machine.NoValvesEach], outRads[machine.NoValvesEach] + 2 * fix_offset, 90.0f - (FlaschenWinkel * (i - varStartKranz1) - actAngle), -FlaschenWinkel);
                        this.gl_DrawFilledPie(0.5f, 1.0f, 1.0f, GlOffSet, inRads[machine.NoValvesEach], outRads[machine.NoValvesEach], 90.0f - (FlaschenWinkel * (i - varStartKranz1 + 1) - actAngle), -FlaschenWinkel);
                    }
                }
            }

            // Rings are drawn from the outermost valve ring inwards; ring KranzCounter1 - 1 uses
            // the radii at that index and the colour bss[KranzCounter1].
            for (int KranzCounter1 = machine.NoValvesEach; KranzCounter1 > 0; KranzCounter1--)
            {
                for (int State = 0; State < machine.NoValves; State++)
                {
                    // A slot is filled when V_Stat is true for a normal valve or false for an
                    // inverted one; an inverted valve with V_Stat false is drawn as active.
                    if (!machine.Valve_IsInverted[KranzCounter1 - 1] && machine.V_Stat[State, KranzCounter1 - 1] ||
                        machine.Valve_IsInverted[KranzCounter1 - 1] && !machine.V_Stat[State, KranzCounter1 - 1])
                    {
                        // A single valve fills only its own slot.
                        if (!machine.Valve_IsDouble[KranzCounter1 - 1])
                            this.gl_DrawFilledPie(bss[KranzCounter1][0], bss[KranzCounter1][1], bss[KranzCounter1][2], GlOffSet, inRads[KranzCounter1 - 1], outRads[KranzCounter1 - 1], 90.0f - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);
                        // A double valve fills its own slot fully, and also the slot computed with
                        // State - 1 up to half a band pitch, (outRads[1] - outRads[0]) / 2, below
                        // the ring's outer radius.
                        if (machine.Valve_IsDouble[KranzCounter1 - 1])
                        {
                            this.gl_DrawFilledPie(bss[KranzCounter1][0], bss[KranzCounter1][1], bss[KranzCounter1][2], GlOffSet, inRads[KranzCounter1 - 1], outRads[KranzCounter1 - 1], 90.0f - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);
                            this.gl_DrawFilledPie(bss[KranzCounter1][0], bss[KranzCounter1][1], bss[KranzCounter1][2], GlOffSet, inRads[KranzCounter1 - 1], outRads[KranzCounter1 - 1] - (outRads[1] - outRads[0]) / 2, 90.0f - (FlaschenWinkel * (State - varStartKranz1 - 1) - actAngle), -FlaschenWinkel);
                        }
                    }

                    //Out of time Marker
                    if (checkBit2(machine.ShiftRegister[State], 7))
                        this.gl_DrawFilledPie(bs_red[0], bs_yellow[1], bs_red[0], GlOffSet, outRads[machine.NoValvesEach - 1], outRads[machine.NoValvesEach - 1] + 3 * fix_offset, 90 - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);
                }
            }

            //Ventilnummern
            for (int State = 0; State < machine.NoValves; State++)
            {
                float inRad = outRads[machine.NoValvesEach] + 2 * fix_offset;
                float outRad = outRads[machine.NoValvesEach];

                // The number band lies between outRads[NoValvesEach] and 2 × fix_offset beyond it,
                // so this middle radius is outRads[NoValvesEach] + fix_offset.
                float varRadius = (inRad - outRad) / 2 + outRad;
                // With swap, angle 0 points along +Y and grows towards +X; 180 - FlaschenWinkel ×
                // State - FlaschenWinkel / 2 lands in the middle of that station's slot.
                System.Drawing.PointF punkt1 = this.glob2cart(180 - FlaschenWinkel * (State - varStartKranz2) - FlaschenWinkel / 2 + actAngle, varRadius, true);
                // The circles and the number are drawn around the origin, so the origin is moved
                // to the station first and moved back afterwards.
                Gl.glTranslatef(punkt1.X + GlOffSet.X, punkt1.Y + GlOffSet.Y, 0.0f);

                // ServiceToolMode 3 shows register bits as two circles, one filled and one
                // outline.
                if (machine.ServiceToolMode == 3)
                {
                    //0 Ausgang etc.
                    if (checkBit2(machine.ShiftRegister[State], 0))
                    {
                        // The highest of bits 3, 2 and 1 picks red, orange or yellow, and none of
                        // them gives green; with bit 0 clear the circle is white.
                        if (checkBit2(machine.ShiftRegister[State], 3))
                            this.gl_DrawCircle(bs_red[0], bs_red[1], bs_red[2], fix_offset, 20, true);
                        else if (checkBit2(machine.ShiftRegister[State], 2))
                            this.gl_DrawCircle(bs_orange[0], bs_orange[1], bs_orange[2], fix_offset, 20, true);
                        else if (checkBit2(machine.ShiftRegister[State], 1))
                            this.gl_DrawCircle(bs_yellow[0], bs_yellow[1], bs_yellow[2], fix_offset, 20, true);
                        else
                            this.gl_DrawCircle(bs_green[0], bs_green[1], bs_green[2], fix_offset, 20, true);
                    }
                    else this.gl_DrawCircle(bs_white[0], bs_white[1], bs_white[2], fix_offset, 20, true);

                    //Cic
                    if (machine.ShiftRegister[State] > 8000)
                        this.gl_DrawCircle(bs_beige[0], bs_beige[1], bs_beige[2], fix_offset, 20, true);

                    // A register above 8000 has already covered the filled circle with beige.
                    // Outline: bits 8 and 10 together give black, 8 alone red, 10 alone blue;
                    // otherwise bit 9 draws pink and bit 11 then draws (0.4, 1, 1) over it.
                    if (checkBit2(machine.ShiftRegister[State], 8) && checkBit2(machine.ShiftRegister[State], 10))
                        this.gl_DrawCircle(bs_black[0], bs_black[1], bs_black[2], fix_offset, 20, false);
                    else
                    {
                        //Bei 'F' und 'M' Ventil-Fehlern inneren Ring des Ventilkreises entsprechend einfärben
                        if (checkBit2(machine.ShiftRegister[State], 8))//selber Fehler 9, == Fehler F
                            this.gl_DrawCircle(bs_red[0], bs_red[1], bs_red[2], fix_offset, 20, false);
                        else if (checkBit2(machine.ShiftRegister[State], 10))//selber Fehler 11, == Fehler M
                            this.gl_DrawCircle(bs_blue[0], bs_blue[1], bs_blue[2], fix_offset, 20, false);
                        else
                        {
                            if (checkBit2(machine.ShiftRegister[State], 9)) this.gl_DrawCircle(bs_pink[0], bs_pink[1], bs_pink[2], fix_offset, 20, false);
                            if (checkBit2(machine.ShiftRegister[State], 11)) this.gl_DrawCircle(bs_green[0], bs_green[1], bs_blue[2], fix_offset, 20, false);
                        }

                    }
                }

                //Ventilnummer
                this.gl_DrawString(0, 0, 0, (State + 1).ToString(), fix_offset);

                // Undoes the move to the station before the next station is drawn.
                Gl.glTranslatef(-punkt1.X - GlOffSet.X, -punkt1.Y - GlOffSet.Y, 0.0f);

                //Fehler ausgeben
                if (machine.ServiceToolMode == 3)
                {
                    // Bits 12 to 15 hold a number from 0 to 15. A register of 8193 (0x2001) gives
                    // 8192 >> 12 = 2; it also has bit 0 set with bits 1 to 3 clear, so its green
                    // filled circle was covered by beige because 8193 > 8000.
                    int FehlerNummer = machine.ShiftRegister[State] & 0b1111000000000000;
                    FehlerNummer >>= 12;
                    //De-Bitshifted Fehler > 0
                    if (FehlerNummer > 0)
                    {
                        // The error digit sits on the status ring's inner radius, at the same
                        // angle as the station number.
                        System.Drawing.PointF punkt3 = this.glob2cart(180 - FlaschenWinkel * (State - varStartKranz2) - FlaschenWinkel / 2 + actAngle, inRads[machine.NoValvesEach], true);
                        Gl.glTranslatef(punkt3.X + GlOffSet.X, punkt3.Y + GlOffSet.Y, 0.0f);

                        this.gl_DrawString(0, 0, 0, FehlerNummer.ToString(), fix_offset);

                        Gl.glTranslatef(-punkt3.X - GlOffSet.X, -punkt3.Y - GlOffSet.Y, 0.0f);
                    }
                }

                // Bei Liquid Modul 
                if (machine.ServiceToolMode == 2)
                {
                    // The flow value is drawn at radius 230, turned to match the station's angle;
                    // the rotation and translation are then undone in reverse order.
                    if (machine.IsFlowmeter)
                    {
                        punkt1 = this.glob2cart(180 - FlaschenWinkel * (State - varStartKranz2) - FlaschenWinkel / 2 + actAngle, 230.0f, true);
                        Gl.glTranslatef(punkt1.X + GlOffSet.X, punkt1.Y + GlOffSet.Y, 0.0f);
                        Gl.glRotatef((FlaschenWinkel * (State - varStartKranz2)) + 90.0f - actAngle, 0, 0, 1);
                        this.gl_DrawString(0, 0, 0, machine.CurrentFlow[State].ToString(), fix_offset);
                        Gl.glRotatef(-(FlaschenWinkel * (State - varStartKranz2)) - 90.0f + actAngle, 0, 0, 1);
                        Gl.glTranslatef(-punkt1.X - GlOffSet.X, -punkt1.Y - GlOffSet.Y, 0.0f);
                    }

                    // Probe results fill the status ring: 0 white, 1 pink, 3 red, and any other
                    // value leaves it empty.
                    if (machine.IsProbe)
                    {
                        switch (machine.CurrentFlow[State])
                        {
                            case 0:
                                this.gl_DrawFilledPie(bs_white[0], bs_white[1], bs_white[2], GlOffSet, outRads[machine.NoValvesEach - 1], outRads[machine.NoValvesEach], 90.0f - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);                                
                                break;
                            case 1:
                                this.gl_DrawFilledPie(bs_pink[0], bs_pink[1], bs_pink[2], GlOffSet, outRads[machine.NoValvesEach - 1], outRads[machine.NoValvesEach], 90.0f - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);
                                break;
                            case 3:
                                this.gl_DrawFilledPie(bs_red[0], bs_red[1], bs_red[2], GlOffSet, outRads[machine.NoValvesEach - 1], outRads[machine.NoValvesEach], 90.0f - (FlaschenWinkel * (State - varStartKranz1) - actAngle), -FlaschenWinkel);
                                break;
                            default:                                
                                break;
                        }
                        
                    }
                }
            }

            // Outlines: inner edge of the first ring, outer edge of the last valve ring, outer
            // edge of the status ring and outer edge of the number band, each with 100 segments.
            this.gl_DrawCircle2(bss[0][0], bss[0][1], bss[0][2], GlOffSet, inRads[0], 100, false);
            this.gl_DrawCircle2(bss[0][0], bss[0][1], bss[0][2], GlOffSet, outRads[machine.NoValvesEach - 1], 100, false);
            this.gl_DrawCircle2(bss[0][0], bss[0][1], bss[0][2], GlOffSet, outRads[machine.NoValvesEach], 100, false);
            this.gl_DrawCircle2(0, 0, 0, GlOffSet, outRads[machine.NoValvesEach] + 2 * fix_offset, 100, false);
            // One spoke per station boundary, from the inner radius to the status ring;
            // gl_DrawLine sets no colour, so the spokes take the black of the last circle.
            for (int i = 0; i < machine.NoValves; i++)
                this.gl_DrawLine(GlOffSet, inRads[0], outRads[machine.NoValvesEach], 90.0f + (FlaschenWinkel * i + actAngle));
            // Start line from the centre to rect_mark, at the station shifted by varStartKranz1
            // and turned by actAngle.
            this.gl_DrawLine(GlOffSet, 0, rect_mark, 90 + FlaschenWinkel * varStartKranz1 + actAngle);

            // Markers are drawn only with radioButton4, radioButton5 or radioButton6 checked.
            if (marker != null)
            {
                if (radioButton4.Checked || radioButton5.Checked || radioButton6.Checked)
                {
                    for (int i = 0; i < marker.Length; i++)
                    {
                        if (marker[i][0] != "Null")
                        {
                            // Angle from the station number: with 24 stations, station 6 gives 100
                            // + (24 - 6) × 15 = 370.
                            float markerWinkel = 100.0f + (machine.NoValves - float.Parse(marker[i][1])) * FlaschenWinkel;
                            // The first character selects the colour: '[' gives red, '(' gives
                            // blue, anything else or no name gives green.
                            switch (marker[i][0].PadRight(1).Substring(0, 1))
                            {
                                case "[":
                                    Gl.glColor3f(bs_red[0], bs_red[1], bs_red[2]);
                                    break;
                                case "(":
                                    Gl.glColor3f(bs_blue[0], bs_blue[1], bs_blue[2]);
                                    break;
                                default:
                                    Gl.glColor3f(bs_green[0], bs_green[1], bs_green[2]);
                                    break;
                            }
                            // Marker line from the centre to radius 500 in the colour chosen
                            // above.
                            gl_DrawLine(GlOffSet, 0, 500, markerWinkel);

                            int ausrichtung;
                            int z;
                            // The text is turned with the line for angles above 90 up to 270 and
                            // flipped by 180 for all others; z moves the label 3° or 1° off the
                            // line.
                            if (markerWinkel > 90 & markerWinkel <= 270)
                            {
                                ausrichtung = Convert.ToInt16(0);
                                z = -3;
                            }
                            else
                            {
                                ausrichtung = Convert.ToInt16(180);
                                z = -1;
                            }

                            // Under swap, angle markerWinkel + 90 + z points along the line moved
                            // by -z degrees, so for 370 with z = -1 the label sits 1° to one side
                            // of the line.
                            System.Drawing.PointF punkt1 = glob2cart(markerWinkel + 90 + z, 500, true);   //+90°/-1 um die Markierung vom Strich wegzudrehen
                            Gl.glTranslatef(punkt1.X + GlOffSet.X, punkt1.Y + GlOffSet.Y, 0.0f);
                            // The rotation is undone right after the text, in reverse order with
                            // the translation.
                            Gl.glRotatef(180 - markerWinkel + ausrichtung, 0, 0, 1);
                            gl_DrawString(0, 0, 0, marker[i][0], 20);
                            Gl.glRotatef(-(180 - markerWinkel + ausrichtung), 0, 0, 1);
                            Gl.glTranslatef(-punkt1.X - GlOffSet.X, -punkt1.Y - GlOffSet.Y, 0.0f);

                            // A non-zero ms value adds an orange tick at the marker and a beige
                            // tick and arc at the angle covered in that time: ms / (CurrentSpeed ×
                            // NoValves) × 360, for example 500 / (100 × 24) × 360 = 75°.
                            if (marker[i][2] != "0")
                            {
                                Gl.glColor3f(bs_orange[0], bs_orange[1], bs_orange[2]);
                                gl_DrawLine(GlOffSet, 350, 400, markerWinkel);
                                float winkelEndStopStartTime = Convert.ToSingle((Convert.ToDouble(marker[i][2]) * 0.001 / (machine.CurrentSpeed * 0.001 * machine.NoValves)) * 360);

                                Gl.glColor3f(bs_beige[0], bs_beige[1], bs_beige[2]);
                                gl_DrawLine(GlOffSet, 350, 400, markerWinkel + winkelEndStopStartTime);
                                // Arc between radii 370 and 375 in 30 segments, from the marker
                                // angle over that sweep.
                                gl_DrawFilledPie2(bs_beige[0], bs_beige[1], bs_beige[2], GlOffSet, 350 + 20, 400 - 25, markerWinkel, winkelEndStopStartTime, 30);

                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// A PixelSize of 0 selects the standard font size. The font is centred on the current
        /// origin, so the caller translates there first. Without a loaded font no text is drawn.
        /// </summary>
        public void gl_DrawString(float c1, float c2, float c3, string str, float PixelSize = 0.0f, float wrap = 0.0f)
        {
            if (bmpft == null) return;
            Gl.glColor3f(c1, c2, c3);
            if (PixelSize == 0.0f) PixelSize = bmpft_std_size;
            // Begins text output at this pixel size; wrapping below is applied only for a non-zero
            // width.
            bmpft.ftBeginFont(true, PixelSize);
            if (wrap != 0.0f) str = bmpft.ftWrapText(str, wrap);
            bmpft.ftWrite(str);
            bmpft.ftEndFont();
        }

        //Math Functions
        /// <summary> Rechnet globale Polarkoordinaten in lokale kartesische Koordinaten um.</summary>
        /// <param name="fAngle">Winkel in Grad</param>
        /// <param name="fRadius">Radius des Punktes</param>
        /// <returns>Lokaler kartesischer Punkt</returns>
        public System.Drawing.PointF glob2cart(float fAngle, float fRadius, bool swap = false)
        {
            // With swap the angle is measured from +Y towards +X: angle 90 with radius 100 gives
            // (100, 0), while without swap it gives (0, 100).
            if (swap) return new System.Drawing.PointF { X = (float)(fRadius * Math.Sin(fAngle * degrad)), Y = (float)(fRadius * (Math.Cos(fAngle * degrad))) };
            else return new System.Drawing.PointF { X = (float)(fRadius * Math.Cos(fAngle * degrad)), Y = (float)(fRadius * (Math.Sin(fAngle * degrad))) };
        }

        /// <summary>
        /// Draws a circle of Segmente edges around the current origin, filled as a triangle fan or
        /// as an outline loop. Each point is the previous one rotated by 2π / Segmente with a fixed
        /// sine and cosine, so no trig call is needed per vertex; 20 segments give 18° steps.
        /// </summary>
        public void gl_DrawCircle(float c1, float c2, float c3, float Radius, int Segmente, bool Filled = false)
        {
            float theta = 2 * (float)Math.PI / Segmente;
            float tangetial_factor = (float)Math.Sin(theta);
            float radial_factor = (float)Math.Cos(theta);
            float x = Radius;
            float y = 0;
            float tmpx;

            if (Filled) Gl.glBegin(Gl.GL_TRIANGLE_FAN);
            else Gl.glBegin(Gl.GL_LINE_LOOP);
            Gl.glColor3f(c1, c2, c3);
            for (int i = 0; i < Segmente; i++)
            {

                Gl.glVertex2f(x, y);
                tmpx = x;
                x = radial_factor * x - tangetial_factor * y;
                y = tangetial_factor * tmpx + radial_factor * y;
            }
            Gl.glEnd();
        }
        /// <summary>
        /// Same as gl_DrawCircle, but every point is offset by Center, so the caller needs no
        /// translation.
        /// </summary>
        public void gl_DrawCircle2(float c1, float c2, float c3, System.Drawing.PointF Center, float Radius, int Segmente, bool Filled = false)
        {
            float theta = 2 * (float)Math.PI / Segmente;
            float tangetial_factor = (float)Math.Sin(theta);
            float radial_factor = (float)Math.Cos(theta);
            float x = Radius;
            float y = 0;
            float tmpx;

            if (Filled) Gl.glBegin(Gl.GL_TRIANGLE_FAN);
            else Gl.glBegin(Gl.GL_LINE_LOOP);
            Gl.glColor3f(c1, c2, c3);
            for (int i = 0; i < Segmente; i++)
            {

                Gl.glVertex2f((x + Center.X), (y + Center.Y));
                tmpx = x;
                x = (radial_factor * x) - (tangetial_factor * y);
                y = (tangetial_factor * tmpx) + (radial_factor * y);
            }
            Gl.glEnd();
        }
        /// <summary>
        /// Draws a segment along angle -Start from InnerRadius to OuterRadius around Center in the
        /// current colour; a loop of just two points draws only that segment.
        /// </summary>
        public void gl_DrawLine(System.Drawing.PointF Center, float InnerRadius, float OuterRadius, float Start)
        {
            Gl.glBegin(Gl.GL_LINE_LOOP);
            {
                float tmp_x; float tmp_y;
                tmp_x = InnerRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
                tmp_y = InnerRadius * Convert.ToSingle(Math.Sin(-Start * degrad));

                Gl.glVertex2f(tmp_x + Center.X, tmp_y + Center.Y);
                tmp_x = OuterRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
                tmp_y = OuterRadius * Convert.ToSingle(Math.Sin(-Start * degrad));

                Gl.glVertex2f(tmp_x + Center.X, tmp_y + Center.Y);
            }
            Gl.glEnd();
        }

        /// <summary>
        /// Draws one wedge of a ring as a triangle strip: the inner and outer points at angle
        /// -Start, then the same two points turned by -theta. With theta = -FlaschenWinkel the
        /// wedge runs one station counterclockwise from -Start. Only two point pairs are emitted,
        /// so the outer edge is one straight chord, not an arc.
        /// </summary>
        public void gl_DrawFilledPie(float c1, float c2, float c3, System.Drawing.PointF Center, float InnerRadius, float OuterRadius, float Start, float theta)
        {
            // m is tan θ and a is cos θ, so (x + y·m)·a equals x cos θ + y sin θ and (y - x·m)·a
            // equals y cos θ - x sin θ.
            float m = (float)Math.Tan(theta * degrad);
            float a = (float)Math.Cos(theta * degrad);

            float x1 = InnerRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            float y1 = InnerRadius * Convert.ToSingle(Math.Sin(-Start * degrad));
            float x2 = OuterRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            float y2 = OuterRadius * Convert.ToSingle(Math.Sin(-Start * degrad));

            Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
            Gl.glColor3f(c1, c2, c3);
            for (int i = 0; i < 2; i++)
            {
                Gl.glVertex2f((x1 + Center.X), (y1 + Center.Y)); //output vertex
                Gl.glVertex2f((x2 + Center.X), (y2 + Center.Y)); //output vertex

                //apply the rotation matrix
                float tmp_x1;
                float tmp_y1;
                float tmp_x2;
                float tmp_y2;
                tmp_x1 = y1;
                tmp_y1 = -x1;
                tmp_x2 = y2;
                tmp_y2 = -x2;
                x1 = x1 + (tmp_x1 * m);
                y1 = y1 + (tmp_y1 * m);
                x1 = x1 * a;
                y1 = y1 * a;
                x2 = x2 + (tmp_x2 * m);
                y2 = y2 + (tmp_y2 * m);
                x2 = x2 * a;
                y2 = y2 * a;
            }
            Gl.glEnd();
        }

        /// <summary>
        /// Like gl_DrawFilledPie, but it turns by -sweep / Segmente per step and emits Segmente + 1
        /// point pairs, so the arc is made of Segmente pieces; 75° over 30 segments gives 2.5°
        /// each.
        /// </summary>
        public void gl_DrawFilledPie2(float c1, float c2, float c3, System.Drawing.PointF Center, float InnerRadius, float OuterRadius, float Start, float sweep, int Segmente)
        {
            float theta = sweep / Segmente;
            float m = (float)Math.Tan(theta * degrad);
            float a = (float)Math.Cos(theta * degrad);

            float x1 = InnerRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            float y1 = InnerRadius * Convert.ToSingle(Math.Sin(-Start * degrad));
            float x2 = OuterRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            float y2 = OuterRadius * Convert.ToSingle(Math.Sin(-Start * degrad));

            Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
            Gl.glColor3f(c1, c2, c3);
            for (int i = 0; i < Segmente + 1; i++)
            {
                Gl.glVertex2f((x1 + Center.X), (y1 + Center.Y)); //output vertex
                Gl.glVertex2f((x2 + Center.X), (y2 + Center.Y)); //output vertex

                //apply the rotation matrix
                float tmp_x1;
                float tmp_y1;
                float tmp_x2;
                float tmp_y2;
                tmp_x1 = y1;
                tmp_y1 = -x1;
                tmp_x2 = y2;
                tmp_y2 = -x2;
                x1 = x1 + (tmp_x1 * m);
                y1 = y1 + (tmp_y1 * m);
                x1 = x1 * a;
                y1 = y1 * a;
                x2 = x2 + (tmp_x2 * m);
                y2 = y2 + (tmp_y2 * m);
                x2 = x2 * a;
                y2 = y2 * a;
            }
            Gl.glEnd();
        }

        /// <summary>
        /// Splits the span from radius 150 to 300 into NoValvesEach + isIDM bands of equal height,
        /// with gaps one tenth of that height. segmente counts ten units per band plus one per gap:
        /// six valves give 7 bands and 76 units of 150 / 76 ≈ 1.97, so each band is ≈ 19.7 high and
        /// the last ends at 150 + 7 × 19.7 + 6 × 1.97 = 300.
        /// </summary>
        private void passeGrafikAn()
        {
            int abstand = 10;
            int valCount = machine.NoValvesEach + isIDM;
            int valCount2 = valCount - 1;
            int segmente = abstand * valCount + valCount2;
            float InnerRad0 = 150.0f;
            float OuterRad0 = 300.0f;

            float faktorAbstand = (OuterRad0 - InnerRad0) / segmente;
            float faktorHoehe = abstand * faktorAbstand;

            inRads = new float[valCount];
            outRads = new float[valCount];
            inRads[0] = InnerRad0;
            outRads[0] = inRads[0] + faktorHoehe;

            float InnerRad;
            float OuterRad;
            float InnerHoe;
            float OuterHoe;

            for (int i = 1; i < valCount; i++)
            {
                // Each band starts one gap after the previous one ends.
                inRads[i] = outRads[i - 1] + faktorAbstand;
                outRads[i] = inRads[i] + faktorHoehe;
            }
            rect_mark = OuterRad0 * 1.2f;

            InnerRad = 400.0f;
            OuterRad = -30.0f;
            // Integer division: with 76 units, 400 / 76 gives 5, so OuterHoe is 50.
            InnerHoe = 400 / segmente;
            OuterHoe = abstand * InnerHoe;

            inHöhe = new float[valCount];
            outHöhe = new float[valCount];

            inHöhe[0] = -(InnerRad / 2) - OuterRad;
            outHöhe[0] = inHöhe[0] + OuterHoe;
            for (int i = 1; i < valCount; i++)
            {
                inHöhe[i] = outHöhe[i - 1] + InnerHoe;
                outHöhe[i] = inHöhe[i] + OuterHoe;
            }
            markenY_oben = InnerRad / 2 + 60 - OuterRad;
            markenY_unten = -(InnerRad / 2 + 60) - OuterRad;
        }

        /// <summary>
        /// Keeps drawing units tied to pixels when the size changes. The modelview still holds 1 /
        /// old size, so scaling by old / new leaves 1 / new; going from 400 to 800 wide multiplies
        /// by 0.5.
        /// </summary>
        private void simpleOpenGlControl1_Resize(object sender, EventArgs e)
        {
            int width = simpleOpenGlControl1.ClientSize.Width;
            int height = simpleOpenGlControl1.ClientSize.Height;

            // Clamped to 1 so the new size is never zero when the client area has no size.
            if (width < 1) width = 1;
            if (height < 1) height = 1;

            float scaleF_x = x1 / width;
            float scaleF_y = y1 / height;

            Gl.glViewport(0, 0, width, height);
            Gl.glScalef(scaleF_x, scaleF_y, 0);

            x1 = width;
            y1 = height;

            // Only flushes; the next timer tick repaints.
            this.renderNow();
        }

        //Prozedur ausgeführt von RefreshTimer
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // Runs every 40 ms. While the parent reports a connection it refreshes the snapshot,
            // the radio availability, the recording and the view; otherwise the form closes
            // itself.
            if (parentForm.FR_Com != null && parentForm.FR_Com.Connected)
            {

                machine = parentForm.getMachine();

                // The flow view is available only with a flowmeter and the probe view only with a
                // probe.
                if (!machine.IsFlowmeter) radioButton2.Enabled = false;
                else radioButton2.Enabled = true;
                if (!machine.IsProbe) radioButton7.Enabled = false;
                else radioButton7.Enabled = true;

                // Elapsed recording time; the stopwatch stops when recording ends, so the last
                // value stays shown.
                textBox5.Text = stopWatch.ElapsedMilliseconds + " ms";
                if (record_start)
                {
                    // A record is added only while the mode matches the previous tick's; a change
                    // ends the recording and saves what was gathered.
                    if (machine.ServiceToolMode == ServiceToolModeOld)
                    {
                        c_record record1 = new c_record(machine.ClockCounter, machine.ReturnBA, machine.ReturnMainStatus);

                        for (int i = 0; i < machine.NoValves; i++)
                        {
                            int reg;
                            // ServiceToolMode 3 stores the shift register, and other modes store
                            // the current flow value, in the same Register column.
                            if (machine.ServiceToolMode == 3) reg = machine.ShiftRegister[i];
                            else reg = machine.CurrentFlow[i];
                            // Valve states 0 to 5 are read for every station whatever NoValvesEach
                            // is, so V_Stat needs at least six columns.
                            record1.Add(new c_Valve(reg, machine.V_Stat[i, 0], machine.V_Stat[i, 1], machine.V_Stat[i, 2], machine.V_Stat[i, 3], machine.V_Stat[i, 4], machine.V_Stat[i, 5], machine.Valve_Status1[i], machine.Valve_Status2[i]));
                        }
                        Records.Add(record1);
                    }
                    else
                    {
                        record_start = false;
                        button2.Text = Resource.record1;
                        button2.BackColor = SystemColors.Control;
                        stopWatch.Stop();

                        // May open a save dialog from inside the tick, unless checkBox2 selects
                        // automatic naming.
                        saveRecord();
                    }
                }

                // Updated after the check, so the tick on which the mode changes is the one that
                // stops recording.
                ServiceToolModeOld = machine.ServiceToolMode;

                // Holding Shift freezes the picture; an open screenshot save dialog also blocks
                // repaints.
                if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
                {
                    if (!SavingDiaglog)
                        simpleOpenGlControl1.Refresh();
                }
            }
            else Close();
        }

        /// <summary>
        /// Stops and disposes the timer first so no tick runs during teardown, then gives the
        /// parent mode 1.
        /// </summary>
        private void CircleDiagramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
            parentForm.changeMode(1);
            Dispose();
        }

        /// <summary>
        /// Fires both when radioButton1 is checked and when it is unchecked; each time mode 3 is
        /// requested.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            parentForm.changeMode(3);
        }

        /// <summary>
        /// Fires on check and on uncheck; both this button and radioButton7 request mode 2.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            parentForm.changeMode(2);
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            parentForm.changeMode(2);
        }

        /// <summary>
        /// One marker per line, in the form "Name=Station" or "Name=Station:ms". Empty lines, lines
        /// without a station, lines with a station of 0 or one that does not parse, and ':' lines
        /// whose ms are missing or do not parse become "Null" placeholders, which are skipped when
        /// drawing.
        /// </summary>
        private void btn_markerEinlesen_Click(object sender, EventArgs e)
        {
            // Trimming first keeps a trailing line break from adding an empty last line;
            // whitespace-only text yields one empty line and clears the markers.
            string[] lines = Regex.Split(textBox1.Text.Trim(), "\r?\n");
            if (lines[0] == "") marker = null;
            else
            {
                // Both arrays get one slot per line, so marker indexes match the text lines.
                tempMarker = new string[lines.Length][];
                marker = new string[lines.Length][];
                for (int i = 0; i < lines.GetLength(0); i++)
                {
                    if (lines[i] == "")
                    {
                        marker[i] = new string[] { "Null", "0", "0" };
                    }
                    else
                    {
                        // Splitting on both '=' and ':' turns "A=5:200" into {"A", "5", "200"},
                        // which is kept as the marker.
                        tempMarker[i] = lines[i].Split('=', ':');
                        if (lines[i].Contains(":"))
                        {
                            int temp1;
                            double temp2;
                            int.TryParse(tempMarker[i][1], out temp1);
                            // A station of 0 or one that fails to parse leaves temp1 at 0 and the
                            // line is rejected.
                            if (temp1 == 0 || tempMarker[i].Length < 3 || !double.TryParse(tempMarker[i][2], out temp2)) marker[i] = new string[] { "Null", "0", "0" };
                            else
                                marker[i] = new string[] { tempMarker[i][0], tempMarker[i][1], tempMarker[i][2] };
                        }
                        else
                        {
                            int temp1 = 0;
                            // "A=5" becomes {"A", "5", "0"}, while "A" alone has no second piece
                            // and becomes "Null".
                            if (tempMarker[i].Length > 1) int.TryParse(tempMarker[i][1], out temp1);
                            if (temp1 == 0) marker[i] = new string[] { "Null", "0", "0" };
                            else
                                marker[i] = new string[] { tempMarker[i][0], tempMarker[i][1], "0" };
                        }
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Nothing is loaded while the combo shows Resource.circle2; otherwise the user must
            // confirm replacing the marker text.
            if (comboBox17.Text != Resource.circle2)
            {
                DialogResult result1 = MessageBox.Show(Resource.realtimeTracePreset15 + "?", "", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    textBox1.Clear();
                    // Substring(7) drops a seven-character prefix, the length of the "Eigene-"
                    // text that button4_Click puts in front of the file name.
                    using (StreamReader sr = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\" + comboBox17.Text.Substring(7)))
                    {
                        String line;

                        while ((line = sr.ReadLine()) != null)
                        {
                            // Each line is appended with "\r\n", so the text ends with a line
                            // break that btn_markerEinlesen_Click trims away.
                            textBox1.Text += line + "\r\n";
                        }
                    }
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SaveFileDialog openFileDialog1 = new SaveFileDialog();
            openFileDialog1.Title = Resource.realtimeTraceSave1;

            openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\";
            openFileDialog1.ShowDialog();
            // A cancelled dialog leaves FileName empty, and nothing is written.
            if (openFileDialog1.FileName != string.Empty)
            {
                try
                {
                    // An existing file is deleted first and then written anew with the marker
                    // text.
                    if (File.Exists(openFileDialog1.FileName))
                        File.Delete(openFileDialog1.FileName);

                    using (StreamWriter sw = new StreamWriter(openFileDialog1.FileName))
                    {
                        sw.WriteLine(textBox1.Text);
                    }

                    // Reloads the list so the new file appears, then shows it by its text.
                    this.loadConfigurations();

                    comboBox17.Text = "Eigene-" + Path.GetFileName(openFileDialog1.FileName);

                    this.Refresh();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "???");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Captured before any dialog opens.
            Bitmap image1 = Screenshot();

            // radioButton9 and radioButton8 share groupBox5, so one target applies: clipboard or
            // JPEG file.
            if (radioButton9.Checked)
                Clipboard.SetData(DataFormats.Bitmap, image1);

            if (radioButton8.Checked)
            {
                if (checkBox3.Checked)
                {
                    // The file name is built from hour, minute and second, two digits each.
                    record_path = parentForm.getSavepath() + "CD_Picture_" + DateTime.Now.ToString("HHmmss") + ".jpg";
                }
                else
                {

                    // The timer skips repainting while this is true.
                    SavingDiaglog = true;

                    SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                    saveFileDialog2.Title = Resource.saveScreenshot;
                    saveFileDialog2.Filter = "jpg Files (*.jpg)|*.jpg";
                    saveFileDialog2.ShowDialog();

                    record_path = saveFileDialog2.FileName;
                    saveFileDialog2.Dispose();
                }
                // Empty when the dialog was cancelled.
                if (record_path != string.Empty)
                {
                    try
                    {
                        if (File.Exists(record_path))
                            File.Delete(record_path);

                        image1.Save(record_path, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), Resource.FillingProcess1);
                    }
                }

                // Cleared after saving, for the automatic name as well as the dialog.
                SavingDiaglog = false;
            }
            // The clipboard keeps the bitmap it was given.
            if (!radioButton9.Checked) image1.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Toggles recording: stopping saves the trace, starting restarts the stopwatch and
            // drops earlier records.
            if (record_start)
            {
                record_start = false;
                button2.Text = Resource.record1;
                button2.BackColor = SystemColors.Control;
                stopWatch.Stop();

                saveRecord();
            }
            else
            {
                record_start = true;
                button2.Text = Resource.record2;
                button2.BackColor = Color.Aquamarine;
                this.stopWatch.Reset();
                this.stopWatch.Start();

                Records.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the preset list: the built-in entry first and selected, then one entry per file
        /// in markerConfiguration next to the executable, named Resource.realtimeTraceSave3 + "-" +
        /// file name. A missing folder shows the exception and leaves only the first entry.
        /// </summary>
        private void loadConfigurations()
        {
            comboBox17.Items.Clear();

            comboBox17.Items.Add(Resource.realtimeTracePreset1);
            comboBox17.SelectedIndex = 0;

            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\");
                foreach (FileInfo file in dirInfo.GetFiles())
                    comboBox17.Items.Add(Resource.realtimeTraceSave3 + "-" + file.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "???");
            }
        }

        /// <summary>
        /// True when bit bitNumber is set: checkBit2(0x81, 7) and checkBit2(0x81, 0) are true,
        /// while bit 1 is false.
        /// </summary>
        private bool checkBit2(int checkVar, int bitNumber)
        {
            return ((checkVar & (1 << bitNumber)) != 0);
        }

        /// <summary>
        /// Hides the marker controls and shows labelU1 with program, mode, speed, filling mode and
        /// time, then copies a screen region starting at the form's position plus (14, 36), sized
        /// (Width - 32, Height - 112). Whatever is on screen there is captured, so the label is
        /// refreshed first to be painted in time. The earlier visibility is restored before
        /// returning.
        /// </summary>
        private Bitmap Screenshot()
        {
            groupBox4.Visible = false;
            labelU1.Visible = true;

            labelU1.Text = "System: " + machine.ActFillingProgram + "\nMode: " + machine.ReturnBAText + "\nSpeed: " + machine.CurrentSpeed + "\nFillingMode: " + machine.FillingModeText + "\nDate: " + DateTime.Now.ToString();
            labelU1.Refresh();

            Bitmap b = new Bitmap(this.Size.Width - 32, this.Size.Height - 112);
            Graphics g = System.Drawing.Graphics.FromImage((Image)b);
            g.CopyFromScreen(this.Location.X + 14, this.Location.Y + 36, 0, 0, b.Size);
            g.Dispose();

            labelU1.Visible = false;
            groupBox4.Visible = true;
            return b;
        }

        /// <summary>
        /// Writes the recorded trace as semicolon-separated text: a header with program data, the
        /// four view radio states and latency, a line of eight valve names, a line of flowmeter,
        /// probe, double and inverted flags, then one line per record. Records is cleared
        /// afterwards, whether the file was written, the dialog was cancelled or writing failed.
        /// </summary>
        private void saveRecord()
        {
            if (checkBox2.Checked)
            {
                // Automatic name in the parent's save path from hour, minute and second; two saves
                // in the same second get the same name, and the older file is replaced.
                record_path = parentForm.getSavepath() + "CD_Trace_" + DateTime.Now.ToString("HHmmss") + ".csv";
            }
            else
            {
                SaveFileDialog saveFileDialog3 = new SaveFileDialog();
                saveFileDialog3.Title = Resource.realtimeTraceSave1;
                saveFileDialog3.Filter = "csv|*.csv";
                saveFileDialog3.ShowDialog();
                record_path = saveFileDialog3.FileName;
                saveFileDialog3.Dispose();
            }

            if (record_path != string.Empty)
            {
                try
                {
                    if (File.Exists(record_path))
                        File.Delete(record_path);

                    using (StreamWriter sw = new StreamWriter(record_path))
                    {
                        sw.WriteLine("101;" + machine.ActFillingProgram + ";" + machine.ReturnBAText + ";" + machine.CurrentSpeed + ";" + machine.FillingModeText + ";" + DateTime.Now.ToString() + ";" + machine.NoValves + ";" + machine.NoValvesEach + ";" + machine.ServiceToolMode + ";" + radioButton3.Checked.ToString() + ";" + radioButton4.Checked.ToString() + ";" + radioButton5.Checked.ToString() + ";" + radioButton6.Checked.ToString() + ";" + machine.LatenceText);
                        // Indexes 0 to 7 are read directly, so the name and flag arrays must hold
                        // at least eight entries.
                        sw.WriteLine(machine.Valve_Name[0] + ";" + machine.Valve_Name[1] + ";" + machine.Valve_Name[2] + ";" + machine.Valve_Name[3] + ";" + machine.Valve_Name[4] + ";" + machine.Valve_Name[5] + ";" + machine.Valve_Name[6] + ";" + machine.Valve_Name[7]);
                        sw.WriteLine(machine.IsFlowmeter.ToString() + ";" + machine.IsProbe.ToString() + ";" + machine.Valve_IsDouble[0].ToString() + ";" + machine.Valve_IsDouble[1].ToString() + ";" + machine.Valve_IsDouble[2].ToString() + ";" + machine.Valve_IsDouble[3].ToString() + ";" + machine.Valve_IsDouble[4].ToString() + ";" + machine.Valve_IsDouble[5].ToString() + ";" + machine.Valve_IsDouble[6].ToString() + ";" + machine.Valve_IsDouble[7].ToString() + ";" + machine.Valve_IsInverted[0].ToString() + ";" + machine.Valve_IsInverted[1].ToString() + ";" + machine.Valve_IsInverted[2].ToString() + ";" + machine.Valve_IsInverted[3].ToString() + ";" + machine.Valve_IsInverted[4].ToString() + ";" + machine.Valve_IsInverted[5].ToString() + ";" + machine.Valve_IsInverted[6].ToString() + ";" + machine.Valve_IsInverted[7].ToString());

                        foreach (c_record r1 in Records)
                        {
                            // Each record line is angle, mode and state, followed by nine fields
                            // per station: register, valves 1 to 6 and the two status flags as 1
                            // or 0, each ending in ';', for example "5;1;0;0;0;0;0;1;0;".
                            SaveContent = r1.Angle + ";" + r1.Mode + ";" + r1.State + ";";
                            foreach (c_Valve v0 in r1)
                            {
                                SaveContent += v0.Register + ";";
                                SaveContent += (Convert.ToInt16(v0.Valve1) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve2) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve3) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve4) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve5) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve6) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve_Status1) + ";");
                                SaveContent += (Convert.ToInt16(v0.Valve_Status2) + ";");
                            }
                            sw.WriteLine(SaveContent);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), Resource.FillingProcess1);
                }
            }

            Records.Clear();
        }// end saveRecord

        private void taoGlC_MouseDown(object sender, MouseEventArgs e)
        {
            // A single left click starts a thread that pans until MouseUp; Clicks == 1 keeps the
            // second press of a double-click from starting another.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                viewMouse = false;
                Thread viewThread = new Thread(() => glmousemove());
                viewThread.Start();
            }
        }

        private void taoGlC_MouseUp(object sender, MouseEventArgs e)
        {
            viewMouse = true;
        }

        /// <summary>
        /// Runs on its own thread. The anchor is taken once, so the offset follows the cursor's
        /// movement since the press, and the loop repeats until viewMouse turns true. Screen pixels
        /// become 2 / viewGlScale units, one unit per pixel at the default 2.0, and Y is negated
        /// because screen Y grows downwards while GL Y grows upwards; 10 pixels to the right at
        /// scale 2 adds 10 to X.
        /// </summary>
        private void glmousemove()
        {
            float x = 2 * Cursor.Position.X / viewGlScale - GlOffSet.X;
            float y = 2 * Cursor.Position.Y / viewGlScale + GlOffSet.Y;

            while (!viewMouse)
            {
                GlOffSet.X = 2 * Cursor.Position.X / viewGlScale - x;
                GlOffSet.Y = -(2 * Cursor.Position.Y / viewGlScale - y);
            }
        }

        private void taoGlC_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up divides by 0.9 (2.0 becomes about 2.22), wheel down multiplies by 0.9;
            // renderNow only flushes, so the new zoom shows on the next timer repaint.
            if (e.Delta > 0) viewGlScale /= 0.9f;
            else viewGlScale *= 0.9f;
            this.renderNow();
        }

        private void taoGlC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the constructor's view: no offset and a scale of 2.0.
            if (e.Button == MouseButtons.Left)
            {
                GlOffSet.X = 0.0f;
                GlOffSet.Y = 0.0f;
                viewGlScale = 2.0f;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Static view: marker controls off, and renderFiller draws no markers with this button
            // checked.
            groupBox4.Enabled = false;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // radioButton4, radioButton5 and radioButton6 draw markers, so their controls are
            // enabled.
            groupBox4.Enabled = true;
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = true;
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = true;
        }

    }
}
