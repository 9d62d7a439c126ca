using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public partial class ValvesForm : Form
    {
        /// <summary>
        /// Closing stops and disposes the refresh timer, calls changeMode(1) on the parent form,
        /// then disposes this form.
        /// </summary>
        private void ValvesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
            parentForm.changeMode(1);
            base.Dispose();
        }

        /// <summary>
        /// button1 toggles the bridge flag: turning it on enables all 66 valves and colours the
        /// button red, while turning it off restores the default control colour.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!bridge)
            {
                bridge = true;
                enableValves(66);
                button1.BackColor = Color.Red;
            }
            else
            {
                bridge = false;
                // Leaving bridge mode restores the valveCountS count in place of all 66 valves.
                enableValves(valveCountS);
                button1.BackColor = System.Drawing.SystemColors.Control;
            }
        }
    }
}
