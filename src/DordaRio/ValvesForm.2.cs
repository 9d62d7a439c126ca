using System;
using System.Drawing;
using System.Windows.Forms;

namespace DordaRio
{
    public partial class ValvesForm : Form
    {
        private void ValvesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer before disposing keeps a pending tick from refreshing a closing
            // form.
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
            parentForm.changeMode(1);
            base.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!bridge)
            {
                bridge = true;
                // Bridge mode enables all 66 valves regardless of the configured count; the red
                // button marks this state.
                enableValves(66);
                button1.BackColor = Color.Red;
            }
            else
            {
                bridge = false;
                // Leaving bridge mode restores only the configured valves.
                enableValves(valveCountS);
                button1.BackColor = SystemColors.Control;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
