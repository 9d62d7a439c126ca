/*
 * Shows per-valve flowmeter values from the parent form's machine in a two-column grid that
 * refreshes every 200 ms. The constructor builds one numbered row per valve, the timer rewrites
 * both cells of each row on every tick, and closing stops the timer before the parent switches
 * mode.
 */
using System;
using System.Windows.Forms;
namespace App
{
    public partial class FlowmeterForm : Form
    {
        private Timer RefreshTimer = new Timer();

        private main parentForm;
        private s_machine machine;

        public FlowmeterForm(main Parent)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            parentForm = Parent;

            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();

            this.dGv_params.RowCount = 0;
            this.dGv_params.ColumnCount = 2;
            this.dGv_params.Columns[0].Name = Resource.flowmeter1;
            this.dGv_params.Columns[0].ReadOnly = true;
            this.dGv_params.Columns[1].Name = Resource.flowmeter2;


            this.machine = parentForm.getMachine();

            for (int i = 0; i < this.machine.NoValves; i++)
            {
                dGv_params.Rows.Add(Resource.flowmeter3, 0, i);
                this.dGv_params.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // Fetching the machine again on each tick picks up any instance the parent has
            // replaced since construction.
            this.machine = parentForm.getMachine();

            for (int i = 0; i < this.machine.NoValves; i++)
            {
                // Correction values are held scaled by 100: a stored 250 shows as 2.5, and the
                // float cast keeps the fraction.
                this.dGv_params.Rows[i].Cells[0].Value = ((float)machine.IDM_Correction[i] / 100.0f);
                this.dGv_params.Rows[i].Cells[1].Value = machine.IDM_Bridge[i];
            }
        }

        void FlowmeterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer first keeps ticks from writing to the grid while the form is
            // closing.
            RefreshTimer.Stop();
            RefreshTimer.Dispose();

            parentForm.changeMode(0);
            parentForm.changeMode(1);

            Dispose();

        }
    }
}
