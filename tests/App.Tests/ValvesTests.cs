using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class ValvesTests
    {
        static ValvesForm open(FakeMachine machine, params string[] lines)
        {
            main form = machine.Start(FakeMachine.Standard.Concat(lines).ToArray());
            Ui.Pump(200);
            Ui.Find<Button>(form, "button1").PerformClick();
            return Ui.Open<ValvesForm>();
        }

        static string values(int count, System.Func<int, object> value)
        {
            return string.Join(";", Enumerable.Range(0, count).Select(value));
        }

        [Fact]
        public void BoxLabelsAndStatusFollowTheMachine()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                {
                    // Box 6 is offline; every box's cycle time is its number.
                    ValvesForm valves = open(machine, "NoValveBoxesOnline;59", "Errors;1",
                        "IOL_ChannelStatus;" + values(66, box => box == 6 ? 0 : 4),
                        "IOL_CycleTime;" + values(66, box => box),
                        "IOL_Out;" + values(66, box => box == 0 ? 1 : box == 60 ? 0x8001 : 0),
                        "IOL_In;" + values(66, box => box == 0 ? 2 : 0));
                    Assert.True(Ui.Pump(() => Ui.Find<TextBox>(valves, "textBox1").Text != ""));

                    Assert.Equal(Ui.Text("valves1") + ": 60", Ui.Find<TextBox>(valves, "textBox1").Text);
                    Assert.Equal(Ui.Text("valves3") + ": 1", Ui.Find<TextBox>(valves, "textBox3").Text);
                    Assert.Equal(Ui.Text("valves4"), Ui.Find<TextBox>(valves, "textBox84").Text);
                    Assert.Equal(Color.LightPink, Ui.Find<GroupBox>(valves, "v7").BackColor);
                    Assert.NotEqual(Color.LightPink, Ui.Find<GroupBox>(valves, "v6").BackColor);

                    // Box 0: output 0 is label16, output 1 label15.
                    Assert.Equal(Color.Red, Ui.Find<Label>(valves, "label16").BackColor);
                    Assert.Equal(Color.White, Ui.Find<Label>(valves, "label15").BackColor);
                    // Box 60 (panel v61): outputs 0 and 15 on label1056 and label1041.
                    Assert.Equal(Color.Red, Ui.Find<Label>(valves, "label1056").BackColor);
                    Assert.Equal(Color.Red, Ui.Find<Label>(valves, "label1041").BackColor);
                    Assert.Equal(Color.White, Ui.Find<Label>(valves, "label1050").BackColor);
                    // Boxes 53 and 60 show their own cycle times in their own panels.
                    Assert.Equal("53", Ui.Find<TextBox>(valves, "textBox111").Text);
                    Assert.Equal("60", Ui.Find<TextBox>(valves, "textBox125").Text);
                    Assert.Equal("4", Ui.Find<TextBox>(valves, "textBox126").Text);
                    Assert.Same(Ui.Find<GroupBox>(valves, "v61"), Ui.Find<TextBox>(valves, "textBox125").Parent);

                    Ui.Find<RadioButton>(valves, "radioButton2").Checked = true;
                    Assert.True(Ui.Pump(() => Ui.Find<Label>(valves, "label15").BackColor == Color.Red));
                    Assert.Equal(Color.White, Ui.Find<Label>(valves, "label16").BackColor);
                }
            });
        }

        [Fact]
        public void BridgeShowsAllPanelsAndClosingReturnsToMode1()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                {
                    ValvesForm valves = open(machine, "NoValveBoxes;40");
                    Button bridge = Ui.Find<Button>(valves, "button1");
                    Assert.True(Ui.Find<GroupBox>(valves, "v40").Visible);
                    Assert.False(Ui.Find<GroupBox>(valves, "v41").Visible);

                    bridge.PerformClick();
                    Assert.True(Ui.Find<GroupBox>(valves, "v66").Visible);
                    Assert.Equal(Color.Red, bridge.BackColor);

                    bridge.PerformClick();
                    Assert.False(Ui.Find<GroupBox>(valves, "v41").Visible);
                    Assert.True(Ui.Find<GroupBox>(valves, "v40").Visible);

                    valves.Close();
                    Assert.True(machine.Receives("Mode;1"));
                }
            });
        }
    }
}
