/*
 * Drives the circle diagram form through the main window against a fake machine and checks marker
 * parsing, recording to CSV, mode switching and screenshots. Each test runs inside Ui.Run, starts
 * the machine with the standard lines plus the 24 valves below, opens the form with button4, the
 * Kreisdiagramm button, and pumps messages so the forms' timers can read what the machine sent.
 * The recording and screenshot tests look for their output in /tmp by file name pattern and write
 * time, so they expect the form's save folder to be /tmp.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    using CircleDiagramForm = DordaRio.CircleDiagramForm;

    public class CircleDiagramTests
    {
        // Valve i: register 100 + i, row i % 6 open, status 1 on even and status 2 on every third valve.
        static readonly string[] Valves = {
            "ServiceToolMode;3",
            "ShiftRegister;" + string.Join(";", Enumerable.Range(0, 24).Select(i => 100 + i)),
            "V_Stat;" + string.Join(";", Enumerable.Range(0, 24 * 6).Select(k => k / 6 % 6 == k % 6 ? 1 : 0)),
            "Valve_Status1;" + string.Join(";", Enumerable.Range(0, 24).Select(i => i % 2 == 0 ? 1 : 0)),
            "Valve_Status2;" + string.Join(";", Enumerable.Range(0, 24).Select(i => i % 3 == 0 ? 1 : 0)) };

        static CircleDiagramForm open(FakeMachine machine)
        {
            main form = machine.Start(FakeMachine.Standard.Concat(Valves).ToArray());
            // This wait gives the main window time to enable button4, which the designer creates
            // disabled; PerformClick does nothing on a disabled button.
            Ui.Pump(200);
            Ui.Find<Button>(form, "button4").PerformClick();
            // The form's first tick takes the machine's mode, which a recording then keeps.
            Ui.Pump(200);
            // Ui.Open gives null when no such form is open, as the error log tests rely on, so a
            // click that opened nothing shows up later as a null reference in the calling test.
            return Ui.Open<CircleDiagramForm>();
        }

        /// <summary>Starts a recording to the save folder; returns the record button.</summary>
        static Button startRecording(CircleDiagramForm circle)
        {
            Ui.Find<CheckBox>(circle, "checkBox2").Checked = true;
            Button record = Ui.Find<Button>(circle, "button2");
            record.PerformClick();
            // The caption switching from the record1 text to the record2 text is the only sign of
            // a running recording these tests use; stopping switches it back to record1.
            Assert.Equal(Ui.Text("record2"), record.Text);
            return record;
        }

        static string[] savedFile(string pattern, DateTime since)
        {
            // Of the /tmp files matching pattern, this takes the newest one written no earlier
            // than one second before since. The slack keeps a file from being missed when its
            // coarse write time rounds below since, while traces left by earlier runs stay out.
            FileInfo file = new DirectoryInfo("/tmp").GetFiles(pattern).Where(f => f.LastWriteTime >= since.AddSeconds(-1))
                .OrderBy(f => f.LastWriteTime).LastOrDefault();
            // A recording that wrote no file fails here rather than with a null reference when the
            // file is read.
            Assert.NotNull(file);
            return File.ReadAllLines(file.FullName);
        }

        [Fact]
        public void MarkersAreReadLineByLine()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (new Dialogs())
                {
                    CircleDiagramForm circle = open(machine);
                    Assert.False(Ui.Find<GroupBox>(circle, "groupBox4").Enabled);
                    Ui.Find<RadioButton>(circle, "radioButton4").Checked = true;
                    // Typed lines end in a line feed under Mono, loaded ones in CR LF.
                    // Lines without a station or with missing or wrong ms become placeholders.
                    Ui.Find<TextBox>(circle, "textBox1").Text = "Start=10:500\nStopp=20\r\n\r\nEnde=0\nText=x\nOhne\nKurz:7\nLeer=8:\nText=9:x\n=11";
                    Ui.Find<Button>(circle, "btn_markerEinlesen").PerformClick();

                    // The ten entries follow the ten lines in order, and the blank line between
                    // the two CR LFs counts as one. Start=10:500 keeps all three parts, and
                    // Stopp=20, which has no colon, gets ms 0. Ende=0 becomes a placeholder, as do
                    // the five lines with no '=', a station that is not a number, an empty ms or a
                    // non-numeric ms. The last line, =11, keeps an empty name.
                    string[][] marker = Ui.Field<string[][]>(circle, "marker");
                    Assert.Equal(10, marker.Length);
                    Assert.Equal(new[] { "Start", "10", "500" }, marker[0]);
                    Assert.Equal(new[] { "Stopp", "20", "0" }, marker[1]);
                    Assert.Equal(new[] { "Null", "0", "0" }, marker[2]);
                    Assert.Equal(new[] { "Null", "0", "0" }, marker[3]);
                    Assert.All(marker.Skip(4).Take(5), entry => Assert.Equal(new[] { "Null", "0", "0" }, entry));
                    Assert.Equal(new[] { "", "11", "0" }, marker[9]);
                    // A marker without a name is drawn as well.
                    Ui.Pump(200);
                    Assert.False(circle.IsDisposed);
                    // Label V2 combines the circle1 text with row 2 and that row's name; the
                    // Valves lines set no Valve_Name, so the name comes from FakeMachine.Standard.
                    Assert.Equal(Ui.Text("circle1") + "2: Entlasten [DV]", Ui.Find<Label>(circle, "V2").Text);
                }
            });
        }

        [Fact]
        public void RecordingSavesTheMachinesValvesToTheSaveFolder()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (new Dialogs())
                {
                    CircleDiagramForm circle = open(machine);
                    DateTime start = DateTime.Now;
                    Button record = startRecording(circle);
                    // This lets the recording run across some of the form's ticks; the later
                    // length check needs at least one data line after the three header lines.
                    Ui.Pump(300);
                    record.PerformClick();
                    Assert.Equal(Ui.Text("record1"), record.Text);

                    string[] lines = savedFile("CD_Trace_*.csv", start);
                    // The header's mode field, 3 here, is the machine's mode when the file is
                    // written; the mode change test expects 2 in the same place. The header ends
                    // with whatever LatenceText the main window last read.
                    Assert.StartsWith("101;3;Automatik;100;Füllen;", lines[0]);
                    Assert.EndsWith(";24;2;3;True;False;False;False;" + machine.Main.getMachine().LatenceText, lines[0]);
                    Assert.Equal("Füllen;Entlasten;;;;;;", lines[1]);
                    Assert.Equal("True;False;False;True;False;False;False;False;False;False;False;False;False;False;False;False;False;False", lines[2]);
                    // For each valve, a data line holds the register, six row flags, status 1 and
                    // status 2, each followed by a semicolon. Valve 6, for example, gives
                    // 106;1;0;0;0;0;0;1;1; because 6 % 6 opens row 0 and 6 is both even and a
                    // multiple of three.
                    string valves = string.Concat(Enumerable.Range(0, 24).Select(i =>
                        (100 + i) + ";" + string.Concat(Enumerable.Range(0, 6).Select(row => (i % 6 == row ? 1 : 0) + ";"))
                        + (i % 2 == 0 ? 1 : 0) + ";" + (i % 3 == 0 ? 1 : 0) + ";"));
                    Assert.True(lines.Length > 3);
                    // The delivered lines stay the same while recording, so every data line must
                    // match exactly, including its 5;2;1; prefix.
                    Assert.All(lines.Skip(3), line => Assert.Equal("5;2;1;" + valves, line));
                }
            });
        }

        [Fact]
        public void ModeChangeWhileRecordingSavesAndStops()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (new Dialogs())
                {
                    CircleDiagramForm circle = open(machine);
                    DateTime start = DateTime.Now;
                    Button record = startRecording(circle);
                    Ui.Pump(200);
                    Assert.Equal(Ui.Text("record2"), record.Text);

                    // A new mode from the machine must end the recording on its own. The record
                    // button returning to the record1 text is the sign, and by then the file must
                    // exist, with mode 2 in its header and at least one data line.
                    machine.Deliver("ServiceToolMode;2");
                    Assert.True(Ui.Pump(() => record.Text == Ui.Text("record1")));
                    string[] lines = savedFile("CD_Trace_*.csv", start);
                    Assert.Contains(";24;2;2;", lines[0]);
                    Assert.True(lines.Length > 3);
                }
            });
        }

        [Fact]
        public void ModeButtonsFollowTheMachineAndSendTheirModes()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (new Dialogs())
                {
                    CircleDiagramForm circle = open(machine);
                    // Opening the diagram alone must send Mode;3 to the machine.
                    Assert.True(machine.Receives("Mode;3"));
                    RadioButton shiftRegister = Ui.Find<RadioButton>(circle, "radioButton1");
                    RadioButton flowmeter = Ui.Find<RadioButton>(circle, "radioButton2");
                    RadioButton probe = Ui.Find<RadioButton>(circle, "radioButton7");
                    Ui.Pump(200);
                    // The flowmeter and probe buttons follow the IsFlowmeter and IsProbe values
                    // the machine reports. After the delivery flips both values and another pump,
                    // both enabled states must flip too.
                    Assert.True(flowmeter.Enabled);
                    Assert.False(probe.Enabled);
                    machine.Deliver("IsFlowmeter;0", "IsProbe;1");
                    Ui.Pump(200);
                    Assert.False(flowmeter.Enabled);
                    Assert.True(probe.Enabled);

                    // Checking a mode button both sends its mode and sets Mode on the main
                    // window's machine object: the probe button gives 2 and the shift register
                    // button gives 3.
                    probe.Checked = true;
                    Assert.True(machine.Receives("Mode;2"));
                    Assert.Equal(2, machine.Main.getMachine().Mode);
                    shiftRegister.Checked = true;
                    Assert.True(machine.Receives("Mode;3"));
                    Assert.Equal(3, machine.Main.getMachine().Mode);
                }
            });
        }

        [Fact]
        public void ScreenshotIsSavedToTheSaveFolder()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (new Dialogs())
                {
                    CircleDiagramForm circle = open(machine);
                    DateTime start = DateTime.Now;
                    Ui.Find<RadioButton>(circle, "radioButton8").Checked = true;
                    Ui.Find<CheckBox>(circle, "checkBox3").Checked = true;
                    Ui.Find<Button>(circle, "button1").PerformClick();

                    // Single fails unless exactly one new picture was written.
                    FileInfo file = new DirectoryInfo("/tmp").GetFiles("CD_Picture_*.jpg").Single(f => f.LastWriteTime >= start.AddSeconds(-1));
                    // Image.FromFile keeps the file open until the image is disposed, hence the
                    // using. The picture is expected to be the form's size less 32 by 112, so a
                    // 900 by 700 form gives an 868 by 588 picture.
                    using (Image picture = Image.FromFile(file.FullName))
                        Assert.Equal(new Size(circle.Width - 32, circle.Height - 112), picture.Size);
                    // After the shot, groupBox4 must be visible; right after opening, the marker
                    // test expects it to be disabled.
                    Assert.True(Ui.Find<GroupBox>(circle, "groupBox4").Visible);
                }
            });
        }
    }
}
