/*
 * Checks that the R1 station error log window opens by itself when the fake machine reports mode
 * 10, fills its grid and cell colors from the R1Error lines, and goes away when the mode changes
 * or the main window closes. No button is clicked: the tests only start the machine and pump until
 * the form appears or vanishes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    using R1Station_ErrorLogForm = DordaRio.R1Station_ErrorLogForm;

    public class ErrorLogTests
    {
        // Entry 0 needs acknowledgement, entry 1 is not sent yet, entry 2 is an empty slot.
        static readonly string[] Log = {
            "ServiceToolMode;10",
            "R1Error;0;7;13.12.2026 08:15;1;0;1;2;3;4",
            "R1Error;1;8;13.12.2026 09:30;0;1;5;6;7;8",
            "R1Error;2;0;;0;0;0;0;0;0" };

        [Fact]
        public void ModeTenShowsTheEntriesUntilTheMachineLeavesIt()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                {
                    machine.Start(FakeMachine.Standard.Concat(Log).ToArray());
                    // Ui.Open gives null until the form exists, so this waits for the main
                    // window's timer to react to mode 10.
                    Assert.True(Ui.Pump(() => Ui.Open<R1Station_ErrorLogForm>() != null));
                    DataGridView grid = Ui.Find<DataGridView>(Ui.Open<R1Station_ErrorLogForm>(), "dGv_errorlogs");
                    // The grid is filled only after the form opens, so the test waits for entry
                    // 0's id, 7, to appear in row 0, column 0.
                    Assert.True(Ui.Pump(() => 7.Equals(grid.Rows[0].Cells[0].Value)));

                    Assert.Equal(Ui.Text("Log1"), grid.Columns[0].Name);
                    Assert.Equal("13.12.2026 09:30", grid.Rows[1].Cells[1].Value);
                    Assert.Equal(false, grid.Rows[0].Cells[2].Value);
                    // Entry 1's last field, 8, lands in column 7: the id and timestamp take
                    // columns 0 and 1, and the six fields after them take columns 2 to 7.
                    Assert.Equal(8, grid.Rows[1].Cells[7].Value);
                    // Entry 0 gets a fully orange row, while entry 1 gets only a red cell 3 on
                    // white with black text. The empty slot, entry 2, gets white text.
                    Assert.All(grid.Rows[0].Cells.Cast<DataGridViewCell>(), cell => Assert.Equal(Color.Orange, cell.Style.BackColor));
                    Assert.Equal(Color.White, grid.Rows[1].Cells[0].Style.BackColor);
                    Assert.Equal(Color.Red, grid.Rows[1].Cells[3].Style.BackColor);
                    Assert.Equal(Color.Black, grid.Rows[1].Cells[0].Style.ForeColor);
                    Assert.Equal(Color.White, grid.Rows[2].Cells[0].Style.ForeColor);

                    machine.Deliver("ServiceToolMode;3");
                    Assert.True(Ui.Pump(() => Ui.Open<R1Station_ErrorLogForm>() == null));
                }
            });
        }

        [Fact]
        public void ClosingTheMainWindowTearsTheLogDown()
        {
            Ui.Run(() =>
            {
                using (FakeMachine machine = new FakeMachine())
                {
                    main form = machine.Start(FakeMachine.Standard.Concat(Log).ToArray());
                    Assert.True(Ui.Pump(() => Ui.Open<R1Station_ErrorLogForm>() != null));
                    R1Station_ErrorLogForm log = Ui.Open<R1Station_ErrorLogForm>();

                    form.Close();
                    // IsDisposed is checked with no pump in between, so closing the main window
                    // must dispose the log form at once.
                    Assert.True(log.IsDisposed);
                }
            });
        }
    }
}
