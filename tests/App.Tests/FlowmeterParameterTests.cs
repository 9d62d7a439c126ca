/*
 * Checks the flowmeter and parameter windows opened from the main window. The tests confirm that
 * the grids show the machine's values, that Save writes the expected CSV lines through the Dialogs
 * helper, and that each window sends the expected modes when it closes. start feeds the fake
 * machine the standard lines plus the test's own lines, then pumps 200 ms so the main window has
 * read them before a button is clicked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    using FlowmeterForm = DordaRio.FlowmeterForm;

    public class FlowmeterParameterTests
    {
        static main start(FakeMachine machine, params string[] lines)
        {
            main form = machine.Start(FakeMachine.Standard.Concat(lines).ToArray());
            Ui.Pump(200);
            return form;
        }

        [Fact]
        public void FlowmeterShowsAndSavesCorrectionAndBridge()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (Dialogs dialogs = new Dialogs())
                {
                    // The corrections 250 to 273 are shown divided by 100 as floats, so row 0
                    // reads 2.5 and row 23 reads 2.73. IDM_Bridge and Valve_Status2 give two
                    // values each and so set only rows 0 and 1.
                    main form = start(machine, "IDM_Correction;" + string.Join(";", Enumerable.Range(0, 24).Select(i => 250 + i)),
                        "IDM_Bridge;1;0", "Valve_Status2;0;1");
                    Ui.Find<Button>(form, "button2").PerformClick();
                    FlowmeterForm flowmeter = Ui.Open<FlowmeterForm>();
                    DataGridView grid = Ui.Find<DataGridView>(flowmeter, "dGv_params");
                    Assert.Equal(24, grid.Rows.Count);
                    // The 24 rows exist at once, but their values arrive on a later tick, hence
                    // the wait on row 0.
                    Assert.True(Ui.Pump(() => 2.5f.Equals(grid.Rows[0].Cells[0].Value)));
                    Assert.Equal(2.73f, grid.Rows[23].Cells[0].Value);
                    Assert.Equal(true, grid.Rows[0].Cells[1].Value);
                    Assert.Equal(false, grid.Rows[1].Cells[1].Value);
                    Assert.Equal(true, grid.Rows[1].Cells[2].Value);

                    // Each saved line is FS:<index>;<correction>;<bridge>;<status2>. The two flags
                    // are written as True or False after a space, and the correction uses a point
                    // as decimal separator.
                    string[] lines = dialogs.Save(Ui.Find<Button>(flowmeter, "button1"), "flowmeter-test.csv");
                    Assert.Equal(24, lines.Length);
                    Assert.Equal("FS:0;2.5; True; False", lines[0]);
                    Assert.Equal("FS:1;2.51; False; True", lines[1]);

                    flowmeter.Close();
                    // Closing the flowmeter window must send both Mode;0 and Mode;1 to the
                    // machine.
                    Assert.True(machine.Receives("Mode;0"));
                    Assert.True(machine.Receives("Mode;1"));
                }
            });
        }

        [Fact]
        public void ParameterShowsNamesValuesAndWhetherTheyAreCurrent()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                using (Dialogs dialogs = new Dialogs())
                {
                    // Parameter i is delivered with the name Pi and the value i * 10.
                    main form = start(machine, Enumerable.Range(0, 68).Select(i => "Parameter;" + i + ";P" + i + ";" + i * 10).ToArray());
                    Ui.Find<Button>(form, "button3").PerformClick();
                    ParameterForm parameters = Ui.Open<ParameterForm>();
                    DataGridView grid = Ui.Find<DataGridView>(parameters, "dGv_params");
                    ToolStripStatusLabel status = (ToolStripStatusLabel)Ui.Find<StatusStrip>(parameters, "statusStrip1").Items[0];
                    // The grid has one row more than the 68 parameters, so parameter i sits in row
                    // i + 1: P67 with 670 is row 68. The values are shown as strings.
                    Assert.Equal(69, grid.Rows.Count);
                    Assert.Equal("P0", grid.Rows[1].Cells[0].Value);
                    Assert.Equal("P67", grid.Rows[68].Cells[0].Value);
                    Assert.True(Ui.Pump(() => "670".Equals(grid.Rows[68].Cells[1].Value)));
                    Assert.Equal(Ui.Text("parameter1"), status.Text);

                    // Delivering mode 3 together with parameter 5 changed to 55 must turn the
                    // status from the parameter1 text to the parameter2 text and update row 6.
                    machine.Deliver("ServiceToolMode;3", "Parameter;5;P5;55");
                    Assert.True(Ui.Pump(() => status.Text == Ui.Text("parameter2")));
                    Assert.Equal("55", grid.Rows[6].Cells[1].Value);

                    string[] lines = dialogs.Save(Ui.Find<Button>(parameters, "button1"), "parameter-test.csv");
                    // The saved file holds only the 68 parameters as "name; value", without the
                    // extra first grid row.
                    Assert.Equal(68, lines.Length);
                    Assert.Equal("P0; 0", lines[0]);
                    Assert.Equal("P5; 55", lines[5]);

                    parameters.Close();
                    // Closing the parameter window must send Mode;1.
                    Assert.True(machine.Receives("Mode;1"));
                }
            });
        }
    }
}
