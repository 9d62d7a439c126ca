/*
 * Draws a machine's valve states as a circular OpenGL diagram: one ring per valve row, one segment
 * per valve position, a numbered dot per position and optional user markers. A 40 ms timer fetches
 * a fresh machine snapshot from the parent form and repaints the GL control. The paint handler
 * times the gap between paints and passes control to renderFiller, which draws through the gl_Draw
 * helpers using the ring radii from passeGrafikAn. Radio buttons pick a static, clock-shifted or
 * animated view and the parent mode, and the marker text box is parsed into the marker array that
 * renderFiller reads. Mouse handlers change the pan and zoom fields, one of them from a worker
 * thread, and the next paint applies them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tao.OpenGl;
using ISE;
using System.Threading;
using System.Diagnostics;
using Tao.Platform.Windows;


namespace App
{
    public partial class CircleDiagramForm : Form
    {
        /// <summary>
        /// Ticks every 40 ms, as set in the constructor; each tick takes a new machine snapshot and
        /// repaints, or closes the form once the connection is gone.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Restarted on every paint, so its reading is the time in milliseconds since the previous
        /// paint, stored in currentTime.
        /// </summary>
        private Stopwatch stopWatchFPS = new Stopwatch();

        private main parentForm;
        /// <summary>
        /// Snapshot replaced on each timer tick; renderFiller reads all valve, shift register and
        /// speed data from it.
        /// </summary>
        private s_machine machine;

        /// <summary>
        /// Degrees to radians, π/180.
        /// </summary>
        private const float degrad = (float)0.017453292;

        /// <summary>
        /// Pan offset in GL units, written by the drag thread and by double click. It is applied
        /// both as a translation in openGlpaint and as the Center argument of every draw call.
        /// </summary>
        private PointF GlOffSet = new PointF(0, 0);
        /// <summary>
        /// Stop flag for the drag thread: MouseDown clears it and starts the thread, MouseUp sets
        /// it. It is volatile so the thread's loop sees the change.
        /// </summary>
        volatile bool viewMouse = false;
        /// <summary>
        /// Zoom factor; each wheel step multiplies or divides it by 0.9, and double click and the
        /// constructor set it to 2.
        /// </summary>
        float viewGlScale = 1;

        /// <summary>
        /// Text renderer. It stays null when loading the font fails, and gl_DrawString then draws
        /// nothing.
        /// </summary>
        FTFontGL bmpft;
        float bmpft_std_size = 0, bmpft_big_size = 0;

        /// <summary>
        /// Adds one ring in passeGrafikAn beyond NoValvesEach; with 1, the outermost computed ring
        /// is never filled by renderFiller.
        /// </summary>
        int isIDM = 1; // 1, wenn DoubleValve aktiviert / 0, wenn nicht 

        /// <summary>
        /// Inner and outer radius of each ring, indexed by row minus 1; passeGrafikAn fills
        /// NoValvesEach + isIDM entries.
        /// </summary>
        float[] inRads;
        float[] outRads;
        /// <summary>
        /// Height steps that passeGrafikAn computes alongside the radii.
        /// </summary>
        float[] inHöhe;
        float[] outHöhe;
        /// <summary>
        /// Outer radius of the line drawn at the start edge of valve 0.
        /// </summary>
        float rect_mark;
        float markenY_unten;
        float markenY_oben;
        /// <summary>
        /// Index 0 colours the boundary circles and index j colours valve row j; each entry is R,
        /// G, B in 0..1.
        /// </summary>
        float[][] bss; // Balkenfarben (Valve-Nr, R, G, B, )
        /// <summary>
        /// Single colours for dots, outlines and sequence markers, as R, G, B in 0..1.
        /// </summary>
        float[] bs_dflt, bs_red, bs_green, bs_white, bs_yellow, bs_orange, bs_beige, bs_blue, bs_pink, bs_black;
        /// <summary>
        /// FlaschenWinkel is 360 / NoValves degrees per valve. x1 and y1 hold the GL control's last
        /// client width and height, used to rescale on resize.
        /// </summary>
        float FlaschenWinkel, x1, y1;

        /// <summary>
        /// Milliseconds between the last two paints, used by the animation step.
        /// </summary>
        float currentTime;
        float actAngle = 0; // aktueller Winkel der animierten Balken (dreht sich)
        float tempAngle = 0; // Winkeländerung pro Zeiteinheit
        int tempClockCounter = 0; // nötig zur genauen Bestimmung des Anfangsmomentes und somit Endmomentes der Messsequenz

        /// <summary>
        /// Parsed markers, one entry per input line, each holding a name, a position and a sequence
        /// time as text; null when the input is empty.
        /// </summary>
        string[][] marker;
        /// <summary>
        /// Raw '=' and ':' split parts of each input line.
        /// </summary>
        string[][] tempMarker;
        #region Constructor

        // Paint
        public void openGlpaint(object sender, PaintEventArgs e)
        {
            // The time since the previous paint drives the animation step in renderFiller.
            stopWatchFPS.Stop();
            currentTime = stopWatchFPS.ElapsedMilliseconds;
            stopWatchFPS.Reset();
            stopWatchFPS.Start();
            // With 18 valves or fewer, nothing is cleared or drawn.
            if (machine.NoValves > 18) //sollte die Maschine IDM haben, in der 18-Node-Anzeige der Flasche 18 die 32 sehen können
            {
                float x = GlOffSet.X;
                float y = GlOffSet.Y;
                // Scale, then translate. The two inverse calls after renderFiller undo them in
                // reverse order, so the modelview matrix returns to the one set in the constructor
                // and the resize handler.
                Gl.glScalef(viewGlScale, viewGlScale, 1);
                Gl.glTranslated(x, y, 0);
                Gl.glClearColor(0.87f, 0.87f, 0.87f, 255);
                Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
                renderFiller();
                Gl.glTranslated(-x, -y, 0);
                Gl.glScalef(1 / viewGlScale, 1 / viewGlScale, 1);
            }

        }


        /// <summary>
        /// Only flushes queued GL commands; the picture itself changes on the next timer-driven
        /// Refresh.
        /// </summary>
        public void renderNow()
        {
            Gl.glFlush();
        }

        public void renderFiller()
        {
            // offset shifts the segments and the valve-0 line by ClockCounter + 1 valves in modes
            // 4 and 5, and strOffset shifts the numbers and values only in mode 5. Example:
            // ClockCounter 4 gives offset 5, so valve 5 is drawn where valve 0 sits in the static
            // view.
            int offset = 0;
            int strOffset = 0;

            if ((radioButton4.Checked) || (radioButton5.Checked))
                offset = machine.ClockCounter + 1;
            if (radioButton5.Checked)
                strOffset = machine.ClockCounter + 1;

            if (radioButton6.Checked) // Wenn animiert werden soll
            {
                // Muss so sein, sonst ist die Animation holprig!
                if ((machine.ClockCounter == 0) && (tempClockCounter == machine.NoValves - 1)) actAngle = 0; // wenn Clock auf 0 geht, Anfangswinkel auf 0 setzen
                // Adds the share of a full turn that currentTime represents, where one turn takes
                // NoValves * CurrentSpeed ms. Example: 40 ms, 36 valves and CurrentSpeed 1000 give
                // 360*40/36000 = 0.4 degrees per frame. With CurrentSpeed 0 or less, tempAngle
                // keeps its last value.
                if (machine.CurrentSpeed > 0) tempAngle = Convert.ToSingle((360 * currentTime) / (machine.NoValves * machine.CurrentSpeed)); // Umrundung vollständig in der aktuellen Zeit machen (Sekunden)
                actAngle = actAngle + tempAngle;

                // Keeping the counter lets the next frame spot the wrap from NoValves - 1 to 0,
                // which resets actAngle.
                tempClockCounter = machine.ClockCounter; // zur genauen Bestimmung des Anfangsmomentes
            }
            else { actAngle = 0; tempAngle = 0; }


            int dotSize = 0, dotSpacing = 0, strFontSize = 0;

            // Integer division. Example: 30 valves give a dot radius of 1740/60 = 29, a spacing of
            // 31 and a font step of 30/25 = 1.
            dotSize = 1740 / (machine.NoValves * 2); // Größe der Punkte
            dotSpacing = dotSize + 2;                // Abstand der Punkte
            strFontSize = machine.NoValves / 25;     // Schriftgröße der Punkte


            // Rows run from the outermost drawn row inward; row j uses radius index j - 1 and
            // colour bss[j].
            for (int j = machine.NoValvesEach; j > 0; j--) // Valve-Reihen
            {
                // A valve's segment is filled when its V_Stat differs from the row's
                // Valve_IsInverted flag, so the segment is lit by a set state on normal rows and
                // by a cleared state on inverted ones.
                for (int i = 0; i < machine.NoValves; i++)
                {
                    // Segmente (von innen nach außen)

                    if ((!machine.Valve_IsInverted[j - 1] && (machine.V_Stat[i, j - 1])) ||
                        (machine.Valve_IsInverted[j - 1] && (!machine.V_Stat[i, j - 1])))
                    {
                        // Each segment starts at 90 - FlaschenWinkel*(i - offset) + actAngle and
                        // sweeps -FlaschenWinkel, so it covers one valve width back from that
                        // start.
                        if (!machine.Valve_IsDouble[j - 1])
                            gl_DrawFilledPie(bss[j][0], bss[j][1], bss[j][2], GlOffSet, inRads[j - 1], outRads[j - 1],
                                90 - ((FlaschenWinkel * (i - offset)) - actAngle), -FlaschenWinkel, 10);

                        if (machine.Valve_IsDouble[j - 1])
                        {
                            gl_DrawFilledPie(bss[j][0], bss[j][1], bss[j][2], GlOffSet, inRads[j - 1],
                                outRads[j - 1],
                                90 - ((FlaschenWinkel * (i - offset)) - actAngle), -FlaschenWinkel, 10);

                            // The second pie lies one valve further on (i - offset - 1), and its
                            // outer radius is cut by half the ring pitch outRads[1] - outRads[0].
                            // A double valve therefore shows a full segment plus a narrower
                            // neighbour.
                            gl_DrawFilledPie(bss[j][0], bss[j][1], bss[j][2], GlOffSet, inRads[j - 1],
                                outRads[j - 1] - ((outRads[1] - outRads[0]) / 2),
                                90 - ((FlaschenWinkel * (i - offset - 1)) - actAngle), -FlaschenWinkel,
                                10);
                        }
                    }
                    // Bit 7 fills the band from the outermost drawn ring to 3 dot sizes beyond it.
                    // The check sits inside the row loop, so the band is drawn again for every
                    // row.
                    if (checkBit2(machine.ShiftRegister[i], 7))
                    {
                        gl_DrawFilledPie(bs_red[0], bs_yellow[1], bs_red[0], GlOffSet, outRads[machine.NoValvesEach - 1],
                            outRads[machine.NoValvesEach - 1] + 3 * (dotSize), // Wichtig: +3*dotsize bewegt den Leerraum nach außen, wenn keine 4 Ringe vorhanden sind
                            90 - ((FlaschenWinkel * (i - offset)) - actAngle), -FlaschenWinkel, 10);
                    }
                }
            }
            for (int i = 0; i < machine.NoValves; i++)
            {
                // Zahlen
                float Radius1 = outRads[machine.NoValvesEach - 1] + (2 * dotSize);
                float Radius2 = outRads[machine.NoValvesEach - 1];
                // Radius3 lies midway between the outer ring and 2 dot sizes beyond it, and the
                // dot and number are centred there.
                float Radius3 = ((Radius1 - Radius2) / 2) + Radius2;

                // Ziffern (Numbers)
                PointF txt = glob2cart(180 - (FlaschenWinkel * (i - strOffset)) - (FlaschenWinkel / 2) + actAngle,
                    Radius3, true);
                // glob2cart at 180 - FlaschenWinkel*(i - strOffset) - FlaschenWinkel/2 is the same
                // point as the arc angle 90 - FlaschenWinkel*(i - strOffset) - FlaschenWinkel/2,
                // the middle of the valve's segment when strOffset equals offset. The dot and
                // number are drawn around this translated origin.
                Gl.glTranslatef(txt.X + GlOffSet.X, txt.Y + GlOffSet.Y, 0);
                // Punkte (dots)
                if (machine.ServiceToolMode == 3)
                {
                    // In ServiceToolMode 3, bit 0 picks the filled or the empty colours. Among
                    // filled positions bit 1 takes precedence over bit 3; among empty ones bit 2
                    // gives yellow.
                    if (checkBit2(machine.ShiftRegister[i], 0)) // Bei gefüllten Flaschen Punkt auffüllen
                    {
                        if (checkBit2(machine.ShiftRegister[i], 1))
                            gl_DrawCircle(bs_orange[0], bs_orange[1], bs_orange[2], dotSize, 20, true);

                        else if (checkBit2(machine.ShiftRegister[i], 3))
                            gl_DrawCircle(bs_red[0], bs_red[1], bs_red[2], dotSize, 20, true);

                        else gl_DrawCircle(bs_green[0], bs_green[1], bs_green[2], dotSize, 20, true);
                    }
                    else // Bei leeren Flaschen Punkt weiß (oder gelb bei Prüfen) auffüllen
                    {
                        if (checkBit2(machine.ShiftRegister[i], 2))
                            gl_DrawCircle(bs_yellow[0], bs_yellow[1], bs_yellow[2], dotSize, 20, true);

                        else gl_DrawCircle(bs_white[0], bs_white[1], bs_white[2], dotSize, 20, true);
                    }
                    // These tests compare the whole register value, not single bits. Above 8000
                    // both circles are drawn, and beige ends up on top.
                    if (machine.ShiftRegister[i] > 4000) // Wenn einen Wert größer 4000 (Service Tool Messwert)
                    {
                        gl_DrawCircle(bs_yellow[0], bs_yellow[1], bs_yellow[2], dotSize, 20, true);
                    }

                    if (machine.ShiftRegister[i] > 8000) // Wenn einen Wert größer 8000 (Service Tool Messwert)
                    {
                        gl_DrawCircle(bs_beige[0], bs_beige[1], bs_beige[2], dotSize, 20, true);
                    }


                    // Rahmenfarbe
                    if (checkBit2(machine.ShiftRegister[i], 8) && checkBit2(machine.ShiftRegister[i], 10)) // Wenn Marker und Pfand
                        gl_DrawCircle(bs_black[0], bs_black[1], bs_black[2], dotSize, 20, false);
                    else if (checkBit2(machine.ShiftRegister[i], 8))    // Wenn Marker, aber kein Pfand
                        gl_DrawCircle(bs_red[0], bs_red[1], bs_red[2], dotSize, 20, false);
                    else if (checkBit2(machine.ShiftRegister[i], 10))   // wenn Pfand, aber kein Marker
                        gl_DrawCircle(bs_blue[0], bs_blue[1], bs_blue[2], dotSize, 20, false);
                    else
                    {
                        // Pink and the bit 11 outline are only tried when neither bit 8 nor bit 10
                        // is set; both can be drawn, with bit 11 drawn last.
                        if (checkBit2(machine.ShiftRegister[i], 9))
                            gl_DrawCircle(bs_pink[0], bs_pink[1], bs_pink[2], dotSize, 20, false);

                        // Clean System
                        if (checkBit2(machine.ShiftRegister[i], 11))
                            gl_DrawCircle(bs_green[0], bs_blue[1], bs_blue[2], dotSize, 20, false);
                    }
                }
                // Moves down by 8 - strFontSize for the number. The next translation undoes both
                // moves in one step because the sums match, returning the origin to where it was
                // before the dot.
                Gl.glTranslatef(0, -8 + strFontSize, 0);
                gl_DrawString(0, 0, 0, (i + 1).ToString(), dotSize);
                Gl.glTranslatef(-txt.X - GlOffSet.X, (-txt.Y + 8 - GlOffSet.Y - strFontSize), 0);
                // Eingestellter Liter
                if (machine.ServiceToolMode == 2)
                {
                    // Mode 2 writes CurrentFlow at radius 230, rotated along the valve's radial
                    // direction; the rotation and the translation are undone in reverse order.
                    txt = glob2cart(180 - (FlaschenWinkel * (i - strOffset)) - (FlaschenWinkel / 2) + actAngle, 230, true);
                    Gl.glTranslatef(txt.X + GlOffSet.X, txt.Y + GlOffSet.Y, 0);
                    Gl.glRotatef(FlaschenWinkel * (i - strOffset) + 90 - actAngle, 0, 0, 1);
                    gl_DrawString(0, 0, 0, machine.CurrentFlow[i].ToString(), dotSize);
                    Gl.glRotatef(-(FlaschenWinkel * (i - strOffset)) - 90 + actAngle, 0, 0, 1);
                    Gl.glTranslatef(-txt.X - GlOffSet.X, -txt.Y - GlOffSet.Y, 0);
                }
                else
                {
                    // TempBit
                    int tempTemp = machine.ShiftRegister[i] & 0xF000;
                    // Bits 12 to 15 taken as a number from 0 to 15. Example: register 0x3005 gives
                    // 3. Nothing is written for 0.
                    tempTemp >>= 12;
                    if (tempTemp > 0)
                    {
                        string TempBit = tempTemp.ToString();
                        txt = glob2cart(180 - (FlaschenWinkel * (i - strOffset)) - (FlaschenWinkel / 2) + actAngle, 230, true);
                        Gl.glTranslatef(txt.X + GlOffSet.X, txt.Y + GlOffSet.Y, 0);
                        Gl.glRotatef(FlaschenWinkel * (i - strOffset) + 90 - actAngle, 0, 0, 1);
                        gl_DrawString(0, 0, 0, TempBit, dotSize);
                        Gl.glRotatef(-(FlaschenWinkel * (i - strOffset)) - 90 + actAngle, 0, 0, 1);
                        Gl.glTranslatef(-txt.X - GlOffSet.X, -txt.Y - GlOffSet.Y, 0);
                    }
                }
            }

            // Kreise (circles)
            gl_DrawCircle2(bss[0][0], bss[0][1], bss[0][2], GlOffSet, inRads[0], 100, false);
            // The boundaries are the inner edge of the first ring, the outer edge of the outermost
            // drawn row and, in black, the outer edge of the bit 7 band at 3 dot sizes.
            gl_DrawCircle2(bss[0][0], bss[0][1], bss[0][2], GlOffSet, outRads[machine.NoValvesEach - 1], 100, false);
            // The radial lines that follow step by FlaschenWinkel all the way round. Because
            // offset is a whole number of valves, they fall on the segment edges in every mode.
            gl_DrawCircle2(0, 0, 0, GlOffSet, outRads[machine.NoValvesEach - 1] + 3 * dotSize, 100, false);

            // Strichmuster (Pattern)
            for (int i = 0; i < machine.NoValves; i++)
                gl_DrawLine(GlOffSet, inRads[0], outRads[machine.NoValvesEach - 1], 90 + (FlaschenWinkel * i) + actAngle,
                    0, 1);

            // Markerfoo
            gl_DrawLine(GlOffSet, 0, rect_mark, 90 + (FlaschenWinkel * offset) + actAngle, 0, 1);

            // Markers are drawn only in modes 4, 5 and 6, and only after the text box has been
            // parsed. The line drawn just above, at 90 + FlaschenWinkel*offset, is the start edge
            // of segment 0.
            if (marker != null)
            {
                if ((radioButton4.Checked) || (radioButton5.Checked) || (radioButton6.Checked))
                {
                    for (int i = 0; i < marker.Length; i++)
                    {
                        // "Null" entries come from empty lines, position 0 or lines that do not
                        // parse when the markers are read, and they are never drawn.
                        if (marker[i][0] != "Null")
                        {
                            // The extra 10 degrees move the line off the segment edge at 90 -
                            // FlaschenWinkel*position, and neither offset nor actAngle is applied.
                            // Example: 36 valves and position 5 give 100 + 31*10 = 410; the value
                            // is not wrapped, so the branch below sees 410.
                            float winkel = 100 + ((machine.NoValves - float.Parse(marker[i][1])) * FlaschenWinkel);

                            // The first character of the marker name picks the colour: '[' red,
                            // '(' blue, anything else or no name green.
                            switch (marker[i][0].PadRight(1).Substring(0, 1))
                            {
                                case "[":
                                    Gl.glColor3f(bs_red[0], bs_red[1], bs_red[2]); //rot   1
                                    break;
                                case "(":
                                    Gl.glColor3f(bs_blue[0], bs_blue[1], bs_blue[2]); //blau   0
                                    break;
                                default:
                                    Gl.glColor3f(bs_green[0], bs_green[1], bs_green[2]); //grün   2
                                    break;
                            }

                            // Aufteilung nötig, damit der Text auf dem Kopf steht
                            int sign1 = 0;
                            int sign2 = -3;
                            // Labels on the 90..270 side are rotated by 180 - winkel and placed 3
                            // degrees before the line. The others are turned a further 180 degrees
                            // and sit 1 degree before it.
                            if (winkel > 90 & winkel <= 270)
                            {
                                sign1 = 0;
                                sign2 = -3;
                            }
                            else
                            {
                                sign1 = 180;
                                sign2 = -1;
                            }

                            // The line runs from the centre out to radius 500. The label sits at
                            // that radius through glob2cart(winkel + 90 + sign2), which uses the
                            // same point convention as the arcs.
                            gl_DrawLine(GlOffSet, 0, 500, winkel, 0, 1);
                            PointF txt = glob2cart(winkel + 90 + sign2, 500, true);
                            Gl.glTranslatef(txt.X + GlOffSet.X, txt.Y + GlOffSet.Y, 0);
                            Gl.glRotatef(180 - winkel + sign1, 0, 0, 1);
                            gl_DrawString(0, 0, 0, marker[i][0], 20);
                            Gl.glRotatef(-180 + winkel - sign1, 0, 0, 1);
                            Gl.glTranslatef(-txt.X - GlOffSet.X, -txt.Y - GlOffSet.Y, 0);

                            if (marker[i][2] != "0") // Bei 0 braucht der Sequenzmarker nicht eingeblendet zu werden
                            {
                                Gl.glColor3f(bs_orange[0], bs_orange[1], bs_orange[2]);
                                gl_DrawLine(GlOffSet, 350, 400, winkel, 0, 1);

                                // Converts the sequence time to degrees at the same rate as the
                                // animation, time / (CurrentSpeed * NoValves) * 360, because the
                                // 0.001 factors cancel. Example: 500 with 36 valves and
                                // CurrentSpeed 100 gives 0.5 / 3.6 * 360 = 50 degrees.
                                float Winkel = Convert.ToSingle(Convert.ToDouble(marker[i][2]) * 0.001 / (machine.CurrentSpeed * 0.001 * machine.NoValves) * 360);
                                Gl.glColor3f(bs_beige[0], bs_beige[1], bs_beige[2]);
                                gl_DrawLine(GlOffSet, 350, 400, winkel + Winkel, 0, 1);
                                // Draws an orange line at the marker, a beige line Winkel degrees
                                // later, and a thin beige band at radius 370 to 375 spanning
                                // between the two.
                                gl_DrawFilledPie(bs_beige[0], bs_beige[1], bs_beige[2], GlOffSet, 370, 375, winkel, Winkel, 30);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PixelSize 0 selects bmpft_std_size. The colour is set before ftBeginFont and applies to
        /// the whole string. Without a loaded font no text is drawn.
        /// </summary>
        public void gl_DrawString(float c1, float c2, float c3, string str, float PixelSize = 0, float wrap = 0)
        {
            if (bmpft == null) return;
            Gl.glColor3f(c1, c2, c3);

            // Hinweis: bmpft_std_size muss an Textgröße angepasst werden, wenn diese größer/kleiner als 24 ist
            // Hinweis: FT_ALIGN beeinflusst Abstände bei blanks, TrackingX und Preload->Laden des Fonts
            if (PixelSize == 0) PixelSize = bmpft_std_size;

            // FT_ALIGN is set to centre in the constructor, so the string is centred on the
            // current origin, which callers move into place with glTranslatef first.
            bmpft.ftBeginFont(true, PixelSize);
            if (wrap != 0) str = bmpft.ftWrapText(str, wrap);
            bmpft.ftWrite(str);
            bmpft.ftEndFont();
        }
        #endregion
        #region Circle Form Calculuations

        // Konvertiert Punkte eines glob. Achsenkreuzen in ein lokales Achsenkreuz; der aktuelle Winkel vom lokalen zum AKreuz gibt verschiedene Funktionen wieder
        public PointF glob2cart(float fAngle, float fRadius, bool swap = false)
        {
            // With swap, the angle is measured from the +Y axis towards +X: glob2cart(90, 100,
            // true) gives (100, 0), while the plain branch gives (0, 100). Callers add 90 to arc
            // angles when they use swap, because (sin(a + 90), cos(a + 90)) equals (cos a, -sin
            // a), the point gl_DrawArc uses for angle a.
            if (swap)
            {
                PointF newPoint = new PointF
                {
                    X = (float)(fRadius * (Math.Sin(fAngle * degrad))),
                    Y = (float)(fRadius * (Math.Cos(fAngle * degrad)))
                };

                return newPoint;
            }
            else
            {
                PointF newPoint = new PointF
                {
                    X = (float)(fRadius * (Math.Cos(fAngle * degrad))),
                    Y = (float)(fRadius * (Math.Sin(fAngle * degrad)))
                };

                return newPoint;
            }
        }

        // Zeichnet einen Kreis (interne Funktion gl_DrawCircle2)
        public void gl_DrawCircle(float c1, float c2, float c3, float Radius, int Segmente, bool Filled = false)
        {
            // Draws a circle around the current GL origin, so callers translate there first. Each
            // step rotates (x, y) by 2π/Segmente with the rotation matrix, and x2 keeps the old x
            // for the y update. Example: 20 segments step by 18 degrees.
            float Winkel, tangetial_factor, radial_factor, x = Radius, y = 0, x2;

            Winkel = (float)(2 * 3.1415926 / Segmente);

            tangetial_factor = (float)Math.Tan(Winkel);
            radial_factor = (float)Math.Cos(Winkel);
            float WinkelCos = (float)Math.Cos(Winkel);
            float WinkelSin = (float)Math.Sin(Winkel);

            // Filled draws a triangle fan over the rim points; unfilled draws a closed line loop.
            // The colour set after glBegin applies to the vertices that follow.
            if (Filled) Gl.glBegin(Gl.GL_TRIANGLE_FAN);
            else Gl.glBegin(Gl.GL_LINE_LOOP);

            Gl.glColor3f(c1, c2, c3);

            for (int ii = 0; ii < Segmente; ii++)
            {
                Gl.glVertex2f(x, y);

                x2 = x;
                x = WinkelCos * x - WinkelSin * y;
                y = WinkelSin * x2 + WinkelCos * y;
            }
            Gl.glEnd();
        }

        // Zeichnet einen Kreis um einen angegebenen Punkt
        public void gl_DrawCircle2(float c1, float c2, float c3, PointF Center, float Radius, int Segmente,
            bool Filled = false)
        {
            // Uses the same rim walk as gl_DrawCircle, but offsets each vertex by Center instead
            // of relying on a translation.
            float Winkel, tangetial_factor, radial_factor, x = Radius, y = 0, x2;

            Winkel = (float)(2 * 3.1415926 / Segmente);

            tangetial_factor = (float)Math.Tan(Winkel);
            radial_factor = (float)Math.Cos(Winkel);
            float WinkelCos = (float)Math.Cos(Winkel);
            float WinkelSin = (float)Math.Sin(Winkel);

            if (Filled) Gl.glBegin(Gl.GL_TRIANGLE_FAN);
            else Gl.glBegin(Gl.GL_LINE_LOOP);

            Gl.glColor3f(c1, c2, c3);

            for (int ii = 0; ii < Segmente; ii++)
            {
                Gl.glVertex2f(x + Center.X, y + Center.Y);

                x2 = x;
                x = WinkelCos * x - WinkelSin * y;
                y = WinkelSin * x2 + WinkelCos * y;
            }

            Gl.glEnd();
        }

        // Zeichnet Linie von Anfangs- zu Endradius
        public void gl_DrawLine(PointF Center, float InnerRadius, float OuterRadius, float Start, float sweep,
            int Segmente)
        {
            // Both arcs add vertices to this one loop: the inner arc from Start, and the outer arc
            // back over the same sweep. Every caller passes sweep 0 and one segment, so each arc
            // gives two identical points and the loop reduces to a radial line from InnerRadius to
            // OuterRadius at angle Start.
            Gl.glBegin(Gl.GL_LINE_LOOP);
            gl_DrawArc(Center, InnerRadius, Start, sweep, Segmente, false);
            gl_DrawArc(Center, OuterRadius, Start + sweep, -sweep, Segmente, false);
            Gl.glEnd();
        }

        // Zeichnet gefüllte Kreisbahn (Filled Pie)
        public void gl_DrawFilledPie(float c1, float c2, float c3, PointF Center, float InnerRadius, float OuterRadius,
            float Start, float sweep, int Segmente)
        {
            // Walks the inner and outer rims together. Each step adds the perpendicular (y, -x)
            // scaled by tan(step) and then multiplies by cos(step), which is an exact rotation
            // raising the arc angle by sweep/Segmente. The pie therefore covers Start to Start +
            // sweep; renderFiller's negative sweep covers Start - FlaschenWinkel to Start.
            float Winkel, Winkel_sweep, x, y, xa, ya, x2, y2, x2a, y2a;

            Winkel_sweep = sweep / Segmente;
            Winkel = Convert.ToSingle(Math.Tan(Winkel_sweep * degrad));

            float WinkelCos = Convert.ToSingle(Math.Cos(Winkel_sweep * degrad));
            x = InnerRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            y = InnerRadius * Convert.ToSingle(Math.Sin(-Start * degrad));
            xa = OuterRadius * Convert.ToSingle(Math.Cos(-Start * degrad));
            ya = OuterRadius * Convert.ToSingle(Math.Sin(-Start * degrad));

            Gl.glColor3f(c1, c2, c3);
            Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
            // Segmente + 1 vertex pairs include both ends of the sweep. The strip alternates inner
            // and outer points, so each pair of triangles fills one step; 10 segments give 11
            // pairs.
            for (int ii = 0; ii < Segmente + 1; ii++)
            {
                Gl.glVertex2f(x + Center.X, y + Center.Y); //output vertex 
                Gl.glVertex2f(xa + Center.X, ya + Center.Y); //output vertex 

                x2 = y;
                y2 = -x;
                x2a = ya;
                y2a = -xa;

                x += x2 * Winkel;
                y += y2 * Winkel;
                x *= WinkelCos;
                y *= WinkelCos;

                xa += x2a * Winkel;
                ya += y2a * Winkel;
                xa *= WinkelCos;
                ya *= WinkelCos;
            }
            Gl.glEnd();
        }

        // interne Funktion von gl_DrawLine: Zeichnet bzw. berechnet Kreisbahnkoordinaten (PointF Center, float InnerRadius, float OuterRadius,  float Start, float sweep, float Segmente)
        public void gl_DrawArc(PointF Center, float Radius, float Start, float sweep, int Segmente,
            bool completed = true)
        {
            // Uses the same tan-and-cos rotation as gl_DrawFilledPie for a single rim, giving
            // Segmente + 1 points from Start to Start + sweep. With completed false no glBegin or
            // glEnd is issued, so the points join the primitive the caller opened, as in
            // gl_DrawLine.
            float Winkel, Winkel_sweep, x, y, x2, y2;

            Winkel_sweep = sweep / Segmente;
            Winkel = Convert.ToSingle(Math.Tan(Winkel_sweep * degrad));

            float WinkelCos = Convert.ToSingle(Math.Cos(Winkel_sweep * degrad));
            x = Radius * Convert.ToSingle(Math.Cos(-Start * degrad));
            y = Radius * Convert.ToSingle(Math.Sin(-Start * degrad));

            if (completed) Gl.glBegin(Gl.GL_LINE_STRIP);
            for (int ii = 0; ii < (Segmente + 1); ii++)
            {
                Gl.glVertex2f(x + Center.X, y + Center.Y);

                x2 = y;
                y2 = -x;
                x += x2 * Winkel;
                y += y2 * Winkel;

                x *= WinkelCos;
                y *= WinkelCos;
            }
            if (completed) Gl.glEnd();
        }

        // Grafik vorbereiten (Preparing_Graphics)
        private void passeGrafikAn()
        {
            // Fits my_debug rings of width dicke, with gaps of unterschied_innen, between radius
            // 150 and 300; my_dicke counts 3 units per ring plus 1 per gap. Example: 4 rows with
            // isIDM 1 give 5 rings and my_dicke 3*5 + 4 = 19. That makes the gap 150/19 ≈ 7.89 and
            // the ring width ≈ 23.68, so the last outer radius is 150 + 5*23.68 + 4*7.89 = 300.
            int my_width = 3; //Wandstärke/line thickness
            int my_debug = machine.NoValvesEach + isIDM; // Gesamt Anzahl Flaschenreihen (wenn Maschine über IDM verfügt, +1!)
            int my_strich = my_debug - 1; //Abstand zwischen zwei Flaschenreihen
            int my_dicke = my_width * my_debug + my_strich; //Gesamtdicke des Pointers in Pixel(Liniendicke+Abstand)
            float startpunkt = 150; //Radiuskonstant
            float endpunkt = 300; //letzter Radius
            float unterschied_innen = (endpunkt - startpunkt) / (my_dicke);
            float dicke = (my_width * unterschied_innen); //Liniendicke in Pixel

            //RING F. d. MARKER
            //äußerer (erster Ring vom Strich(erster Schritt des Markers ist Null)) muss bei jedem etwas höher sein
            rect_mark = endpunkt * 1.2f;
            //RINGE

            inRads = new float[my_debug];
            // These replace the arrays sized in the constructor, with one entry per ring,
            // including the isIDM ring.
            outRads = new float[my_debug];
            inRads[0] = startpunkt;
            outRads[0] = inRads[0] + dicke;

            for (int i = 1; i < my_debug; i++)
            {
                inRads[i] = outRads[i - 1] + unterschied_innen;
                outRads[i] = inRads[i] + dicke;
            }

            // MARKER
            float initial_y = 400; //4-Reihenhöhe
            float my_offset = -30; //Offset-Hochrücken
            // Integer division: with my_dicke 19 this is 21, so dicke_y is 63 and the steps start
            // at -170 in whole numbers.
            float unterschied_y = (400 / (my_dicke)); //Stufenhöhe über Segmentdicke Winkel
            float dicke_y = my_width * unterschied_y; //Segmenthöhe über Winkel
            inHöhe = new float[my_debug];
            outHöhe = new float[my_debug];
            //ERSTER MARKERPUNKT/WERT
            inHöhe[0] = -(initial_y / 2) - my_offset;
            outHöhe[0] = inHöhe[0] + dicke_y;

            for (int i = 1; i < my_debug; i++)
            {
                inHöhe[i] = outHöhe[i - 1] + unterschied_y;
                outHöhe[i] = inHöhe[i] + dicke_y;
            }

            // markenY_oben is 200 + 60 + 30 = 290 and markenY_unten is -260 + 30 = -230; both are
            // shifted by the same -my_offset.
            markenY_oben = (initial_y / 2) + 60 - my_offset;
            markenY_unten = -((initial_y / 2) + 60) - my_offset;
        }

        #endregion

        private void simpleOpenGlControl1_Resize(object sender, EventArgs e)
        {
            //Viewport anpassen
            int w = simpleOpenGlControl1.ClientSize.Width;
            int h = simpleOpenGlControl1.ClientSize.Height;
            // Clamped to 1 so the ratios below never divide by zero and glViewport gets a positive
            // size.
            if (w < 1) w = 1; // so w nicht Null...
            if (h < 1) h = 1; // ...so h nicht Null...

            // The constructor scaled the modelview by 1/width and 1/height, and multiplying by the
            // old size over the new size keeps the net scale at 1/new size. Example: going from
            // width 400 to 800 gives 0.5, and 1/400 * 0.5 = 1/800. The Z factor 0 flattens Z.
            float yScale = x1 / w; //Scaling des Fensters auf der Y-Achse
            float zScale = y1 / h; //Scaling des Fensters auf der X-Achse


            Gl.glViewport(0, 0, w, h);
            Gl.glScalef(yScale, zScale, 0); //interessanter Effekt: Scaling des Flaschenkarrees

            // Stores the new size as the reference for the next resize.
            x1 = w;
            y1 = h;
            renderNow();
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {

            // Once the connection object is missing or not connected, the form closes itself,
            // which runs CircleDiagramForm_FormClosing.
            if ((parentForm.FR_Com != null) && (parentForm.FR_Com.Connected)) //ist der Stick da UND verbunden?
            {
                // The flow mode button is enabled only when the machine reports a flowmeter.
                // Holding Shift freezes the picture by skipping Refresh.
                machine = parentForm.getMachine();
                // Feature 1
                if (machine.IsFlowmeter == false) radioButton2.Enabled = false;
                else radioButton2.Enabled = true;

                // wenn Shift gedrückt: kein Repaint
                if ((ModifierKeys & Keys.Shift) != Keys.Shift) simpleOpenGlControl1.Refresh();
            }
            else Close();
           }

        private void CircleDiagramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Vor dem Schließen das Klarmeldesignal deaktivieren und Timer stoppen
            // sonst kann es(vor allem bei Verwendung modaler Dialoge) zu seltsamen Effekten kommen
           RefreshTimer.Stop();
            // Stopping the timer first keeps ticks from calling Refresh or Close while the form is
            // closing; the parent is then set back to mode 1.
            RefreshTimer.Dispose();

            parentForm.changeMode(1);
            base.Dispose();
        }

        #region ALT

        private void loadConfigurations()
        {
            // The preset entry is always at index 0 and selected. Each file in the
            // markerConfiguration folder next to the executable follows as realtimeTraceSave3 +
            // "-" + file name. A missing folder throws inside the try and is shown in a message
            // box.
            comboBox17.Items.Clear();
            comboBox17.Items.Add(Resource.realtimeTracePreset1);
            comboBox17.SelectedIndex = 0;

            try
            {
                FileInfo newFile;
                var dir = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\");
                foreach (var file in dir.GetFiles())
                {
                    newFile = file;
                    comboBox17.Items.Add(Resource.realtimeTraceSave3 + "-" + file.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "???");
            }
        }
        
        /// <summary>
        /// Prüft ob Bit Checkvar an der Stelle bit enthält
        /// </summary>
        /// <param name="checkVar">welche zahl soll gecheckt werden</param>
        /// <param name="bitNumber">bitposition</param>
        /// <returns>boolean ob das bit gesetzt ist oder nicht</returns>
        private bool checkBit2(int checkVar, int bitNumber)
        {
            // Example: checkBit2(0x0500, 8) is true and checkBit2(0x0500, 9) is false.
            bool result = (checkVar & (1 << bitNumber)) != 0;
            return result;
        }

        #endregion

        private void taoGlC_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single left click starts a drag; the second press of a double click has
            // Clicks 2 and is ignored.
            if ((e.Button == MouseButtons.Left) && (e.Clicks == 1))
            {
                viewMouse = false;
                // The new thread polls the mouse until MouseUp sets viewMouse, and then ends on
                // its own.
                new Thread(new ThreadStart(glmousemove)).Start();
            }
        }

        private void taoGlC_MouseUp(object sender, MouseEventArgs e)
        {
            viewMouse = true;
        }

        private void glmousemove()
        {
            // mx and my store the press position against the current offset in view units (2 /
            // viewGlScale per screen pixel), so during the drag the offset follows the cursor's
            // movement from the press point. Y is negated because screen Y grows downward while GL
            // Y grows upward.
            float mx = 2 * MousePosition.X / viewGlScale - GlOffSet.X;
            float my = 2 * MousePosition.Y / viewGlScale + GlOffSet.Y;

            // Runs until MouseUp sets viewMouse. renderNow only flushes, so the new offset appears
            // with the next timer repaint.
            while (!viewMouse)
            {
                GlOffSet.X = 2 * MousePosition.X / viewGlScale - mx;
                GlOffSet.Y = -(2 * MousePosition.Y / viewGlScale - my);
                renderNow();
            }
        }

        private void taoGlC_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each step up zooms in by 1/0.9 ≈ 1.11 and each step down zooms out by 0.9, so one
            // step each way returns to the start value up to rounding.
            if (e.Delta > 0) viewGlScale /= (float)0.9;
            else viewGlScale *= (float)0.9;
            renderNow();
        }

        private void taoGlC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Resets pan and zoom to the constructor's starting view.
                GlOffSet.X = 0;
                GlOffSet.Y = 0;
                viewGlScale = 2;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on checking and on unchecking, so a switch between these two
            // buttons calls both handlers.
            parentForm.changeMode(3);
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            parentForm.changeMode(2);
        }

        /// <summary>
        /// Each line has the form name=position or name=position:time. Empty input clears all
        /// markers. Empty lines, lines without a position, position 0, a position that is not a
        /// number, and a missing time or one that is not a number after ':' become "Null" entries
        /// that keep their index.
        /// </summary>
        private void btn_markerEinlesen_Click(object sender, EventArgs e)
        {
            // Trimming keeps a trailing newline from adding an empty last entry; blank lines in
            // the middle still add "Null" entries.
            string tempString = textBox1.Text.Trim();
            string[] findNull = System.Text.RegularExpressions.Regex.Split(tempString, "\r?\n");

            // After Trim, empty text gives one empty part, and any other text has a non-empty
            // first part, so testing the first part is enough.
            if (findNull[0] == "") marker = null;
            else
            {
                tempMarker = new string[findNull.Length][];
                marker = new string[findNull.Length][];

                for (int i = 0; i < findNull.GetLength(0); i++)
                {
                    int flaschennummer;
                    #region Nullcheck

                    if (findNull[i] == "")
                    {
                        // Null-Case
                        marker[i] = new string[] { "Null", "0", "0" };
                    }
                    #endregion
                    else
                    {
                        // Splits on both '=' and ':'. Example: "Start=5:300" gives ["Start", "5",
                        // "300"] and is kept as it is; "End=7" gives ["End", "7"] and becomes
                        // ["End", "7", "0"].
                        tempMarker[i] = findNull[i].Split(new char[] { '=', ':' });

                        if (findNull[i].Contains(":")) // Marker mit Sequenz
                        {
                            double sequenz;
                            int.TryParse(tempMarker[i][1], out flaschennummer);
                            // A line with ':' splits into at least two parts, so index 1 exists. A
                            // third part is required and must parse as a number.
                            if (flaschennummer == 0 || tempMarker[i].Length < 3 || !double.TryParse(tempMarker[i][2], out sequenz)) marker[i] = new string[] { "Null", "0", "0" };
                            else marker[i] = new string[] { tempMarker[i][0], tempMarker[i][1], tempMarker[i][2] };
                        }
                        else // Marker ohne Sequenz
                        {
                            flaschennummer = 0;
                            // A line without '=' or ':' has one part and keeps flaschennummer 0,
                            // so it becomes "Null". The position stays text here and renderFiller
                            // parses it with float.Parse.
                            if (tempMarker[i].Length > 1) int.TryParse(tempMarker[i][1], out flaschennummer);
                            if (flaschennummer == 0) marker[i] = new string[] { "Null", "0", "0" };
                            else marker[i] = new string[] { tempMarker[i][0], tempMarker[i][1], "0" };
                        }
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The entry whose text equals Resource.circle2 loads nothing. Any other entry asks for
            // confirmation and then replaces the text box with the file's lines, each followed by
            // CRLF.
            if (comboBox17.Text != Resource.circle2)
            {
                DialogResult confirmDelete = MessageBox.Show(Resource.realtimeTracePreset15 + "?",
                    "",
                    MessageBoxButtons.YesNo);

                if (confirmDelete == DialogResult.Yes)
                {
                    textBox1.Clear();
                    // Substring(7) drops a 7-character prefix before the file name, the length of
                    // "Eigene-" that button4_Click puts in front. The loaded text takes effect
                    // only after the marker button parses it.
                    using (StreamReader openFile = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\" +
                                                comboBox17.Text.Substring(7)))
                    {
                        string line;
                        while ((line = openFile.ReadLine()) != null)
                        {
                            textBox1.Text += line + "\r\n";
                        }
                    }
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Title = Resource.realtimeTraceSave1;
            ofd.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\markerConfiguration\\";
            ofd.ShowDialog();

            // Wenn Pfad nicht im String enthalten, wird FileName auf "" gesetzt
            if (ofd.FileName != string.Empty)
            {
                // FileName is empty when the dialog is closed without a choice. An existing file
                // is deleted and rewritten with the text box content, and WriteLine adds a line
                // break at the end.
                try
                {
                    // wenn Datei ex, ersetzen:
                    if (File.Exists(ofd.FileName)) File.Delete(ofd.FileName);

                    //auf alle Fälle neues Datei erstellen und Blank(Endlose Liste) schreiben
                    using (StreamWriter createEmptyFile = new StreamWriter(ofd.FileName))
                    {
                        createEmptyFile.WriteLine(textBox1.Text);
                    }

                    // Rebuilds the list so the new file appears, then selects it by its text.
                    loadConfigurations();
                    comboBox17.Text = "Eigene-" + Path.GetFileName(ofd.FileName);
                    this.Refresh();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "???");
                }
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Marker editing is available only in modes 4, 5 and 6, the modes in which
            // renderFiller draws markers.
            groupBox4.Enabled = false;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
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
        public CircleDiagramForm(main Parent)
        {
            InitializeComponent();

            parentForm = Parent;

            // Refresh-Timer...
            RefreshTimer.Interval = 40;
            // 40 ms gives about 25 repaints per second. This is a Windows Forms timer, so its
            // ticks run on the UI thread's message loop and none arrives before the constructor
            // returns.
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();

            //Iniitalisierung und Kontexte der GL-Funktionen


            simpleOpenGlControl1.InitializeContexts();
            // Smoothing for lines, points and polygons, set once after InitializeContexts has
            // created the control's GL context.
            Gl.glEnable(Gl.GL_LINE_SMOOTH);
            Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POINT_SMOOTH);
            Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glEnable(Gl.GL_POLYGON_SMOOTH);
            Gl.glHint(Gl.GL_POLYGON_SMOOTH_HINT, Gl.GL_NICEST);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);

            // Größe des Fensters (Scaling)
            x1 = simpleOpenGlControl1.ClientSize.Width;
            y1 = simpleOpenGlControl1.ClientSize.Height;
            // Starts the modelview scale at 1/width and 1/height; the resize handler keeps that
            // relation as the control changes size.
            Gl.glScalef(1 / x1, 1 / y1, 0);
            viewGlScale = 2;

            // Maschineninfos holen
            machine = parentForm.getMachine();

            //Anpassung der Anzeige an die Flaschenanzahl
            inRads = new float[machine.NoValvesEach];
            // Sized to NoValvesEach here; passeGrafikAn replaces both arrays with NoValvesEach +
            // isIDM entries.
            outRads = new float[machine.NoValvesEach];
            // Example: 36 valves give 10 degrees per valve.
            FlaschenWinkel = 360f / machine.NoValves;
            // Starts disabled to match radioButton3, which InitializeComponent checks.
            groupBox4.Enabled = false;
            #region Initialisierung Markenliste

            

            loadConfigurations();
            #endregion
            #region   Passe Grafik an! (inner, outer Rad von jeder Flasche)

            passeGrafikAn(); // Radien der Reihen berechnen (eventuell am besten alle 500ms ausführen!)
            #endregion

            // ======================== FARBEN ========================
            bss = new float[10][]; // Valve-Nr, R,G,B
            // Ten entries give a colour for rows 1 to 9 in renderFiller's bss[j].
            bss[0] = new[]
                {Color.Black.R/255f, Color.Black.G/255f, Color.Black.B/255f};
            bss[1] = new[]
                {Color.Blue.R/255f, Color.Blue.G/255f, Color.Blue.B/255f};
            bss[2] = new[]
                {Color.Red.R/255f, Color.Red.G/255f, Color.Red.B/255f};
            bss[3] = new[]
                {Color.Yellow.R/255f, Color.Yellow.G/255f, Color.Yellow.B/255f};
            bss[4] = new[]
                {Color.Green.R/255f, Color.Green.G/255f, Color.Green.B/255f};
            bss[5] = new[]
                {Color.Brown.R/255f, Color.Brown.G/255f, Color.Brown.B/255f};
            bss[6] = new[]
                {Color.Cyan.R/255f, Color.Cyan.G/255f, Color.Cyan.B/255f};
            bss[7] = new[]
                {Color.Goldenrod.R/255f, Color.Goldenrod.G/255f, Color.Goldenrod.B/255f};
            bss[8] = new[]
                {Color.Orange.R/255f, Color.Orange.G/255f, Color.Orange.B/255f};
            bss[9] = new[]
                {Color.DarkGreen.R/255f, Color.DarkGreen.G/255f, Color.DarkGreen.B/255f};

            bs_red = new[]
                {Color.Red.R/255f, Color.Red.G/255f, Color.Red.B/255f};
            bs_green = new float[3] {102/255f, 255/255f, 51/255f}; // an "limegreen" angelehnt
            bs_white = new[]
                {Color.White.R/255f, Color.White.G/255f, Color.White.B/255f};
            bs_yellow = new[]
                {Color.Yellow.R/255f, Color.Yellow.G/255f, Color.Yellow.B/255f};
            bs_orange = new[]
                {Color.Orange.R/255f, Color.Orange.G/255f, Color.Orange.B/255f};
            bs_beige = new[]
                {Color.Beige.R/255f, Color.Beige.G/255f, Color.Beige.B/255f};
            bs_blue = new[]
                {Color.Blue.R/255f, Color.Blue.G/255f, Color.Blue.B/255f};
            bs_pink = new[]
                {Color.Pink.R/255f, Color.Pink.G/255f, Color.Pink.B/255f};
            bs_black = new[]
                {Color.Black.R/255f, Color.Black.G/255f, Color.Black.B/255f};
            bs_dflt = new[]
                {Control.DefaultBackColor.R/255f, Control.DefaultBackColor.G/255f, Control.DefaultBackColor.B/255f};


            // ============= LABELS =============
            V1.Text = "";
            V2.Text = "";
            V3.Text = "";
            V4.Text = "";
            V5.Text = "";
            V6.Text = "";
            // The label colours follow the row colours bss[1] to bss[6], with Gold standing for
            // the yellow row.
            V1.ForeColor = Color.Blue;
            V2.ForeColor = Color.Red;
            V3.ForeColor = Color.Gold;
            V4.ForeColor = Color.Green;
            V5.ForeColor = Color.Brown;
            V6.ForeColor = Color.Cyan;

            // Row 1 is always labelled, and rows 2 to 6 only when the machine has that many. [DV]
            // marks a double valve and [INV] an inverted one.
            V1.Text = Resource.circle1 + "1: " + machine.Valve_Name[0];
            if (machine.Valve_IsDouble[0]) V1.Text = V1.Text + " [DV]";
            if (machine.Valve_IsInverted[0]) V1.Text = V1.Text + " [INV]";
            if (machine.NoValvesEach > 1)
            {
                V2.Text = Resource.circle1 + "2: " + machine.Valve_Name[1];
                if (machine.Valve_IsDouble[1]) V2.Text = V2.Text + " [DV]";
                if (machine.Valve_IsInverted[1]) V2.Text = V2.Text + " [INV]";
            }
            if (machine.NoValvesEach > 2)
            {
                V3.Text = Resource.circle1 + "3: " + machine.Valve_Name[2];
                if (machine.Valve_IsDouble[2]) V3.Text = V3.Text + " [DV]";
                if (machine.Valve_IsInverted[2]) V3.Text = V3.Text + " [INV]";
            }
            if (machine.NoValvesEach > 3)
            {
                V4.Text = Resource.circle1 + "4: " + machine.Valve_Name[3];
                if (machine.Valve_IsDouble[3]) V4.Text = V4.Text + " [DV]";
                if (machine.Valve_IsInverted[3]) V4.Text = V4.Text + " [INV]";
            }
            if (machine.NoValvesEach > 4)
            {
                V5.Text = Resource.circle1 + "5: " + machine.Valve_Name[4];
                if (machine.Valve_IsDouble[4]) V5.Text = V5.Text + " [DV]";
                if (machine.Valve_IsInverted[4]) V5.Text = V5.Text + " [INV]";
            }
            if (machine.NoValvesEach > 5)
            {
                V6.Text = Resource.circle1 + "6: " + machine.Valve_Name[5];
                if (machine.Valve_IsDouble[5]) V6.Text = V6.Text + " [DV]";
                if (machine.Valve_IsInverted[5]) V6.Text = V6.Text + " [INV]";
            }
            try
            {
                int result;
               // Loads from a fixed path in the Windows font folder; any exception here leaves
               // bmpft null.
               bmpft = new FTFontGL("C:\\WINDOWS\\FONTS\\VERDANA.TTF", out result);

                // Hinweis: Da Texturen gerendert werden, deren Höhe/Breite aber immer 2^x sein muss, wird nach oben hin gerundet:
                //          Der Font wird 96pt gerendert mit einer Auflösung von 1. Dadurch kann der Font in jeder Größe bis 96 dargestellt werden, ohne Details zu verlieren (gilt nur für vertikales Skalieren).
                //          horizontales Skalieren kann uU Details verlieren. Wird der Font jedoch stärker vergrößert, wird der Font bitmapiert angezeigt.
                //          Wenn mehr Namen im Programm untergebracht werden müssen, Werte (höher, niedriger, Resolution) beachten!

                bmpft.ftRenderToTexture(96, 1);
                bmpft.FT_ALIGN = FTFontAlign.FTFONT_ALIGN_CENTER; //FTFont.FTFONT_ALIGN_LEFT (strings werden horizontal an position eingerückt), FTFont.FTFONT_ALIGN_CENTER (mittelpunkt des strings liegt auf position), FTFont.FTFONT_ALIGN_RIGHT

                // Preload erzwingt das Zeichen vorher nach OpenGL zu laden (nicht notwendig, spart aber uU Speicherplatz)
                bmpft.ftPreload("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz01234567890`~!@#$%^°&*()-=_+[];',./{}|:? \\");

                // 24 is the size gl_DrawString uses when it is given 0.
                bmpft_std_size = 24;
                bmpft_big_size = bmpft_std_size * 1.2f;
                // ENDE Tao OpenGl

            }
            catch (Exception ex)
            {
                // If the font fails to load, bmpft stays null, gl_DrawString draws no text and the
                // error is only shown in debug mode.
                if (parentForm.getDebug()) MessageBox.Show(ex.ToString());
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components first, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
