using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    using LoadTraceForm = DordaRio.LoadTraceForm;

    public class LoadTraceTests
    {
        static LoadTraceForm load(FakeMachine machine, Dialogs dialogs, params string[] lines)
        {
            main form = machine.Start();
            Ui.Find<Button>(form, "button5").PerformClick();
            LoadTraceForm trace = Ui.Open<LoadTraceForm>();
            dialogs.FileName = Path.Combine(Path.GetTempPath(), "trace-test.csv");
            File.WriteAllLines(dialogs.FileName, lines);
            Ui.Find<Button>(trace, "LoadTrace").PerformClick();
            return trace;
        }

        static void mouse(Control control, string handler)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
        }

        [Fact]
        public void TwoChannelTraceFillsOnlyItsChannels()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (Dialogs dialogs = new Dialogs())
                {
                    // The blank line after the caption is skipped.
                    LoadTraceForm trace = load(machine, dialogs, "-=Trace=-", "Füllventil 7", "",
                        "Var1: Ventil offen", "(x=0, y=0)", "(x=100, y=1)", "(x=200, y=0)",
                        "Var2: Druck", "(x=0, y=1.5)", "(x=100, y=2.25)");

                    Assert.Equal("Füllventil 7", Ui.Find<Label>(trace, "label27").Text);
                    CheckBox first = Ui.Find<CheckBox>(trace, "viewTrace1");
                    Assert.Equal("Ventil offen", first.Text);
                    Assert.True(first.Checked && first.Enabled);
                    Assert.Equal("Druck", Ui.Find<CheckBox>(trace, "viewTrace2").Text);
                    Assert.False(Ui.Find<CheckBox>(trace, "viewTrace3").Enabled);
                    Assert.Equal(Ui.Text("realtimeTracePreset6"), Ui.Find<ComboBox>(trace, "comboBox9").Text);
                    Assert.Equal(Ui.Text("realtimeTracePreset7"), Ui.Find<ComboBox>(trace, "comboBox10").Text);
                    Assert.False(Ui.Find<ComboBox>(trace, "comboBox11").Enabled);

                    List<PointF>[] traces = Ui.Field<List<PointF>[]>(trace, "traceList");
                    Assert.Equal(new[] { new PointF(0, 0), new PointF(100, 1), new PointF(200, 0) }, traces[0]);
                    Assert.Equal(new[] { new PointF(0, 1.5f), new PointF(100, 2.25f) }, traces[1]);
                    Assert.Empty(traces[2]);
                    bool[] isBool = Ui.Field<bool[]>(trace, "isBool");
                    Assert.True(isBool[0]);
                    Assert.False(isBool[1]);
                    Assert.True(Ui.Pump(() => Ui.Find<TextBox>(trace, "t2Value").Text == 2.25f.ToString()));
                    Assert.Equal("0", Ui.Find<TextBox>(trace, "t1Value").Text);

                    // Dragging with the left button moves the plot with the mouse: 10 pixels
                    // right and 5 down at the loaded scales 0.2 and 1.
                    Control plot = Ui.Find<Control>(trace, "simpleOpenGlControl3");
                    Cursor.Position = new Point(400, 400);
                    Ui.Pump(100);
                    mouse(plot, "OnMouseDown");
                    Ui.Pump(100);
                    Cursor.Position = new Point(410, 405);
                    Ui.Pump(100);
                    mouse(plot, "OnMouseUp");
                    Ui.Pump(100);
                    Assert.Equal(new PointF(-4650, -360), Ui.Field<PointF>(trace, "GlOffSet"));
                }
            });
        }

        [Fact]
        public void FileWithoutTheMarkerLineLoadsNothing()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (Dialogs dialogs = new Dialogs())
                {
                    LoadTraceForm trace = load(machine, dialogs, "Var1: Ventil offen", "(x=0, y=1)");

                    Assert.Equal(new[] { Ui.Text("errorFile0") }, dialogs.Messages);
                    Assert.Empty(Ui.Field<List<PointF>[]>(trace, "traceList")[0]);
                    Assert.False(trace.IsDisposed);
                    Assert.Same(trace, Ui.Open<LoadTraceForm>());
                }
            });
        }
    }
}
