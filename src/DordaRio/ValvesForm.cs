/*
 * Refreshes a valve diagnostic screen on each timer tick from a machine snapshot fetched from the
 * owning form. While the owner's FR_Com link is non-null and reports Connected, the handler stores
 * the snapshot in the machine field and writes the valve-box counts and a valve-box error message.
 * It then walks 66 channel groups; each group shows one channel's status and cycle time as text
 * and paints 16 output bits as red (set) or white (clear) labels. A final pass tints one v-control
 * per channel pink unless that channel's status equals 4. When the link is missing or not
 * connected, the form closes itself instead of drawing.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public partial class ValvesForm : Form
    {
        /// <summary>
        /// Every text box and label it touches is overwritten on each call, and no step is skipped
        /// conditionally, so the screen always matches the latest snapshot rather than keeping old
        /// colors. The one exception is the radioButton2 path, which changes machine data before
        /// drawing. The reads span IOL_Out indices 0..1055 and IOL_ChannelStatus and IOL_CycleTime
        /// indices 0..65. Those collections must therefore hold at least 1056 and 66 entries for
        /// every access to stay in range.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // The && short-circuits, so Connected is only read once FR_Com is known to be
            // non-null; reversing the operands would throw on a missing link. If either test
            // fails, control goes to the else branch and the form closes, so nothing below ever
            // runs against a disconnected link.
            if (parentForm.FR_Com != null && parentForm.FR_Com.Connected)
            {
                // The machine field is replaced on every tick, and every later read in this
                // handler goes through this one reference. The counts, error flag, status values
                // and output bits shown together therefore come from the same snapshot. If
                // getMachine returned null, the first dereference below would throw.
                machine = parentForm.getMachine();

                // Each count line is a resource prefix, a colon and a space, then the number via
                // ToString. For example, with 12 boxes the text is the valves1 resource followed
                // by ": 12".
                textBox1.Text = Resource.valves1 + ": " + machine.NoValveBoxes.ToString();
                // Uses the same prefix format as the total. This value is also the subtrahend of
                // the offline figure on the next line, so both boxes stay consistent within a
                // tick.
                textBox2.Text = Resource.valves2 + ": " + machine.NoValveBoxesOnline.ToString();
                // The offline count is derived, not read: total minus online. For example, 12
                // boxes with 9 online gives "3". The subtraction has no clamp, so if
                // NoValveBoxesOnline ever exceeds NoValveBoxes the box shows a negative number
                // such as "-2".
                textBox3.Text = Resource.valves3 + ": " + (machine.NoValveBoxes - machine.NoValveBoxesOnline).ToString();
                // The WarningTypes value is cast to int to index the Errors flags. A set flag
                // shows the valves4 resource text. A clear flag assigns an empty string, so a
                // message from an earlier tick disappears once the flag drops.
                if (machine.Errors[(int)WarningTypes.VALVE_BOX]) textBox84.Text = Resource.valves4; else textBox84.Text = "";

                // With radioButton2 checked, IOL_Out is assigned from IOL_In before any label is
                // painted. Every red/white decision below then reflects IOL_In instead of the
                // received output bits. This assignment happens after getMachine, so it acts on
                // the snapshot held in the machine field. With the button unchecked, IOL_Out is
                // drawn as received.
                if (radioButton2.Checked) machine.IOL_Out = machine.IOL_In;
                
	    
            	// i is the base bit index of the current 16-bit group and grows by 16 per group,
            	// so group k reads IOL_Out[16k] through IOL_Out[16k+15]. Group 0 covers bits 0..15
            	// and paints label16 down to label1, so IOL_Out[0] colors label16 and IOL_Out[15]
            	// colors label1. Channel 0's status goes to textBox4 and its cycle time to
            	// textBox5.
            	int i = 0;
            	
            	// The status is written through plain ToString with no formatting or lookup, so
            	// the raw value appears. The same IOL_ChannelStatus[0] value also decides v1's
            	// color in the final pass, so the text and the tint agree within one tick.
            	textBox4.Text = machine.IOL_ChannelStatus[0].ToString();
            	// The cycle time is shown unformatted via ToString; no unit or scaling is applied
            	// here.
            	textBox5.Text = machine.IOL_CycleTime[0].ToString();
            	// Each bit line follows one rule: a true bit gives Red, a false bit gives White.
            	// Both branches assign, so a bit that clears on a later tick turns its label back
            	// to white. Within a group, offsets 0..15 map to labels in descending number
            	// order.
            	if(machine.IOL_Out[i+0]) label16.BackColor = System.Drawing.Color.Red; else label16.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label15.BackColor = System.Drawing.Color.Red; else label15.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label14.BackColor = System.Drawing.Color.Red; else label14.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label13.BackColor = System.Drawing.Color.Red; else label13.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label12.BackColor = System.Drawing.Color.Red; else label12.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label11.BackColor = System.Drawing.Color.Red; else label11.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label10.BackColor = System.Drawing.Color.Red; else label10.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label9.BackColor = System.Drawing.Color.Red; else label9.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label8.BackColor = System.Drawing.Color.Red; else label8.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label7.BackColor = System.Drawing.Color.Red; else label7.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label6.BackColor = System.Drawing.Color.Red; else label6.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label5.BackColor = System.Drawing.Color.Red; else label5.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label4.BackColor = System.Drawing.Color.Red; else label4.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label3.BackColor = System.Drawing.Color.Red; else label3.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label2.BackColor = System.Drawing.Color.Red; else label2.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label1.BackColor = System.Drawing.Color.Red; else label1.BackColor = System.Drawing.Color.White;
            	
            	// Group 1 covers bits 16..31, painted onto label32 down to label17, so IOL_Out[16]
            	// colors label32 and IOL_Out[31] colors label17. From this group through group 39,
            	// the status text box has the higher number of the pair: status goes to textBox7
            	// and cycle time to textBox6.
            	i = 16;
            	
            	// In this pair the odd-numbered box, textBox7, shows the status and textBox6 shows
            	// the cycle time. This is the reverse of group 0, where textBox4 showed the
            	// status.
            	textBox7.Text = machine.IOL_ChannelStatus[1].ToString();
            	textBox6.Text = machine.IOL_CycleTime[1].ToString();
            	if(machine.IOL_Out[i+0]) label32.BackColor = System.Drawing.Color.Red; else label32.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label31.BackColor = System.Drawing.Color.Red; else label31.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label30.BackColor = System.Drawing.Color.Red; else label30.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label29.BackColor = System.Drawing.Color.Red; else label29.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label28.BackColor = System.Drawing.Color.Red; else label28.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label27.BackColor = System.Drawing.Color.Red; else label27.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label26.BackColor = System.Drawing.Color.Red; else label26.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label25.BackColor = System.Drawing.Color.Red; else label25.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label24.BackColor = System.Drawing.Color.Red; else label24.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label23.BackColor = System.Drawing.Color.Red; else label23.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label22.BackColor = System.Drawing.Color.Red; else label22.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label21.BackColor = System.Drawing.Color.Red; else label21.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label20.BackColor = System.Drawing.Color.Red; else label20.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label19.BackColor = System.Drawing.Color.Red; else label19.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label18.BackColor = System.Drawing.Color.Red; else label18.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label17.BackColor = System.Drawing.Color.Red; else label17.BackColor = System.Drawing.Color.White;
            	
            	// Group 2 covers bits 32..47, painted onto label48 down to label33; for example,
            	// IOL_Out[40] is offset 8 and colors label40. Channel 2's status and cycle time go
            	// to textBox9 and textBox8.
            	i = 32;
            	
            	textBox9.Text = machine.IOL_ChannelStatus[2].ToString();
            	textBox8.Text = machine.IOL_CycleTime[2].ToString();
            	if(machine.IOL_Out[i+0]) label48.BackColor = System.Drawing.Color.Red; else label48.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label47.BackColor = System.Drawing.Color.Red; else label47.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label46.BackColor = System.Drawing.Color.Red; else label46.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label45.BackColor = System.Drawing.Color.Red; else label45.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label44.BackColor = System.Drawing.Color.Red; else label44.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label43.BackColor = System.Drawing.Color.Red; else label43.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label42.BackColor = System.Drawing.Color.Red; else label42.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label41.BackColor = System.Drawing.Color.Red; else label41.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label40.BackColor = System.Drawing.Color.Red; else label40.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label39.BackColor = System.Drawing.Color.Red; else label39.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label38.BackColor = System.Drawing.Color.Red; else label38.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label37.BackColor = System.Drawing.Color.Red; else label37.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label36.BackColor = System.Drawing.Color.Red; else label36.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label35.BackColor = System.Drawing.Color.Red; else label35.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label34.BackColor = System.Drawing.Color.Red; else label34.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label33.BackColor = System.Drawing.Color.Red; else label33.BackColor = System.Drawing.Color.White;
            	
            	// Group 3 covers bits 48..63, painted onto label64 down to label49. Channel 3's
            	// status goes to textBox11 and its cycle time to textBox10.
            	i = 48;
            	
            	textBox11.Text = machine.IOL_ChannelStatus[3].ToString();
            	textBox10.Text = machine.IOL_CycleTime[3].ToString();
            	if(machine.IOL_Out[i+0]) label64.BackColor = System.Drawing.Color.Red; else label64.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label63.BackColor = System.Drawing.Color.Red; else label63.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label62.BackColor = System.Drawing.Color.Red; else label62.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label61.BackColor = System.Drawing.Color.Red; else label61.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label60.BackColor = System.Drawing.Color.Red; else label60.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label59.BackColor = System.Drawing.Color.Red; else label59.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label58.BackColor = System.Drawing.Color.Red; else label58.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label57.BackColor = System.Drawing.Color.Red; else label57.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label56.BackColor = System.Drawing.Color.Red; else label56.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label55.BackColor = System.Drawing.Color.Red; else label55.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label54.BackColor = System.Drawing.Color.Red; else label54.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label53.BackColor = System.Drawing.Color.Red; else label53.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label52.BackColor = System.Drawing.Color.Red; else label52.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label51.BackColor = System.Drawing.Color.Red; else label51.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label50.BackColor = System.Drawing.Color.Red; else label50.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label49.BackColor = System.Drawing.Color.Red; else label49.BackColor = System.Drawing.Color.White;
            	
            	// Group 4 covers bits 64..79 but paints label464 down to label449, not labels near
            	// 80. The label number cannot be derived from the bit index here; for example,
            	// IOL_Out[70] (offset 6) colors label458. Channel 4 uses textBox13 for status and
            	// textBox12 for cycle time.
            	i = 64;
            	
            	// The status and cycle-time boxes for channel 4 keep the odd-status, even-cycle
            	// pairing even though this group's labels come from the 449..464 range.
            	textBox13.Text = machine.IOL_ChannelStatus[4].ToString();
            	textBox12.Text = machine.IOL_CycleTime[4].ToString();
            	if(machine.IOL_Out[i+0]) label464.BackColor = System.Drawing.Color.Red; else label464.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label463.BackColor = System.Drawing.Color.Red; else label463.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label462.BackColor = System.Drawing.Color.Red; else label462.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label461.BackColor = System.Drawing.Color.Red; else label461.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label460.BackColor = System.Drawing.Color.Red; else label460.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label459.BackColor = System.Drawing.Color.Red; else label459.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label458.BackColor = System.Drawing.Color.Red; else label458.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label457.BackColor = System.Drawing.Color.Red; else label457.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label456.BackColor = System.Drawing.Color.Red; else label456.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label455.BackColor = System.Drawing.Color.Red; else label455.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label454.BackColor = System.Drawing.Color.Red; else label454.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label453.BackColor = System.Drawing.Color.Red; else label453.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label452.BackColor = System.Drawing.Color.Red; else label452.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label451.BackColor = System.Drawing.Color.Red; else label451.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label450.BackColor = System.Drawing.Color.Red; else label450.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label449.BackColor = System.Drawing.Color.Red; else label449.BackColor = System.Drawing.Color.White;
            	
            	// Group 5 covers bits 80..95 and paints label128 down to label113. IOL_Out[80]
            	// colors label128 and IOL_Out[95] colors label113. Channel 5 goes to textBox15
            	// (status) and textBox14 (cycle time).
            	i = 80;
            	
            	textBox15.Text = machine.IOL_ChannelStatus[5].ToString();
            	textBox14.Text = machine.IOL_CycleTime[5].ToString();
            	if(machine.IOL_Out[i+0]) label128.BackColor = System.Drawing.Color.Red; else label128.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label127.BackColor = System.Drawing.Color.Red; else label127.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label126.BackColor = System.Drawing.Color.Red; else label126.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label125.BackColor = System.Drawing.Color.Red; else label125.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label124.BackColor = System.Drawing.Color.Red; else label124.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label123.BackColor = System.Drawing.Color.Red; else label123.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label122.BackColor = System.Drawing.Color.Red; else label122.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label121.BackColor = System.Drawing.Color.Red; else label121.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label120.BackColor = System.Drawing.Color.Red; else label120.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label119.BackColor = System.Drawing.Color.Red; else label119.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label118.BackColor = System.Drawing.Color.Red; else label118.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label117.BackColor = System.Drawing.Color.Red; else label117.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label116.BackColor = System.Drawing.Color.Red; else label116.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label115.BackColor = System.Drawing.Color.Red; else label115.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label114.BackColor = System.Drawing.Color.Red; else label114.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label113.BackColor = System.Drawing.Color.Red; else label113.BackColor = System.Drawing.Color.White;
            	
            	// Group 6 covers bits 96..111, painted onto label112 down to label97; for example,
            	// IOL_Out[100] (offset 4) colors label108. Channel 6 goes to textBox17 and
            	// textBox16.
            	i = 96;
            	
            	textBox17.Text = machine.IOL_ChannelStatus[6].ToString();
            	textBox16.Text = machine.IOL_CycleTime[6].ToString();
            	if(machine.IOL_Out[i+0]) label112.BackColor = System.Drawing.Color.Red; else label112.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label111.BackColor = System.Drawing.Color.Red; else label111.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label110.BackColor = System.Drawing.Color.Red; else label110.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label109.BackColor = System.Drawing.Color.Red; else label109.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label108.BackColor = System.Drawing.Color.Red; else label108.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label107.BackColor = System.Drawing.Color.Red; else label107.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label106.BackColor = System.Drawing.Color.Red; else label106.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label105.BackColor = System.Drawing.Color.Red; else label105.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label104.BackColor = System.Drawing.Color.Red; else label104.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label103.BackColor = System.Drawing.Color.Red; else label103.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label102.BackColor = System.Drawing.Color.Red; else label102.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label101.BackColor = System.Drawing.Color.Red; else label101.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label100.BackColor = System.Drawing.Color.Red; else label100.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label99.BackColor = System.Drawing.Color.Red; else label99.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label98.BackColor = System.Drawing.Color.Red; else label98.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label97.BackColor = System.Drawing.Color.Red; else label97.BackColor = System.Drawing.Color.White;
            	
            	// Group 7 covers bits 112..127, painted onto label96 down to label81. Channel 7's
            	// status and cycle time appear in textBox19 and textBox18.
            	i = 112;
            	
            	textBox19.Text = machine.IOL_ChannelStatus[7].ToString();
            	textBox18.Text = machine.IOL_CycleTime[7].ToString();
            	if(machine.IOL_Out[i+0]) label96.BackColor = System.Drawing.Color.Red; else label96.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label95.BackColor = System.Drawing.Color.Red; else label95.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label94.BackColor = System.Drawing.Color.Red; else label94.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label93.BackColor = System.Drawing.Color.Red; else label93.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label92.BackColor = System.Drawing.Color.Red; else label92.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label91.BackColor = System.Drawing.Color.Red; else label91.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label90.BackColor = System.Drawing.Color.Red; else label90.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label89.BackColor = System.Drawing.Color.Red; else label89.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label88.BackColor = System.Drawing.Color.Red; else label88.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label87.BackColor = System.Drawing.Color.Red; else label87.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label86.BackColor = System.Drawing.Color.Red; else label86.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label85.BackColor = System.Drawing.Color.Red; else label85.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label84.BackColor = System.Drawing.Color.Red; else label84.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label83.BackColor = System.Drawing.Color.Red; else label83.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label82.BackColor = System.Drawing.Color.Red; else label82.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label81.BackColor = System.Drawing.Color.Red; else label81.BackColor = System.Drawing.Color.White;
            	
            	// Group 8 covers bits 128..143, painted onto label80 down to label65. IOL_Out[128]
            	// lights label80 and IOL_Out[143] lights label65. Channel 8 goes to textBox21 and
            	// textBox20.
            	i = 128;
            	
            	textBox21.Text = machine.IOL_ChannelStatus[8].ToString();
            	textBox20.Text = machine.IOL_CycleTime[8].ToString();
            	if(machine.IOL_Out[i+0]) label80.BackColor = System.Drawing.Color.Red; else label80.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label79.BackColor = System.Drawing.Color.Red; else label79.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label78.BackColor = System.Drawing.Color.Red; else label78.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label77.BackColor = System.Drawing.Color.Red; else label77.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label76.BackColor = System.Drawing.Color.Red; else label76.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label75.BackColor = System.Drawing.Color.Red; else label75.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label74.BackColor = System.Drawing.Color.Red; else label74.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label73.BackColor = System.Drawing.Color.Red; else label73.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label72.BackColor = System.Drawing.Color.Red; else label72.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label71.BackColor = System.Drawing.Color.Red; else label71.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label70.BackColor = System.Drawing.Color.Red; else label70.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label69.BackColor = System.Drawing.Color.Red; else label69.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label68.BackColor = System.Drawing.Color.Red; else label68.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label67.BackColor = System.Drawing.Color.Red; else label67.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label66.BackColor = System.Drawing.Color.Red; else label66.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label65.BackColor = System.Drawing.Color.Red; else label65.BackColor = System.Drawing.Color.White;
            	
            	// Group 9 covers bits 144..159 and uses label480 down to label465, the second run
            	// from the 449..512 label range. For example, IOL_Out[150] (offset 6) colors
            	// label474. Channel 9 goes to textBox23 and textBox22.
            	i = 144;
            	
            	textBox23.Text = machine.IOL_ChannelStatus[9].ToString();
            	textBox22.Text = machine.IOL_CycleTime[9].ToString();
            	if(machine.IOL_Out[i+0]) label480.BackColor = System.Drawing.Color.Red; else label480.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label479.BackColor = System.Drawing.Color.Red; else label479.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label478.BackColor = System.Drawing.Color.Red; else label478.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label477.BackColor = System.Drawing.Color.Red; else label477.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label476.BackColor = System.Drawing.Color.Red; else label476.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label475.BackColor = System.Drawing.Color.Red; else label475.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label474.BackColor = System.Drawing.Color.Red; else label474.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label473.BackColor = System.Drawing.Color.Red; else label473.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label472.BackColor = System.Drawing.Color.Red; else label472.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label471.BackColor = System.Drawing.Color.Red; else label471.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label470.BackColor = System.Drawing.Color.Red; else label470.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label469.BackColor = System.Drawing.Color.Red; else label469.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label468.BackColor = System.Drawing.Color.Red; else label468.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label467.BackColor = System.Drawing.Color.Red; else label467.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label466.BackColor = System.Drawing.Color.Red; else label466.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label465.BackColor = System.Drawing.Color.Red; else label465.BackColor = System.Drawing.Color.White;
            	
            	// Group 10 covers bits 160..175, painted onto label192 down to label177. Channel
            	// 10's status and cycle time go to textBox25 and textBox24.
            	i = 160;
            	
            	textBox25.Text = machine.IOL_ChannelStatus[10].ToString();
            	textBox24.Text = machine.IOL_CycleTime[10].ToString();
            	if(machine.IOL_Out[i+0]) label192.BackColor = System.Drawing.Color.Red; else label192.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label191.BackColor = System.Drawing.Color.Red; else label191.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label190.BackColor = System.Drawing.Color.Red; else label190.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label189.BackColor = System.Drawing.Color.Red; else label189.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label188.BackColor = System.Drawing.Color.Red; else label188.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label187.BackColor = System.Drawing.Color.Red; else label187.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label186.BackColor = System.Drawing.Color.Red; else label186.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label185.BackColor = System.Drawing.Color.Red; else label185.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label184.BackColor = System.Drawing.Color.Red; else label184.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label183.BackColor = System.Drawing.Color.Red; else label183.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label182.BackColor = System.Drawing.Color.Red; else label182.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label181.BackColor = System.Drawing.Color.Red; else label181.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label180.BackColor = System.Drawing.Color.Red; else label180.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label179.BackColor = System.Drawing.Color.Red; else label179.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label178.BackColor = System.Drawing.Color.Red; else label178.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label177.BackColor = System.Drawing.Color.Red; else label177.BackColor = System.Drawing.Color.White;
            	
            	// Group 11 covers bits 176..191, painted onto label176 down to label161. Here
            	// IOL_Out[176] colors label176, so bit and label numbers coincide only at offset
            	// 0. Channel 11 goes to textBox27 and textBox26.
            	i = 176;
            	
            	textBox27.Text = machine.IOL_ChannelStatus[11].ToString();
            	textBox26.Text = machine.IOL_CycleTime[11].ToString();
            	if(machine.IOL_Out[i+0]) label176.BackColor = System.Drawing.Color.Red; else label176.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label175.BackColor = System.Drawing.Color.Red; else label175.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label174.BackColor = System.Drawing.Color.Red; else label174.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label173.BackColor = System.Drawing.Color.Red; else label173.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label172.BackColor = System.Drawing.Color.Red; else label172.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label171.BackColor = System.Drawing.Color.Red; else label171.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label170.BackColor = System.Drawing.Color.Red; else label170.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label169.BackColor = System.Drawing.Color.Red; else label169.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label168.BackColor = System.Drawing.Color.Red; else label168.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label167.BackColor = System.Drawing.Color.Red; else label167.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label166.BackColor = System.Drawing.Color.Red; else label166.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label165.BackColor = System.Drawing.Color.Red; else label165.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label164.BackColor = System.Drawing.Color.Red; else label164.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label163.BackColor = System.Drawing.Color.Red; else label163.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label162.BackColor = System.Drawing.Color.Red; else label162.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label161.BackColor = System.Drawing.Color.Red; else label161.BackColor = System.Drawing.Color.White;
            	
            	// Group 12 covers bits 192..207, painted onto label160 down to label145. Channel
            	// 12 goes to textBox29 (status) and textBox28 (cycle time).
            	i = 192;
            	
            	textBox29.Text = machine.IOL_ChannelStatus[12].ToString();
            	textBox28.Text = machine.IOL_CycleTime[12].ToString();
            	if(machine.IOL_Out[i+0]) label160.BackColor = System.Drawing.Color.Red; else label160.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label159.BackColor = System.Drawing.Color.Red; else label159.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label158.BackColor = System.Drawing.Color.Red; else label158.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label157.BackColor = System.Drawing.Color.Red; else label157.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label156.BackColor = System.Drawing.Color.Red; else label156.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label155.BackColor = System.Drawing.Color.Red; else label155.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label154.BackColor = System.Drawing.Color.Red; else label154.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label153.BackColor = System.Drawing.Color.Red; else label153.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label152.BackColor = System.Drawing.Color.Red; else label152.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label151.BackColor = System.Drawing.Color.Red; else label151.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label150.BackColor = System.Drawing.Color.Red; else label150.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label149.BackColor = System.Drawing.Color.Red; else label149.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label148.BackColor = System.Drawing.Color.Red; else label148.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label147.BackColor = System.Drawing.Color.Red; else label147.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label146.BackColor = System.Drawing.Color.Red; else label146.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label145.BackColor = System.Drawing.Color.Red; else label145.BackColor = System.Drawing.Color.White;
            	
            	// Group 13 covers bits 208..223, painted onto label144 down to label129; for
            	// example, IOL_Out[215] (offset 7) colors label137. Channel 13 goes to textBox31
            	// and textBox30.
            	i = 208;
            	
            	textBox31.Text = machine.IOL_ChannelStatus[13].ToString();
            	textBox30.Text = machine.IOL_CycleTime[13].ToString();
            	if(machine.IOL_Out[i+0]) label144.BackColor = System.Drawing.Color.Red; else label144.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label143.BackColor = System.Drawing.Color.Red; else label143.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label142.BackColor = System.Drawing.Color.Red; else label142.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label141.BackColor = System.Drawing.Color.Red; else label141.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label140.BackColor = System.Drawing.Color.Red; else label140.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label139.BackColor = System.Drawing.Color.Red; else label139.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label138.BackColor = System.Drawing.Color.Red; else label138.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label137.BackColor = System.Drawing.Color.Red; else label137.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label136.BackColor = System.Drawing.Color.Red; else label136.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label135.BackColor = System.Drawing.Color.Red; else label135.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label134.BackColor = System.Drawing.Color.Red; else label134.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label133.BackColor = System.Drawing.Color.Red; else label133.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label132.BackColor = System.Drawing.Color.Red; else label132.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label131.BackColor = System.Drawing.Color.Red; else label131.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label130.BackColor = System.Drawing.Color.Red; else label130.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label129.BackColor = System.Drawing.Color.Red; else label129.BackColor = System.Drawing.Color.White;
            	
            	// Group 14 covers bits 224..239 and uses label496 down to label481. IOL_Out[224]
            	// colors label496 and IOL_Out[239] colors label481. Channel 14 goes to textBox33
            	// and textBox32.
            	i = 224;
            	
            	textBox33.Text = machine.IOL_ChannelStatus[14].ToString();
            	textBox32.Text = machine.IOL_CycleTime[14].ToString();
            	if(machine.IOL_Out[i+0]) label496.BackColor = System.Drawing.Color.Red; else label496.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label495.BackColor = System.Drawing.Color.Red; else label495.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label494.BackColor = System.Drawing.Color.Red; else label494.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label493.BackColor = System.Drawing.Color.Red; else label493.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label492.BackColor = System.Drawing.Color.Red; else label492.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label491.BackColor = System.Drawing.Color.Red; else label491.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label490.BackColor = System.Drawing.Color.Red; else label490.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label489.BackColor = System.Drawing.Color.Red; else label489.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label488.BackColor = System.Drawing.Color.Red; else label488.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label487.BackColor = System.Drawing.Color.Red; else label487.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label486.BackColor = System.Drawing.Color.Red; else label486.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label485.BackColor = System.Drawing.Color.Red; else label485.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label484.BackColor = System.Drawing.Color.Red; else label484.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label483.BackColor = System.Drawing.Color.Red; else label483.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label482.BackColor = System.Drawing.Color.Red; else label482.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label481.BackColor = System.Drawing.Color.Red; else label481.BackColor = System.Drawing.Color.White;
            	
            	// Group 15 covers bits 240..255, painted onto label256 down to label241. Channel
            	// 15's status and cycle time appear in textBox35 and textBox34.
            	i = 240;
            	
            	textBox35.Text = machine.IOL_ChannelStatus[15].ToString();
            	textBox34.Text = machine.IOL_CycleTime[15].ToString();
            	if(machine.IOL_Out[i+0]) label256.BackColor = System.Drawing.Color.Red; else label256.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label255.BackColor = System.Drawing.Color.Red; else label255.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label254.BackColor = System.Drawing.Color.Red; else label254.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label253.BackColor = System.Drawing.Color.Red; else label253.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label252.BackColor = System.Drawing.Color.Red; else label252.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label251.BackColor = System.Drawing.Color.Red; else label251.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label250.BackColor = System.Drawing.Color.Red; else label250.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label249.BackColor = System.Drawing.Color.Red; else label249.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label248.BackColor = System.Drawing.Color.Red; else label248.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label247.BackColor = System.Drawing.Color.Red; else label247.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label246.BackColor = System.Drawing.Color.Red; else label246.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label245.BackColor = System.Drawing.Color.Red; else label245.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label244.BackColor = System.Drawing.Color.Red; else label244.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label243.BackColor = System.Drawing.Color.Red; else label243.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label242.BackColor = System.Drawing.Color.Red; else label242.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label241.BackColor = System.Drawing.Color.Red; else label241.BackColor = System.Drawing.Color.White;
            	
            	// Group 16 covers bits 256..271, painted onto label240 down to label225. The
            	// labels run lower than the bits here, so IOL_Out[256] colors label240. Channel 16
            	// goes to textBox37 and textBox36.
            	i = 256;
            	
            	textBox37.Text = machine.IOL_ChannelStatus[16].ToString();
            	textBox36.Text = machine.IOL_CycleTime[16].ToString();
            	if(machine.IOL_Out[i+0]) label240.BackColor = System.Drawing.Color.Red; else label240.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label239.BackColor = System.Drawing.Color.Red; else label239.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label238.BackColor = System.Drawing.Color.Red; else label238.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label237.BackColor = System.Drawing.Color.Red; else label237.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label236.BackColor = System.Drawing.Color.Red; else label236.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label235.BackColor = System.Drawing.Color.Red; else label235.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label234.BackColor = System.Drawing.Color.Red; else label234.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label233.BackColor = System.Drawing.Color.Red; else label233.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label232.BackColor = System.Drawing.Color.Red; else label232.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label231.BackColor = System.Drawing.Color.Red; else label231.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label230.BackColor = System.Drawing.Color.Red; else label230.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label229.BackColor = System.Drawing.Color.Red; else label229.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label228.BackColor = System.Drawing.Color.Red; else label228.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label227.BackColor = System.Drawing.Color.Red; else label227.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label226.BackColor = System.Drawing.Color.Red; else label226.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label225.BackColor = System.Drawing.Color.Red; else label225.BackColor = System.Drawing.Color.White;
            	
            	// Group 17 covers bits 272..287, painted onto label224 down to label209. Channel
            	// 17 goes to textBox39 (status) and textBox38 (cycle time).
            	i = 272;
            	
            	textBox39.Text = machine.IOL_ChannelStatus[17].ToString();
            	textBox38.Text = machine.IOL_CycleTime[17].ToString();
            	if(machine.IOL_Out[i+0]) label224.BackColor = System.Drawing.Color.Red; else label224.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label223.BackColor = System.Drawing.Color.Red; else label223.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label222.BackColor = System.Drawing.Color.Red; else label222.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label221.BackColor = System.Drawing.Color.Red; else label221.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label220.BackColor = System.Drawing.Color.Red; else label220.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label219.BackColor = System.Drawing.Color.Red; else label219.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label218.BackColor = System.Drawing.Color.Red; else label218.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label217.BackColor = System.Drawing.Color.Red; else label217.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label216.BackColor = System.Drawing.Color.Red; else label216.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label215.BackColor = System.Drawing.Color.Red; else label215.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label214.BackColor = System.Drawing.Color.Red; else label214.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label213.BackColor = System.Drawing.Color.Red; else label213.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label212.BackColor = System.Drawing.Color.Red; else label212.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label211.BackColor = System.Drawing.Color.Red; else label211.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label210.BackColor = System.Drawing.Color.Red; else label210.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label209.BackColor = System.Drawing.Color.Red; else label209.BackColor = System.Drawing.Color.White;
            	
            	// Group 18 covers bits 288..303, painted onto label208 down to label193; for
            	// example, IOL_Out[295] (offset 7) colors label201. Channel 18 goes to textBox41
            	// and textBox40.
            	i = 288;
            	
            	textBox41.Text = machine.IOL_ChannelStatus[18].ToString();
            	textBox40.Text = machine.IOL_CycleTime[18].ToString();
            	if(machine.IOL_Out[i+0]) label208.BackColor = System.Drawing.Color.Red; else label208.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label207.BackColor = System.Drawing.Color.Red; else label207.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label206.BackColor = System.Drawing.Color.Red; else label206.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label205.BackColor = System.Drawing.Color.Red; else label205.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label204.BackColor = System.Drawing.Color.Red; else label204.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label203.BackColor = System.Drawing.Color.Red; else label203.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label202.BackColor = System.Drawing.Color.Red; else label202.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label201.BackColor = System.Drawing.Color.Red; else label201.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label200.BackColor = System.Drawing.Color.Red; else label200.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label199.BackColor = System.Drawing.Color.Red; else label199.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label198.BackColor = System.Drawing.Color.Red; else label198.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label197.BackColor = System.Drawing.Color.Red; else label197.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label196.BackColor = System.Drawing.Color.Red; else label196.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label195.BackColor = System.Drawing.Color.Red; else label195.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label194.BackColor = System.Drawing.Color.Red; else label194.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label193.BackColor = System.Drawing.Color.Red; else label193.BackColor = System.Drawing.Color.White;
            	
            	// Group 19 covers bits 304..319 and uses label512 down to label497, the last run
            	// from the 449..512 label range. Channel 19 goes to textBox43 and textBox42.
            	i = 304;
            	
            	textBox43.Text = machine.IOL_ChannelStatus[19].ToString();
            	textBox42.Text = machine.IOL_CycleTime[19].ToString();
            	if(machine.IOL_Out[i+0]) label512.BackColor = System.Drawing.Color.Red; else label512.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label511.BackColor = System.Drawing.Color.Red; else label511.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label510.BackColor = System.Drawing.Color.Red; else label510.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label509.BackColor = System.Drawing.Color.Red; else label509.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label508.BackColor = System.Drawing.Color.Red; else label508.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label507.BackColor = System.Drawing.Color.Red; else label507.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label506.BackColor = System.Drawing.Color.Red; else label506.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label505.BackColor = System.Drawing.Color.Red; else label505.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label504.BackColor = System.Drawing.Color.Red; else label504.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label503.BackColor = System.Drawing.Color.Red; else label503.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label502.BackColor = System.Drawing.Color.Red; else label502.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label501.BackColor = System.Drawing.Color.Red; else label501.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label500.BackColor = System.Drawing.Color.Red; else label500.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label499.BackColor = System.Drawing.Color.Red; else label499.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label498.BackColor = System.Drawing.Color.Red; else label498.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label497.BackColor = System.Drawing.Color.Red; else label497.BackColor = System.Drawing.Color.White;
            	
            	// Group 20 covers bits 320..335, painted onto label320 down to label305. Bit 320
            	// maps to label320 and bit 335 to label305. Channel 20 goes to textBox45 and
            	// textBox44.
            	i = 320;
            	
            	textBox45.Text = machine.IOL_ChannelStatus[20].ToString();
            	textBox44.Text = machine.IOL_CycleTime[20].ToString();
            	if(machine.IOL_Out[i+0]) label320.BackColor = System.Drawing.Color.Red; else label320.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label319.BackColor = System.Drawing.Color.Red; else label319.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label318.BackColor = System.Drawing.Color.Red; else label318.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label317.BackColor = System.Drawing.Color.Red; else label317.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label316.BackColor = System.Drawing.Color.Red; else label316.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label315.BackColor = System.Drawing.Color.Red; else label315.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label314.BackColor = System.Drawing.Color.Red; else label314.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label313.BackColor = System.Drawing.Color.Red; else label313.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label312.BackColor = System.Drawing.Color.Red; else label312.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label311.BackColor = System.Drawing.Color.Red; else label311.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label310.BackColor = System.Drawing.Color.Red; else label310.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label309.BackColor = System.Drawing.Color.Red; else label309.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label308.BackColor = System.Drawing.Color.Red; else label308.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label307.BackColor = System.Drawing.Color.Red; else label307.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label306.BackColor = System.Drawing.Color.Red; else label306.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label305.BackColor = System.Drawing.Color.Red; else label305.BackColor = System.Drawing.Color.White;
            	
            	// Group 21 covers bits 336..351, painted onto label304 down to label289. Channel
            	// 21's status and cycle time go to textBox47 and textBox46.
            	i = 336;
            	
            	textBox47.Text = machine.IOL_ChannelStatus[21].ToString();
            	textBox46.Text = machine.IOL_CycleTime[21].ToString();
            	if(machine.IOL_Out[i+0]) label304.BackColor = System.Drawing.Color.Red; else label304.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label303.BackColor = System.Drawing.Color.Red; else label303.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label302.BackColor = System.Drawing.Color.Red; else label302.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label301.BackColor = System.Drawing.Color.Red; else label301.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label300.BackColor = System.Drawing.Color.Red; else label300.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label299.BackColor = System.Drawing.Color.Red; else label299.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label298.BackColor = System.Drawing.Color.Red; else label298.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label297.BackColor = System.Drawing.Color.Red; else label297.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label296.BackColor = System.Drawing.Color.Red; else label296.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label295.BackColor = System.Drawing.Color.Red; else label295.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label294.BackColor = System.Drawing.Color.Red; else label294.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label293.BackColor = System.Drawing.Color.Red; else label293.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label292.BackColor = System.Drawing.Color.Red; else label292.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label291.BackColor = System.Drawing.Color.Red; else label291.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label290.BackColor = System.Drawing.Color.Red; else label290.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label289.BackColor = System.Drawing.Color.Red; else label289.BackColor = System.Drawing.Color.White;
            	
            	// Group 22 covers bits 352..367, painted onto label288 down to label273; for
            	// example, IOL_Out[360] (offset 8) colors label280. Channel 22 goes to textBox49
            	// and textBox48.
            	i = 352;
            	
            	textBox49.Text = machine.IOL_ChannelStatus[22].ToString();
            	textBox48.Text = machine.IOL_CycleTime[22].ToString();
            	if(machine.IOL_Out[i+0]) label288.BackColor = System.Drawing.Color.Red; else label288.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label287.BackColor = System.Drawing.Color.Red; else label287.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label286.BackColor = System.Drawing.Color.Red; else label286.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label285.BackColor = System.Drawing.Color.Red; else label285.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label284.BackColor = System.Drawing.Color.Red; else label284.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label283.BackColor = System.Drawing.Color.Red; else label283.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label282.BackColor = System.Drawing.Color.Red; else label282.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label281.BackColor = System.Drawing.Color.Red; else label281.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label280.BackColor = System.Drawing.Color.Red; else label280.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label279.BackColor = System.Drawing.Color.Red; else label279.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label278.BackColor = System.Drawing.Color.Red; else label278.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label277.BackColor = System.Drawing.Color.Red; else label277.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label276.BackColor = System.Drawing.Color.Red; else label276.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label275.BackColor = System.Drawing.Color.Red; else label275.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label274.BackColor = System.Drawing.Color.Red; else label274.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label273.BackColor = System.Drawing.Color.Red; else label273.BackColor = System.Drawing.Color.White;
            	
            	// Group 23 covers bits 368..383, painted onto label272 down to label257. Channel
            	// 23 goes to textBox51 (status) and textBox50 (cycle time).
            	i = 368;
            	
            	textBox51.Text = machine.IOL_ChannelStatus[23].ToString();
            	textBox50.Text = machine.IOL_CycleTime[23].ToString();
            	if(machine.IOL_Out[i+0]) label272.BackColor = System.Drawing.Color.Red; else label272.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label271.BackColor = System.Drawing.Color.Red; else label271.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label270.BackColor = System.Drawing.Color.Red; else label270.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label269.BackColor = System.Drawing.Color.Red; else label269.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label268.BackColor = System.Drawing.Color.Red; else label268.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label267.BackColor = System.Drawing.Color.Red; else label267.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label266.BackColor = System.Drawing.Color.Red; else label266.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label265.BackColor = System.Drawing.Color.Red; else label265.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label264.BackColor = System.Drawing.Color.Red; else label264.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label263.BackColor = System.Drawing.Color.Red; else label263.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label262.BackColor = System.Drawing.Color.Red; else label262.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label261.BackColor = System.Drawing.Color.Red; else label261.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label260.BackColor = System.Drawing.Color.Red; else label260.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label259.BackColor = System.Drawing.Color.Red; else label259.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label258.BackColor = System.Drawing.Color.Red; else label258.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label257.BackColor = System.Drawing.Color.Red; else label257.BackColor = System.Drawing.Color.White;
            	
            	// Group 24 covers bits 384..399 and uses label528 down to label513. IOL_Out[384]
            	// colors label528 and IOL_Out[399] colors label513. Channel 24 goes to textBox53
            	// and textBox52.
            	i = 384;
            	
            	textBox53.Text = machine.IOL_ChannelStatus[24].ToString();
            	textBox52.Text = machine.IOL_CycleTime[24].ToString();
            	if(machine.IOL_Out[i+0]) label528.BackColor = System.Drawing.Color.Red; else label528.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label527.BackColor = System.Drawing.Color.Red; else label527.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label526.BackColor = System.Drawing.Color.Red; else label526.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label525.BackColor = System.Drawing.Color.Red; else label525.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label524.BackColor = System.Drawing.Color.Red; else label524.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label523.BackColor = System.Drawing.Color.Red; else label523.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label522.BackColor = System.Drawing.Color.Red; else label522.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label521.BackColor = System.Drawing.Color.Red; else label521.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label520.BackColor = System.Drawing.Color.Red; else label520.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label519.BackColor = System.Drawing.Color.Red; else label519.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label518.BackColor = System.Drawing.Color.Red; else label518.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label517.BackColor = System.Drawing.Color.Red; else label517.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label516.BackColor = System.Drawing.Color.Red; else label516.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label515.BackColor = System.Drawing.Color.Red; else label515.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label514.BackColor = System.Drawing.Color.Red; else label514.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label513.BackColor = System.Drawing.Color.Red; else label513.BackColor = System.Drawing.Color.White;
            	
            	// Group 25 covers bits 400..415, painted onto label384 down to label369. Channel
            	// 25's values go to textBox55 and textBox54.
            	i = 400;
            	
            	textBox55.Text = machine.IOL_ChannelStatus[25].ToString();
            	textBox54.Text = machine.IOL_CycleTime[25].ToString();
            	if(machine.IOL_Out[i+0]) label384.BackColor = System.Drawing.Color.Red; else label384.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label383.BackColor = System.Drawing.Color.Red; else label383.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label382.BackColor = System.Drawing.Color.Red; else label382.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label381.BackColor = System.Drawing.Color.Red; else label381.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label380.BackColor = System.Drawing.Color.Red; else label380.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label379.BackColor = System.Drawing.Color.Red; else label379.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label378.BackColor = System.Drawing.Color.Red; else label378.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label377.BackColor = System.Drawing.Color.Red; else label377.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label376.BackColor = System.Drawing.Color.Red; else label376.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label375.BackColor = System.Drawing.Color.Red; else label375.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label374.BackColor = System.Drawing.Color.Red; else label374.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label373.BackColor = System.Drawing.Color.Red; else label373.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label372.BackColor = System.Drawing.Color.Red; else label372.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label371.BackColor = System.Drawing.Color.Red; else label371.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label370.BackColor = System.Drawing.Color.Red; else label370.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label369.BackColor = System.Drawing.Color.Red; else label369.BackColor = System.Drawing.Color.White;
            	
            	// Group 26 covers bits 416..431, painted onto label368 down to label353; for
            	// example, IOL_Out[420] (offset 4) colors label364. Channel 26 goes to textBox57
            	// and textBox56.
            	i = 416;
            	
            	textBox57.Text = machine.IOL_ChannelStatus[26].ToString();
            	textBox56.Text = machine.IOL_CycleTime[26].ToString();
            	if(machine.IOL_Out[i+0]) label368.BackColor = System.Drawing.Color.Red; else label368.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label367.BackColor = System.Drawing.Color.Red; else label367.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label366.BackColor = System.Drawing.Color.Red; else label366.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label365.BackColor = System.Drawing.Color.Red; else label365.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label364.BackColor = System.Drawing.Color.Red; else label364.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label363.BackColor = System.Drawing.Color.Red; else label363.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label362.BackColor = System.Drawing.Color.Red; else label362.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label361.BackColor = System.Drawing.Color.Red; else label361.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label360.BackColor = System.Drawing.Color.Red; else label360.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label359.BackColor = System.Drawing.Color.Red; else label359.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label358.BackColor = System.Drawing.Color.Red; else label358.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label357.BackColor = System.Drawing.Color.Red; else label357.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label356.BackColor = System.Drawing.Color.Red; else label356.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label355.BackColor = System.Drawing.Color.Red; else label355.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label354.BackColor = System.Drawing.Color.Red; else label354.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label353.BackColor = System.Drawing.Color.Red; else label353.BackColor = System.Drawing.Color.White;
            	
            	// Group 27 covers bits 432..447, painted onto label352 down to label337. Channel
            	// 27 goes to textBox59 (status) and textBox58 (cycle time).
            	i = 432;
            	
            	textBox59.Text = machine.IOL_ChannelStatus[27].ToString();
            	textBox58.Text = machine.IOL_CycleTime[27].ToString();
            	if(machine.IOL_Out[i+0]) label352.BackColor = System.Drawing.Color.Red; else label352.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label351.BackColor = System.Drawing.Color.Red; else label351.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label350.BackColor = System.Drawing.Color.Red; else label350.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label349.BackColor = System.Drawing.Color.Red; else label349.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label348.BackColor = System.Drawing.Color.Red; else label348.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label347.BackColor = System.Drawing.Color.Red; else label347.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label346.BackColor = System.Drawing.Color.Red; else label346.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label345.BackColor = System.Drawing.Color.Red; else label345.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label344.BackColor = System.Drawing.Color.Red; else label344.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label343.BackColor = System.Drawing.Color.Red; else label343.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label342.BackColor = System.Drawing.Color.Red; else label342.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label341.BackColor = System.Drawing.Color.Red; else label341.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label340.BackColor = System.Drawing.Color.Red; else label340.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label339.BackColor = System.Drawing.Color.Red; else label339.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label338.BackColor = System.Drawing.Color.Red; else label338.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label337.BackColor = System.Drawing.Color.Red; else label337.BackColor = System.Drawing.Color.White;
            	
            	// Group 28 covers bits 448..463, painted onto label336 down to label321. Channel
            	// 28's status and cycle time appear in textBox61 and textBox60.
            	i = 448;
            	
            	textBox61.Text = machine.IOL_ChannelStatus[28].ToString();
            	textBox60.Text = machine.IOL_CycleTime[28].ToString();
            	if(machine.IOL_Out[i+0]) label336.BackColor = System.Drawing.Color.Red; else label336.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label335.BackColor = System.Drawing.Color.Red; else label335.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label334.BackColor = System.Drawing.Color.Red; else label334.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label333.BackColor = System.Drawing.Color.Red; else label333.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label332.BackColor = System.Drawing.Color.Red; else label332.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label331.BackColor = System.Drawing.Color.Red; else label331.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label330.BackColor = System.Drawing.Color.Red; else label330.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label329.BackColor = System.Drawing.Color.Red; else label329.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label328.BackColor = System.Drawing.Color.Red; else label328.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label327.BackColor = System.Drawing.Color.Red; else label327.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label326.BackColor = System.Drawing.Color.Red; else label326.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label325.BackColor = System.Drawing.Color.Red; else label325.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label324.BackColor = System.Drawing.Color.Red; else label324.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label323.BackColor = System.Drawing.Color.Red; else label323.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label322.BackColor = System.Drawing.Color.Red; else label322.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label321.BackColor = System.Drawing.Color.Red; else label321.BackColor = System.Drawing.Color.White;
            	
            	// Group 29 covers bits 464..479 and uses label544 down to label529. For example,
            	// IOL_Out[470] (offset 6) colors label538. Channel 29 goes to textBox63 and
            	// textBox62.
            	i = 464;
            	
            	textBox63.Text = machine.IOL_ChannelStatus[29].ToString();
            	textBox62.Text = machine.IOL_CycleTime[29].ToString();
            	if(machine.IOL_Out[i+0]) label544.BackColor = System.Drawing.Color.Red; else label544.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label543.BackColor = System.Drawing.Color.Red; else label543.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label542.BackColor = System.Drawing.Color.Red; else label542.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label541.BackColor = System.Drawing.Color.Red; else label541.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label540.BackColor = System.Drawing.Color.Red; else label540.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label539.BackColor = System.Drawing.Color.Red; else label539.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label538.BackColor = System.Drawing.Color.Red; else label538.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label537.BackColor = System.Drawing.Color.Red; else label537.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label536.BackColor = System.Drawing.Color.Red; else label536.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label535.BackColor = System.Drawing.Color.Red; else label535.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label534.BackColor = System.Drawing.Color.Red; else label534.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label533.BackColor = System.Drawing.Color.Red; else label533.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label532.BackColor = System.Drawing.Color.Red; else label532.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label531.BackColor = System.Drawing.Color.Red; else label531.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label530.BackColor = System.Drawing.Color.Red; else label530.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label529.BackColor = System.Drawing.Color.Red; else label529.BackColor = System.Drawing.Color.White;
            	
            	// Group 30 covers bits 480..495, painted onto label448 down to label433. Channel
            	// 30 goes to textBox65 and textBox64.
            	i = 480;
            	
            	textBox65.Text = machine.IOL_ChannelStatus[30].ToString();
            	textBox64.Text = machine.IOL_CycleTime[30].ToString();
            	if(machine.IOL_Out[i+0]) label448.BackColor = System.Drawing.Color.Red; else label448.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label447.BackColor = System.Drawing.Color.Red; else label447.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label446.BackColor = System.Drawing.Color.Red; else label446.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label445.BackColor = System.Drawing.Color.Red; else label445.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label444.BackColor = System.Drawing.Color.Red; else label444.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label443.BackColor = System.Drawing.Color.Red; else label443.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label442.BackColor = System.Drawing.Color.Red; else label442.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label441.BackColor = System.Drawing.Color.Red; else label441.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label440.BackColor = System.Drawing.Color.Red; else label440.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label439.BackColor = System.Drawing.Color.Red; else label439.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label438.BackColor = System.Drawing.Color.Red; else label438.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label437.BackColor = System.Drawing.Color.Red; else label437.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label436.BackColor = System.Drawing.Color.Red; else label436.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label435.BackColor = System.Drawing.Color.Red; else label435.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label434.BackColor = System.Drawing.Color.Red; else label434.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label433.BackColor = System.Drawing.Color.Red; else label433.BackColor = System.Drawing.Color.White;
            	
            	// Group 31 covers bits 496..511, painted onto label432 down to label417. Channel
            	// 31 goes to textBox67 (status) and textBox66 (cycle time).
            	i = 496;
            	
            	textBox67.Text = machine.IOL_ChannelStatus[31].ToString();
            	textBox66.Text = machine.IOL_CycleTime[31].ToString();
            	if(machine.IOL_Out[i+0]) label432.BackColor = System.Drawing.Color.Red; else label432.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label431.BackColor = System.Drawing.Color.Red; else label431.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label430.BackColor = System.Drawing.Color.Red; else label430.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label429.BackColor = System.Drawing.Color.Red; else label429.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label428.BackColor = System.Drawing.Color.Red; else label428.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label427.BackColor = System.Drawing.Color.Red; else label427.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label426.BackColor = System.Drawing.Color.Red; else label426.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label425.BackColor = System.Drawing.Color.Red; else label425.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label424.BackColor = System.Drawing.Color.Red; else label424.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label423.BackColor = System.Drawing.Color.Red; else label423.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label422.BackColor = System.Drawing.Color.Red; else label422.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label421.BackColor = System.Drawing.Color.Red; else label421.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label420.BackColor = System.Drawing.Color.Red; else label420.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label419.BackColor = System.Drawing.Color.Red; else label419.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label418.BackColor = System.Drawing.Color.Red; else label418.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label417.BackColor = System.Drawing.Color.Red; else label417.BackColor = System.Drawing.Color.White;
            	
            	// Group 32 covers bits 512..527, painted onto label416 down to label401.
            	// IOL_Out[512] colors label416 and IOL_Out[527] colors label401. Channel 32 goes
            	// to textBox69 and textBox68.
            	i = 512;
            	
            	textBox69.Text = machine.IOL_ChannelStatus[32].ToString();
            	textBox68.Text = machine.IOL_CycleTime[32].ToString();
            	if(machine.IOL_Out[i+0]) label416.BackColor = System.Drawing.Color.Red; else label416.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label415.BackColor = System.Drawing.Color.Red; else label415.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label414.BackColor = System.Drawing.Color.Red; else label414.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label413.BackColor = System.Drawing.Color.Red; else label413.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label412.BackColor = System.Drawing.Color.Red; else label412.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label411.BackColor = System.Drawing.Color.Red; else label411.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label410.BackColor = System.Drawing.Color.Red; else label410.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label409.BackColor = System.Drawing.Color.Red; else label409.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label408.BackColor = System.Drawing.Color.Red; else label408.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label407.BackColor = System.Drawing.Color.Red; else label407.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label406.BackColor = System.Drawing.Color.Red; else label406.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label405.BackColor = System.Drawing.Color.Red; else label405.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label404.BackColor = System.Drawing.Color.Red; else label404.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label403.BackColor = System.Drawing.Color.Red; else label403.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label402.BackColor = System.Drawing.Color.Red; else label402.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label401.BackColor = System.Drawing.Color.Red; else label401.BackColor = System.Drawing.Color.White;
            	
            	// Group 33 covers bits 528..543, painted onto label400 down to label385. Channel
            	// 33's values go to textBox71 and textBox70.
            	i = 528;
            	
            	textBox71.Text = machine.IOL_ChannelStatus[33].ToString();
            	textBox70.Text = machine.IOL_CycleTime[33].ToString();
            	if(machine.IOL_Out[i+0]) label400.BackColor = System.Drawing.Color.Red; else label400.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label399.BackColor = System.Drawing.Color.Red; else label399.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label398.BackColor = System.Drawing.Color.Red; else label398.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label397.BackColor = System.Drawing.Color.Red; else label397.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label396.BackColor = System.Drawing.Color.Red; else label396.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label395.BackColor = System.Drawing.Color.Red; else label395.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label394.BackColor = System.Drawing.Color.Red; else label394.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label393.BackColor = System.Drawing.Color.Red; else label393.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label392.BackColor = System.Drawing.Color.Red; else label392.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label391.BackColor = System.Drawing.Color.Red; else label391.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label390.BackColor = System.Drawing.Color.Red; else label390.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label389.BackColor = System.Drawing.Color.Red; else label389.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label388.BackColor = System.Drawing.Color.Red; else label388.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label387.BackColor = System.Drawing.Color.Red; else label387.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label386.BackColor = System.Drawing.Color.Red; else label386.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label385.BackColor = System.Drawing.Color.Red; else label385.BackColor = System.Drawing.Color.White;
            	
            	// Group 34 covers bits 544..559 and uses label560 down to label545; for example,
            	// IOL_Out[550] (offset 6) colors label554. Channel 34 goes to textBox73 and
            	// textBox72.
            	i = 544;
            	
            	textBox73.Text = machine.IOL_ChannelStatus[34].ToString();
            	textBox72.Text = machine.IOL_CycleTime[34].ToString();
            	if(machine.IOL_Out[i+0]) label560.BackColor = System.Drawing.Color.Red; else label560.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label559.BackColor = System.Drawing.Color.Red; else label559.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label558.BackColor = System.Drawing.Color.Red; else label558.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label557.BackColor = System.Drawing.Color.Red; else label557.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label556.BackColor = System.Drawing.Color.Red; else label556.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label555.BackColor = System.Drawing.Color.Red; else label555.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label554.BackColor = System.Drawing.Color.Red; else label554.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label553.BackColor = System.Drawing.Color.Red; else label553.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label552.BackColor = System.Drawing.Color.Red; else label552.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label551.BackColor = System.Drawing.Color.Red; else label551.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label550.BackColor = System.Drawing.Color.Red; else label550.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label549.BackColor = System.Drawing.Color.Red; else label549.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label548.BackColor = System.Drawing.Color.Red; else label548.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label547.BackColor = System.Drawing.Color.Red; else label547.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label546.BackColor = System.Drawing.Color.Red; else label546.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label545.BackColor = System.Drawing.Color.Red; else label545.BackColor = System.Drawing.Color.White;
            	
            	// Group 35 covers bits 560..575 but paints label640 down to label625. IOL_Out[560]
            	// colors label640. Channel 35 goes to textBox75 (status) and textBox74 (cycle
            	// time).
            	i = 560;
            	
            	textBox75.Text = machine.IOL_ChannelStatus[35].ToString();
            	textBox74.Text = machine.IOL_CycleTime[35].ToString();
            	if(machine.IOL_Out[i+0]) label640.BackColor = System.Drawing.Color.Red; else label640.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label639.BackColor = System.Drawing.Color.Red; else label639.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label638.BackColor = System.Drawing.Color.Red; else label638.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label637.BackColor = System.Drawing.Color.Red; else label637.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label636.BackColor = System.Drawing.Color.Red; else label636.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label635.BackColor = System.Drawing.Color.Red; else label635.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label634.BackColor = System.Drawing.Color.Red; else label634.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label633.BackColor = System.Drawing.Color.Red; else label633.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label632.BackColor = System.Drawing.Color.Red; else label632.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label631.BackColor = System.Drawing.Color.Red; else label631.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label630.BackColor = System.Drawing.Color.Red; else label630.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label629.BackColor = System.Drawing.Color.Red; else label629.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label628.BackColor = System.Drawing.Color.Red; else label628.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label627.BackColor = System.Drawing.Color.Red; else label627.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label626.BackColor = System.Drawing.Color.Red; else label626.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label625.BackColor = System.Drawing.Color.Red; else label625.BackColor = System.Drawing.Color.White;
            	
            	// Group 36 covers bits 576..591, painted onto label624 down to label609. Channel
            	// 36's status and cycle time go to textBox77 and textBox76.
            	i = 576;
            	
            	textBox77.Text = machine.IOL_ChannelStatus[36].ToString();
            	textBox76.Text = machine.IOL_CycleTime[36].ToString();
            	if(machine.IOL_Out[i+0]) label624.BackColor = System.Drawing.Color.Red; else label624.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label623.BackColor = System.Drawing.Color.Red; else label623.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label622.BackColor = System.Drawing.Color.Red; else label622.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label621.BackColor = System.Drawing.Color.Red; else label621.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label620.BackColor = System.Drawing.Color.Red; else label620.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label619.BackColor = System.Drawing.Color.Red; else label619.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label618.BackColor = System.Drawing.Color.Red; else label618.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label617.BackColor = System.Drawing.Color.Red; else label617.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label616.BackColor = System.Drawing.Color.Red; else label616.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label615.BackColor = System.Drawing.Color.Red; else label615.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label614.BackColor = System.Drawing.Color.Red; else label614.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label613.BackColor = System.Drawing.Color.Red; else label613.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label612.BackColor = System.Drawing.Color.Red; else label612.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label611.BackColor = System.Drawing.Color.Red; else label611.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label610.BackColor = System.Drawing.Color.Red; else label610.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label609.BackColor = System.Drawing.Color.Red; else label609.BackColor = System.Drawing.Color.White;
            	
            	// Group 37 covers bits 592..607, painted onto label608 down to label593. Channel
            	// 37 goes to textBox79 and textBox78.
            	i = 592;
            	
            	textBox79.Text = machine.IOL_ChannelStatus[37].ToString();
            	textBox78.Text = machine.IOL_CycleTime[37].ToString();
            	if(machine.IOL_Out[i+0]) label608.BackColor = System.Drawing.Color.Red; else label608.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label607.BackColor = System.Drawing.Color.Red; else label607.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label606.BackColor = System.Drawing.Color.Red; else label606.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label605.BackColor = System.Drawing.Color.Red; else label605.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label604.BackColor = System.Drawing.Color.Red; else label604.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label603.BackColor = System.Drawing.Color.Red; else label603.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label602.BackColor = System.Drawing.Color.Red; else label602.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label601.BackColor = System.Drawing.Color.Red; else label601.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label600.BackColor = System.Drawing.Color.Red; else label600.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label599.BackColor = System.Drawing.Color.Red; else label599.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label598.BackColor = System.Drawing.Color.Red; else label598.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label597.BackColor = System.Drawing.Color.Red; else label597.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label596.BackColor = System.Drawing.Color.Red; else label596.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label595.BackColor = System.Drawing.Color.Red; else label595.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label594.BackColor = System.Drawing.Color.Red; else label594.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label593.BackColor = System.Drawing.Color.Red; else label593.BackColor = System.Drawing.Color.White;
            	
            	// Group 38 covers bits 608..623, painted onto label592 down to label577; for
            	// example, IOL_Out[615] (offset 7) colors label585. Channel 38 goes to textBox81
            	// and textBox80.
            	i = 608;
            	
            	textBox81.Text = machine.IOL_ChannelStatus[38].ToString();
            	textBox80.Text = machine.IOL_CycleTime[38].ToString();
            	if(machine.IOL_Out[i+0]) label592.BackColor = System.Drawing.Color.Red; else label592.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label591.BackColor = System.Drawing.Color.Red; else label591.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label590.BackColor = System.Drawing.Color.Red; else label590.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label589.BackColor = System.Drawing.Color.Red; else label589.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label588.BackColor = System.Drawing.Color.Red; else label588.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label587.BackColor = System.Drawing.Color.Red; else label587.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label586.BackColor = System.Drawing.Color.Red; else label586.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label585.BackColor = System.Drawing.Color.Red; else label585.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label584.BackColor = System.Drawing.Color.Red; else label584.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label583.BackColor = System.Drawing.Color.Red; else label583.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label582.BackColor = System.Drawing.Color.Red; else label582.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label581.BackColor = System.Drawing.Color.Red; else label581.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label580.BackColor = System.Drawing.Color.Red; else label580.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label579.BackColor = System.Drawing.Color.Red; else label579.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label578.BackColor = System.Drawing.Color.Red; else label578.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label577.BackColor = System.Drawing.Color.Red; else label577.BackColor = System.Drawing.Color.White;
            	
            	// Group 39 covers bits 624..639, painted onto label576 down to label561. Channel
            	// 39 goes to textBox83 (status) and textBox82 (cycle time). This is the last group
            	// where status uses textBox(2k+5); textBox84 holds the error message instead.
            	i = 624;
            	
            	textBox83.Text = machine.IOL_ChannelStatus[39].ToString();
            	textBox82.Text = machine.IOL_CycleTime[39].ToString();
            	if(machine.IOL_Out[i+0]) label576.BackColor = System.Drawing.Color.Red; else label576.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label575.BackColor = System.Drawing.Color.Red; else label575.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label574.BackColor = System.Drawing.Color.Red; else label574.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label573.BackColor = System.Drawing.Color.Red; else label573.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label572.BackColor = System.Drawing.Color.Red; else label572.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label571.BackColor = System.Drawing.Color.Red; else label571.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label570.BackColor = System.Drawing.Color.Red; else label570.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label569.BackColor = System.Drawing.Color.Red; else label569.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label568.BackColor = System.Drawing.Color.Red; else label568.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label567.BackColor = System.Drawing.Color.Red; else label567.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label566.BackColor = System.Drawing.Color.Red; else label566.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label565.BackColor = System.Drawing.Color.Red; else label565.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label564.BackColor = System.Drawing.Color.Red; else label564.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label563.BackColor = System.Drawing.Color.Red; else label563.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label562.BackColor = System.Drawing.Color.Red; else label562.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label561.BackColor = System.Drawing.Color.Red; else label561.BackColor = System.Drawing.Color.White;
            
            	// Group 40 covers bits 640..655, painted onto label720 down to label705. From here
            	// through group 44 the text boxes run downward: channel 40 uses textBox94 for
            	// status and textBox93 for cycle time.
            	i = 640;
            	
            	// textBox94 holds channel 40's status. Groups 41..44 step the pair down by two
            	// each time: 92/91, 90/89, 88/87, 86/85.
            	textBox94.Text = machine.IOL_ChannelStatus[40].ToString();
            	textBox93.Text = machine.IOL_CycleTime[40].ToString();
            	if(machine.IOL_Out[i+0]) label720.BackColor = System.Drawing.Color.Red; else label720.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label719.BackColor = System.Drawing.Color.Red; else label719.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label718.BackColor = System.Drawing.Color.Red; else label718.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label717.BackColor = System.Drawing.Color.Red; else label717.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label716.BackColor = System.Drawing.Color.Red; else label716.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label715.BackColor = System.Drawing.Color.Red; else label715.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label714.BackColor = System.Drawing.Color.Red; else label714.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label713.BackColor = System.Drawing.Color.Red; else label713.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label712.BackColor = System.Drawing.Color.Red; else label712.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label711.BackColor = System.Drawing.Color.Red; else label711.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label710.BackColor = System.Drawing.Color.Red; else label710.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label709.BackColor = System.Drawing.Color.Red; else label709.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label708.BackColor = System.Drawing.Color.Red; else label708.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label707.BackColor = System.Drawing.Color.Red; else label707.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label706.BackColor = System.Drawing.Color.Red; else label706.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label705.BackColor = System.Drawing.Color.Red; else label705.BackColor = System.Drawing.Color.White;
            	
            	// Group 41 covers bits 656..671, painted onto label704 down to label689.
            	// IOL_Out[656] colors label704. Channel 41 goes to textBox92 and textBox91.
            	i = 656;
            	
            	textBox92.Text = machine.IOL_ChannelStatus[41].ToString();
            	textBox91.Text = machine.IOL_CycleTime[41].ToString();
            	if(machine.IOL_Out[i+0]) label704.BackColor = System.Drawing.Color.Red; else label704.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label703.BackColor = System.Drawing.Color.Red; else label703.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label702.BackColor = System.Drawing.Color.Red; else label702.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label701.BackColor = System.Drawing.Color.Red; else label701.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label700.BackColor = System.Drawing.Color.Red; else label700.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label699.BackColor = System.Drawing.Color.Red; else label699.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label698.BackColor = System.Drawing.Color.Red; else label698.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label697.BackColor = System.Drawing.Color.Red; else label697.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label696.BackColor = System.Drawing.Color.Red; else label696.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label695.BackColor = System.Drawing.Color.Red; else label695.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label694.BackColor = System.Drawing.Color.Red; else label694.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label693.BackColor = System.Drawing.Color.Red; else label693.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label692.BackColor = System.Drawing.Color.Red; else label692.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label691.BackColor = System.Drawing.Color.Red; else label691.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label690.BackColor = System.Drawing.Color.Red; else label690.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label689.BackColor = System.Drawing.Color.Red; else label689.BackColor = System.Drawing.Color.White;
            	
            	// Group 42 covers bits 672..687, painted onto label688 down to label673. Channel
            	// 42's values go to textBox90 and textBox89.
            	i = 672;
            	
            	textBox90.Text = machine.IOL_ChannelStatus[42].ToString();
            	textBox89.Text = machine.IOL_CycleTime[42].ToString();
            	if(machine.IOL_Out[i+0]) label688.BackColor = System.Drawing.Color.Red; else label688.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label687.BackColor = System.Drawing.Color.Red; else label687.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label686.BackColor = System.Drawing.Color.Red; else label686.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label685.BackColor = System.Drawing.Color.Red; else label685.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label684.BackColor = System.Drawing.Color.Red; else label684.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label683.BackColor = System.Drawing.Color.Red; else label683.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label682.BackColor = System.Drawing.Color.Red; else label682.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label681.BackColor = System.Drawing.Color.Red; else label681.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label680.BackColor = System.Drawing.Color.Red; else label680.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label679.BackColor = System.Drawing.Color.Red; else label679.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label678.BackColor = System.Drawing.Color.Red; else label678.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label677.BackColor = System.Drawing.Color.Red; else label677.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label676.BackColor = System.Drawing.Color.Red; else label676.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label675.BackColor = System.Drawing.Color.Red; else label675.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label674.BackColor = System.Drawing.Color.Red; else label674.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label673.BackColor = System.Drawing.Color.Red; else label673.BackColor = System.Drawing.Color.White;
            	
            	// Group 43 covers bits 688..703, painted onto label672 down to label657; for
            	// example, IOL_Out[695] (offset 7) colors label665. Channel 43 goes to textBox88
            	// and textBox87.
            	i = 688;
            	
            	textBox88.Text = machine.IOL_ChannelStatus[43].ToString();
            	textBox87.Text = machine.IOL_CycleTime[43].ToString();
            	if(machine.IOL_Out[i+0]) label672.BackColor = System.Drawing.Color.Red; else label672.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label671.BackColor = System.Drawing.Color.Red; else label671.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label670.BackColor = System.Drawing.Color.Red; else label670.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label669.BackColor = System.Drawing.Color.Red; else label669.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label668.BackColor = System.Drawing.Color.Red; else label668.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label667.BackColor = System.Drawing.Color.Red; else label667.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label666.BackColor = System.Drawing.Color.Red; else label666.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label665.BackColor = System.Drawing.Color.Red; else label665.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label664.BackColor = System.Drawing.Color.Red; else label664.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label663.BackColor = System.Drawing.Color.Red; else label663.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label662.BackColor = System.Drawing.Color.Red; else label662.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label661.BackColor = System.Drawing.Color.Red; else label661.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label660.BackColor = System.Drawing.Color.Red; else label660.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label659.BackColor = System.Drawing.Color.Red; else label659.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label658.BackColor = System.Drawing.Color.Red; else label658.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label657.BackColor = System.Drawing.Color.Red; else label657.BackColor = System.Drawing.Color.White;
            	
            	// Group 44 covers bits 704..719, painted onto label656 down to label641. Channel
            	// 44 goes to textBox86 (status) and textBox85 (cycle time), the lowest pair of the
            	// descending run.
            	i = 704;
            	
            	textBox86.Text = machine.IOL_ChannelStatus[44].ToString();
            	textBox85.Text = machine.IOL_CycleTime[44].ToString();
            	if(machine.IOL_Out[i+0]) label656.BackColor = System.Drawing.Color.Red; else label656.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label655.BackColor = System.Drawing.Color.Red; else label655.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label654.BackColor = System.Drawing.Color.Red; else label654.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label653.BackColor = System.Drawing.Color.Red; else label653.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label652.BackColor = System.Drawing.Color.Red; else label652.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label651.BackColor = System.Drawing.Color.Red; else label651.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label650.BackColor = System.Drawing.Color.Red; else label650.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label649.BackColor = System.Drawing.Color.Red; else label649.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label648.BackColor = System.Drawing.Color.Red; else label648.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label647.BackColor = System.Drawing.Color.Red; else label647.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label646.BackColor = System.Drawing.Color.Red; else label646.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label645.BackColor = System.Drawing.Color.Red; else label645.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label644.BackColor = System.Drawing.Color.Red; else label644.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label643.BackColor = System.Drawing.Color.Red; else label643.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label642.BackColor = System.Drawing.Color.Red; else label642.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label641.BackColor = System.Drawing.Color.Red; else label641.BackColor = System.Drawing.Color.White;
            	
            	// Group 45 covers bits 720..735, painted onto label736 down to label721. The text
            	// boxes resume counting upward here: channel 45 uses textBox96 for status and
            	// textBox95 for cycle time.
            	i = 720;
            	
            	// From this group to the end, status goes to the even box and cycle time to the
            	// odd box just below it. Each later group adds two to both numbers, ending at
            	// textBox136/135 for channel 65.
            	textBox96.Text = machine.IOL_ChannelStatus[45].ToString();
            	textBox95.Text = machine.IOL_CycleTime[45].ToString();
            	if(machine.IOL_Out[i+0]) label736.BackColor = System.Drawing.Color.Red; else label736.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label735.BackColor = System.Drawing.Color.Red; else label735.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label734.BackColor = System.Drawing.Color.Red; else label734.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label733.BackColor = System.Drawing.Color.Red; else label733.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label732.BackColor = System.Drawing.Color.Red; else label732.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label731.BackColor = System.Drawing.Color.Red; else label731.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label730.BackColor = System.Drawing.Color.Red; else label730.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label729.BackColor = System.Drawing.Color.Red; else label729.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label728.BackColor = System.Drawing.Color.Red; else label728.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label727.BackColor = System.Drawing.Color.Red; else label727.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label726.BackColor = System.Drawing.Color.Red; else label726.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label725.BackColor = System.Drawing.Color.Red; else label725.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label724.BackColor = System.Drawing.Color.Red; else label724.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label723.BackColor = System.Drawing.Color.Red; else label723.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label722.BackColor = System.Drawing.Color.Red; else label722.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label721.BackColor = System.Drawing.Color.Red; else label721.BackColor = System.Drawing.Color.White;
            	
            	// Group 46 covers bits 736..751, painted onto label752 down to label737.
            	// IOL_Out[736] colors label752 and IOL_Out[751] colors label737. Channel 46 goes
            	// to textBox98 and textBox97.
            	i = 736;
            	
            	textBox98.Text = machine.IOL_ChannelStatus[46].ToString();
            	textBox97.Text = machine.IOL_CycleTime[46].ToString();
            	if(machine.IOL_Out[i+0]) label752.BackColor = System.Drawing.Color.Red; else label752.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label751.BackColor = System.Drawing.Color.Red; else label751.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label750.BackColor = System.Drawing.Color.Red; else label750.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label749.BackColor = System.Drawing.Color.Red; else label749.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label748.BackColor = System.Drawing.Color.Red; else label748.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label747.BackColor = System.Drawing.Color.Red; else label747.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label746.BackColor = System.Drawing.Color.Red; else label746.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label745.BackColor = System.Drawing.Color.Red; else label745.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label744.BackColor = System.Drawing.Color.Red; else label744.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label743.BackColor = System.Drawing.Color.Red; else label743.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label742.BackColor = System.Drawing.Color.Red; else label742.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label741.BackColor = System.Drawing.Color.Red; else label741.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label740.BackColor = System.Drawing.Color.Red; else label740.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label739.BackColor = System.Drawing.Color.Red; else label739.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label738.BackColor = System.Drawing.Color.Red; else label738.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label737.BackColor = System.Drawing.Color.Red; else label737.BackColor = System.Drawing.Color.White;
            	
            	// Group 47 covers bits 752..767, painted onto label768 down to label753. Channel
            	// 47's values go to textBox100 and textBox99.
            	i = 752;
            	
            	textBox100.Text = machine.IOL_ChannelStatus[47].ToString();
            	textBox99.Text = machine.IOL_CycleTime[47].ToString();
            	if(machine.IOL_Out[i+0]) label768.BackColor = System.Drawing.Color.Red; else label768.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label767.BackColor = System.Drawing.Color.Red; else label767.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label766.BackColor = System.Drawing.Color.Red; else label766.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label765.BackColor = System.Drawing.Color.Red; else label765.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label764.BackColor = System.Drawing.Color.Red; else label764.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label763.BackColor = System.Drawing.Color.Red; else label763.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label762.BackColor = System.Drawing.Color.Red; else label762.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label761.BackColor = System.Drawing.Color.Red; else label761.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label760.BackColor = System.Drawing.Color.Red; else label760.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label759.BackColor = System.Drawing.Color.Red; else label759.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label758.BackColor = System.Drawing.Color.Red; else label758.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label757.BackColor = System.Drawing.Color.Red; else label757.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label756.BackColor = System.Drawing.Color.Red; else label756.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label755.BackColor = System.Drawing.Color.Red; else label755.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label754.BackColor = System.Drawing.Color.Red; else label754.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label753.BackColor = System.Drawing.Color.Red; else label753.BackColor = System.Drawing.Color.White;
            	
            	// Group 48 covers bits 768..783, painted onto label784 down to label769; for
            	// example, IOL_Out[776] (offset 8) colors label776. Channel 48 goes to textBox102
            	// and textBox101.
            	i = 768;
            	
            	textBox102.Text = machine.IOL_ChannelStatus[48].ToString();
            	textBox101.Text = machine.IOL_CycleTime[48].ToString();
            	if(machine.IOL_Out[i+0]) label784.BackColor = System.Drawing.Color.Red; else label784.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label783.BackColor = System.Drawing.Color.Red; else label783.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label782.BackColor = System.Drawing.Color.Red; else label782.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label781.BackColor = System.Drawing.Color.Red; else label781.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label780.BackColor = System.Drawing.Color.Red; else label780.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label779.BackColor = System.Drawing.Color.Red; else label779.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label778.BackColor = System.Drawing.Color.Red; else label778.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label777.BackColor = System.Drawing.Color.Red; else label777.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label776.BackColor = System.Drawing.Color.Red; else label776.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label775.BackColor = System.Drawing.Color.Red; else label775.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label774.BackColor = System.Drawing.Color.Red; else label774.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label773.BackColor = System.Drawing.Color.Red; else label773.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label772.BackColor = System.Drawing.Color.Red; else label772.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label771.BackColor = System.Drawing.Color.Red; else label771.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label770.BackColor = System.Drawing.Color.Red; else label770.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label769.BackColor = System.Drawing.Color.Red; else label769.BackColor = System.Drawing.Color.White;
            	
            	// Group 49 covers bits 784..799, painted onto label800 down to label785. Channel
            	// 49 goes to textBox104 (status) and textBox103 (cycle time).
            	i = 784;
            	
            	textBox104.Text = machine.IOL_ChannelStatus[49].ToString();
            	textBox103.Text = machine.IOL_CycleTime[49].ToString();
            	if(machine.IOL_Out[i+0]) label800.BackColor = System.Drawing.Color.Red; else label800.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label799.BackColor = System.Drawing.Color.Red; else label799.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label798.BackColor = System.Drawing.Color.Red; else label798.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label797.BackColor = System.Drawing.Color.Red; else label797.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label796.BackColor = System.Drawing.Color.Red; else label796.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label795.BackColor = System.Drawing.Color.Red; else label795.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label794.BackColor = System.Drawing.Color.Red; else label794.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label793.BackColor = System.Drawing.Color.Red; else label793.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label792.BackColor = System.Drawing.Color.Red; else label792.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label791.BackColor = System.Drawing.Color.Red; else label791.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label790.BackColor = System.Drawing.Color.Red; else label790.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label789.BackColor = System.Drawing.Color.Red; else label789.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label788.BackColor = System.Drawing.Color.Red; else label788.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label787.BackColor = System.Drawing.Color.Red; else label787.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label786.BackColor = System.Drawing.Color.Red; else label786.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label785.BackColor = System.Drawing.Color.Red; else label785.BackColor = System.Drawing.Color.White;
            	
            	// Group 50 covers bits 800..815, painted onto label816 down to label801. In these
            	// groups the label for offset 0 is always base plus 16; here 800 + 16 = 816.
            	// Channel 50 goes to textBox106 and textBox105.
            	i = 800;
            	
            	textBox106.Text = machine.IOL_ChannelStatus[50].ToString();
            	textBox105.Text = machine.IOL_CycleTime[50].ToString();
            	if(machine.IOL_Out[i+0]) label816.BackColor = System.Drawing.Color.Red; else label816.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label815.BackColor = System.Drawing.Color.Red; else label815.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label814.BackColor = System.Drawing.Color.Red; else label814.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label813.BackColor = System.Drawing.Color.Red; else label813.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label812.BackColor = System.Drawing.Color.Red; else label812.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label811.BackColor = System.Drawing.Color.Red; else label811.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label810.BackColor = System.Drawing.Color.Red; else label810.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label809.BackColor = System.Drawing.Color.Red; else label809.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label808.BackColor = System.Drawing.Color.Red; else label808.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label807.BackColor = System.Drawing.Color.Red; else label807.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label806.BackColor = System.Drawing.Color.Red; else label806.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label805.BackColor = System.Drawing.Color.Red; else label805.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label804.BackColor = System.Drawing.Color.Red; else label804.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label803.BackColor = System.Drawing.Color.Red; else label803.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label802.BackColor = System.Drawing.Color.Red; else label802.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label801.BackColor = System.Drawing.Color.Red; else label801.BackColor = System.Drawing.Color.White;
            	
            	// Group 51 covers bits 816..831, painted onto label832 down to label817. Channel
            	// 51's values go to textBox108 and textBox107.
            	i = 816;
            	
            	textBox108.Text = machine.IOL_ChannelStatus[51].ToString();
            	textBox107.Text = machine.IOL_CycleTime[51].ToString();
            	if(machine.IOL_Out[i+0]) label832.BackColor = System.Drawing.Color.Red; else label832.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label831.BackColor = System.Drawing.Color.Red; else label831.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label830.BackColor = System.Drawing.Color.Red; else label830.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label829.BackColor = System.Drawing.Color.Red; else label829.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label828.BackColor = System.Drawing.Color.Red; else label828.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label827.BackColor = System.Drawing.Color.Red; else label827.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label826.BackColor = System.Drawing.Color.Red; else label826.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label825.BackColor = System.Drawing.Color.Red; else label825.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label824.BackColor = System.Drawing.Color.Red; else label824.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label823.BackColor = System.Drawing.Color.Red; else label823.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label822.BackColor = System.Drawing.Color.Red; else label822.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label821.BackColor = System.Drawing.Color.Red; else label821.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label820.BackColor = System.Drawing.Color.Red; else label820.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label819.BackColor = System.Drawing.Color.Red; else label819.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label818.BackColor = System.Drawing.Color.Red; else label818.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label817.BackColor = System.Drawing.Color.Red; else label817.BackColor = System.Drawing.Color.White;
            	
            	// Group 52 covers bits 832..847, painted onto label848 down to label833; for
            	// example, IOL_Out[840] (offset 8) colors label840. Channel 52 goes to textBox110
            	// and textBox109.
            	i = 832;
            	
            	textBox110.Text = machine.IOL_ChannelStatus[52].ToString();
            	textBox109.Text = machine.IOL_CycleTime[52].ToString();
            	if(machine.IOL_Out[i+0]) label848.BackColor = System.Drawing.Color.Red; else label848.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label847.BackColor = System.Drawing.Color.Red; else label847.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label846.BackColor = System.Drawing.Color.Red; else label846.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label845.BackColor = System.Drawing.Color.Red; else label845.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label844.BackColor = System.Drawing.Color.Red; else label844.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label843.BackColor = System.Drawing.Color.Red; else label843.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label842.BackColor = System.Drawing.Color.Red; else label842.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label841.BackColor = System.Drawing.Color.Red; else label841.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label840.BackColor = System.Drawing.Color.Red; else label840.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label839.BackColor = System.Drawing.Color.Red; else label839.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label838.BackColor = System.Drawing.Color.Red; else label838.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label837.BackColor = System.Drawing.Color.Red; else label837.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label836.BackColor = System.Drawing.Color.Red; else label836.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label835.BackColor = System.Drawing.Color.Red; else label835.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label834.BackColor = System.Drawing.Color.Red; else label834.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label833.BackColor = System.Drawing.Color.Red; else label833.BackColor = System.Drawing.Color.White;
            	
            	// Group 53 covers bits 848..863, painted onto label864 down to label849. Channel
            	// 53 goes to textBox112 (status) and textBox111 (cycle time).
            	i = 848;
            	
            	textBox112.Text = machine.IOL_ChannelStatus[53].ToString();
            	textBox111.Text = machine.IOL_CycleTime[53].ToString();
            	if(machine.IOL_Out[i+0]) label864.BackColor = System.Drawing.Color.Red; else label864.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label863.BackColor = System.Drawing.Color.Red; else label863.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label862.BackColor = System.Drawing.Color.Red; else label862.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label861.BackColor = System.Drawing.Color.Red; else label861.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label860.BackColor = System.Drawing.Color.Red; else label860.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label859.BackColor = System.Drawing.Color.Red; else label859.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label858.BackColor = System.Drawing.Color.Red; else label858.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label857.BackColor = System.Drawing.Color.Red; else label857.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label856.BackColor = System.Drawing.Color.Red; else label856.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label855.BackColor = System.Drawing.Color.Red; else label855.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label854.BackColor = System.Drawing.Color.Red; else label854.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label853.BackColor = System.Drawing.Color.Red; else label853.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label852.BackColor = System.Drawing.Color.Red; else label852.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label851.BackColor = System.Drawing.Color.Red; else label851.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label850.BackColor = System.Drawing.Color.Red; else label850.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label849.BackColor = System.Drawing.Color.Red; else label849.BackColor = System.Drawing.Color.White;
            	
            	// Group 54 covers bits 864..879 but paints label960 down to label945. The
            	// base-plus-16 pattern of the previous groups does not hold here: IOL_Out[864]
            	// colors label960. Channel 54 goes to textBox114 and textBox113.
            	i = 864;
            	
            	textBox114.Text = machine.IOL_ChannelStatus[54].ToString();
            	textBox113.Text = machine.IOL_CycleTime[54].ToString();
            	if(machine.IOL_Out[i+0]) label960.BackColor = System.Drawing.Color.Red; else label960.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label959.BackColor = System.Drawing.Color.Red; else label959.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label958.BackColor = System.Drawing.Color.Red; else label958.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label957.BackColor = System.Drawing.Color.Red; else label957.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label956.BackColor = System.Drawing.Color.Red; else label956.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label955.BackColor = System.Drawing.Color.Red; else label955.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label954.BackColor = System.Drawing.Color.Red; else label954.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label953.BackColor = System.Drawing.Color.Red; else label953.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label952.BackColor = System.Drawing.Color.Red; else label952.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label951.BackColor = System.Drawing.Color.Red; else label951.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label950.BackColor = System.Drawing.Color.Red; else label950.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label949.BackColor = System.Drawing.Color.Red; else label949.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label948.BackColor = System.Drawing.Color.Red; else label948.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label947.BackColor = System.Drawing.Color.Red; else label947.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label946.BackColor = System.Drawing.Color.Red; else label946.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label945.BackColor = System.Drawing.Color.Red; else label945.BackColor = System.Drawing.Color.White;
            	
            	// Group 55 covers bits 880..895, painted onto label944 down to label929. Channel
            	// 55's values go to textBox116 and textBox115.
            	i = 880;
            	
            	textBox116.Text = machine.IOL_ChannelStatus[55].ToString();
            	textBox115.Text = machine.IOL_CycleTime[55].ToString();
            	if(machine.IOL_Out[i+0]) label944.BackColor = System.Drawing.Color.Red; else label944.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label943.BackColor = System.Drawing.Color.Red; else label943.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label942.BackColor = System.Drawing.Color.Red; else label942.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label941.BackColor = System.Drawing.Color.Red; else label941.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label940.BackColor = System.Drawing.Color.Red; else label940.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label939.BackColor = System.Drawing.Color.Red; else label939.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label938.BackColor = System.Drawing.Color.Red; else label938.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label937.BackColor = System.Drawing.Color.Red; else label937.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label936.BackColor = System.Drawing.Color.Red; else label936.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label935.BackColor = System.Drawing.Color.Red; else label935.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label934.BackColor = System.Drawing.Color.Red; else label934.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label933.BackColor = System.Drawing.Color.Red; else label933.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label932.BackColor = System.Drawing.Color.Red; else label932.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label931.BackColor = System.Drawing.Color.Red; else label931.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label930.BackColor = System.Drawing.Color.Red; else label930.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label929.BackColor = System.Drawing.Color.Red; else label929.BackColor = System.Drawing.Color.White;
            	
            	// Group 56 covers bits 896..911, painted onto label928 down to label913; for
            	// example, IOL_Out[900] (offset 4) colors label924. Channel 56 goes to textBox118
            	// and textBox117.
            	i = 896;
            	
            	textBox118.Text = machine.IOL_ChannelStatus[56].ToString();
            	textBox117.Text = machine.IOL_CycleTime[56].ToString();
            	if(machine.IOL_Out[i+0]) label928.BackColor = System.Drawing.Color.Red; else label928.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label927.BackColor = System.Drawing.Color.Red; else label927.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label926.BackColor = System.Drawing.Color.Red; else label926.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label925.BackColor = System.Drawing.Color.Red; else label925.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label924.BackColor = System.Drawing.Color.Red; else label924.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label923.BackColor = System.Drawing.Color.Red; else label923.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label922.BackColor = System.Drawing.Color.Red; else label922.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label921.BackColor = System.Drawing.Color.Red; else label921.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label920.BackColor = System.Drawing.Color.Red; else label920.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label919.BackColor = System.Drawing.Color.Red; else label919.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label918.BackColor = System.Drawing.Color.Red; else label918.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label917.BackColor = System.Drawing.Color.Red; else label917.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label916.BackColor = System.Drawing.Color.Red; else label916.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label915.BackColor = System.Drawing.Color.Red; else label915.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label914.BackColor = System.Drawing.Color.Red; else label914.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label913.BackColor = System.Drawing.Color.Red; else label913.BackColor = System.Drawing.Color.White;
            	
            	// Group 57 covers bits 912..927, painted onto label912 down to label897.
            	// IOL_Out[912] colors label912. Channel 57 goes to textBox120 (status) and
            	// textBox119 (cycle time).
            	i = 912;
            	
            	textBox120.Text = machine.IOL_ChannelStatus[57].ToString();
            	textBox119.Text = machine.IOL_CycleTime[57].ToString();
            	if(machine.IOL_Out[i+0]) label912.BackColor = System.Drawing.Color.Red; else label912.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label911.BackColor = System.Drawing.Color.Red; else label911.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label910.BackColor = System.Drawing.Color.Red; else label910.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label909.BackColor = System.Drawing.Color.Red; else label909.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label908.BackColor = System.Drawing.Color.Red; else label908.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label907.BackColor = System.Drawing.Color.Red; else label907.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label906.BackColor = System.Drawing.Color.Red; else label906.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label905.BackColor = System.Drawing.Color.Red; else label905.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label904.BackColor = System.Drawing.Color.Red; else label904.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label903.BackColor = System.Drawing.Color.Red; else label903.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label902.BackColor = System.Drawing.Color.Red; else label902.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label901.BackColor = System.Drawing.Color.Red; else label901.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label900.BackColor = System.Drawing.Color.Red; else label900.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label899.BackColor = System.Drawing.Color.Red; else label899.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label898.BackColor = System.Drawing.Color.Red; else label898.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label897.BackColor = System.Drawing.Color.Red; else label897.BackColor = System.Drawing.Color.White;
            	
            	// Group 58 covers bits 928..943, painted onto label896 down to label881. Channel
            	// 58 goes to textBox122 and textBox121.
            	i = 928;
            	
            	textBox122.Text = machine.IOL_ChannelStatus[58].ToString();
            	textBox121.Text = machine.IOL_CycleTime[58].ToString();
            	if(machine.IOL_Out[i+0]) label896.BackColor = System.Drawing.Color.Red; else label896.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label895.BackColor = System.Drawing.Color.Red; else label895.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label894.BackColor = System.Drawing.Color.Red; else label894.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label893.BackColor = System.Drawing.Color.Red; else label893.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label892.BackColor = System.Drawing.Color.Red; else label892.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label891.BackColor = System.Drawing.Color.Red; else label891.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label890.BackColor = System.Drawing.Color.Red; else label890.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label889.BackColor = System.Drawing.Color.Red; else label889.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label888.BackColor = System.Drawing.Color.Red; else label888.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label887.BackColor = System.Drawing.Color.Red; else label887.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label886.BackColor = System.Drawing.Color.Red; else label886.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label885.BackColor = System.Drawing.Color.Red; else label885.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label884.BackColor = System.Drawing.Color.Red; else label884.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label883.BackColor = System.Drawing.Color.Red; else label883.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label882.BackColor = System.Drawing.Color.Red; else label882.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label881.BackColor = System.Drawing.Color.Red; else label881.BackColor = System.Drawing.Color.White;
            	
            	// Group 59 covers bits 944..959, painted onto label880 down to label865. Groups
            	// 54..59 together use labels 865..960 in falling order. Channel 59 goes to
            	// textBox124 and textBox123.
            	i = 944;
            	
            	textBox124.Text = machine.IOL_ChannelStatus[59].ToString();
            	textBox123.Text = machine.IOL_CycleTime[59].ToString();
            	if(machine.IOL_Out[i+0]) label880.BackColor = System.Drawing.Color.Red; else label880.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label879.BackColor = System.Drawing.Color.Red; else label879.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label878.BackColor = System.Drawing.Color.Red; else label878.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label877.BackColor = System.Drawing.Color.Red; else label877.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label876.BackColor = System.Drawing.Color.Red; else label876.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label875.BackColor = System.Drawing.Color.Red; else label875.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label874.BackColor = System.Drawing.Color.Red; else label874.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label873.BackColor = System.Drawing.Color.Red; else label873.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label872.BackColor = System.Drawing.Color.Red; else label872.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label871.BackColor = System.Drawing.Color.Red; else label871.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label870.BackColor = System.Drawing.Color.Red; else label870.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label869.BackColor = System.Drawing.Color.Red; else label869.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label868.BackColor = System.Drawing.Color.Red; else label868.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label867.BackColor = System.Drawing.Color.Red; else label867.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label866.BackColor = System.Drawing.Color.Red; else label866.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label865.BackColor = System.Drawing.Color.Red; else label865.BackColor = System.Drawing.Color.White;
            	
            	// Group 60 covers bits 960..975 but paints label1056 down to label1041; for
            	// example, IOL_Out[966] (offset 6) colors label1050. Channel 60 goes to textBox126
            	// (status) and textBox125 (cycle time).
            	i = 960;
            	
            	textBox126.Text = machine.IOL_ChannelStatus[60].ToString();
            	textBox125.Text = machine.IOL_CycleTime[60].ToString();
            	if(machine.IOL_Out[i+0]) label1056.BackColor = System.Drawing.Color.Red; else label1056.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label1055.BackColor = System.Drawing.Color.Red; else label1055.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label1054.BackColor = System.Drawing.Color.Red; else label1054.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label1053.BackColor = System.Drawing.Color.Red; else label1053.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label1052.BackColor = System.Drawing.Color.Red; else label1052.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label1051.BackColor = System.Drawing.Color.Red; else label1051.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label1050.BackColor = System.Drawing.Color.Red; else label1050.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label1049.BackColor = System.Drawing.Color.Red; else label1049.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label1048.BackColor = System.Drawing.Color.Red; else label1048.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label1047.BackColor = System.Drawing.Color.Red; else label1047.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label1046.BackColor = System.Drawing.Color.Red; else label1046.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label1045.BackColor = System.Drawing.Color.Red; else label1045.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label1044.BackColor = System.Drawing.Color.Red; else label1044.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label1043.BackColor = System.Drawing.Color.Red; else label1043.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label1042.BackColor = System.Drawing.Color.Red; else label1042.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label1041.BackColor = System.Drawing.Color.Red; else label1041.BackColor = System.Drawing.Color.White;
            	
            	// Group 61 covers bits 976..991, painted onto label1040 down to label1025. Channel
            	// 61's values go to textBox128 and textBox127.
            	i = 976;
            	
            	textBox128.Text = machine.IOL_ChannelStatus[61].ToString();
            	textBox127.Text = machine.IOL_CycleTime[61].ToString();
            	if(machine.IOL_Out[i+0]) label1040.BackColor = System.Drawing.Color.Red; else label1040.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label1039.BackColor = System.Drawing.Color.Red; else label1039.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label1038.BackColor = System.Drawing.Color.Red; else label1038.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label1037.BackColor = System.Drawing.Color.Red; else label1037.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label1036.BackColor = System.Drawing.Color.Red; else label1036.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label1035.BackColor = System.Drawing.Color.Red; else label1035.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label1034.BackColor = System.Drawing.Color.Red; else label1034.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label1033.BackColor = System.Drawing.Color.Red; else label1033.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label1032.BackColor = System.Drawing.Color.Red; else label1032.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label1031.BackColor = System.Drawing.Color.Red; else label1031.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label1030.BackColor = System.Drawing.Color.Red; else label1030.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label1029.BackColor = System.Drawing.Color.Red; else label1029.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label1028.BackColor = System.Drawing.Color.Red; else label1028.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label1027.BackColor = System.Drawing.Color.Red; else label1027.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label1026.BackColor = System.Drawing.Color.Red; else label1026.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label1025.BackColor = System.Drawing.Color.Red; else label1025.BackColor = System.Drawing.Color.White;
            	
            	// Group 62 covers bits 992..1007, painted onto label1024 down to label1009.
            	// IOL_Out[992] colors label1024. Channel 62 goes to textBox130 and textBox129.
            	i = 992;
            	
            	textBox130.Text = machine.IOL_ChannelStatus[62].ToString();
            	textBox129.Text = machine.IOL_CycleTime[62].ToString();
            	if(machine.IOL_Out[i+0]) label1024.BackColor = System.Drawing.Color.Red; else label1024.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label1023.BackColor = System.Drawing.Color.Red; else label1023.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label1022.BackColor = System.Drawing.Color.Red; else label1022.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label1021.BackColor = System.Drawing.Color.Red; else label1021.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label1020.BackColor = System.Drawing.Color.Red; else label1020.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label1019.BackColor = System.Drawing.Color.Red; else label1019.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label1018.BackColor = System.Drawing.Color.Red; else label1018.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label1017.BackColor = System.Drawing.Color.Red; else label1017.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label1016.BackColor = System.Drawing.Color.Red; else label1016.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label1015.BackColor = System.Drawing.Color.Red; else label1015.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label1014.BackColor = System.Drawing.Color.Red; else label1014.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label1013.BackColor = System.Drawing.Color.Red; else label1013.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label1012.BackColor = System.Drawing.Color.Red; else label1012.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label1011.BackColor = System.Drawing.Color.Red; else label1011.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label1010.BackColor = System.Drawing.Color.Red; else label1010.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label1009.BackColor = System.Drawing.Color.Red; else label1009.BackColor = System.Drawing.Color.White;
            	
            	// Group 63 covers bits 1008..1023, painted onto label1008 down to label993.
            	// Channel 63 goes to textBox132 (status) and textBox131 (cycle time).
            	i = 1008;
            	
            	textBox132.Text = machine.IOL_ChannelStatus[63].ToString();
            	textBox131.Text = machine.IOL_CycleTime[63].ToString();
            	if(machine.IOL_Out[i+0]) label1008.BackColor = System.Drawing.Color.Red; else label1008.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label1007.BackColor = System.Drawing.Color.Red; else label1007.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label1006.BackColor = System.Drawing.Color.Red; else label1006.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label1005.BackColor = System.Drawing.Color.Red; else label1005.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label1004.BackColor = System.Drawing.Color.Red; else label1004.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label1003.BackColor = System.Drawing.Color.Red; else label1003.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label1002.BackColor = System.Drawing.Color.Red; else label1002.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label1001.BackColor = System.Drawing.Color.Red; else label1001.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label1000.BackColor = System.Drawing.Color.Red; else label1000.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label999.BackColor = System.Drawing.Color.Red; else label999.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label998.BackColor = System.Drawing.Color.Red; else label998.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label997.BackColor = System.Drawing.Color.Red; else label997.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label996.BackColor = System.Drawing.Color.Red; else label996.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label995.BackColor = System.Drawing.Color.Red; else label995.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label994.BackColor = System.Drawing.Color.Red; else label994.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label993.BackColor = System.Drawing.Color.Red; else label993.BackColor = System.Drawing.Color.White;
            	
            	// Group 64 covers bits 1024..1039, painted onto label992 down to label977; for
            	// example, IOL_Out[1031] (offset 7) colors label985. Channel 64 goes to textBox134
            	// and textBox133.
            	i = 1024;
            	
            	textBox134.Text = machine.IOL_ChannelStatus[64].ToString();
            	textBox133.Text = machine.IOL_CycleTime[64].ToString();
            	if(machine.IOL_Out[i+0]) label992.BackColor = System.Drawing.Color.Red; else label992.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label991.BackColor = System.Drawing.Color.Red; else label991.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label990.BackColor = System.Drawing.Color.Red; else label990.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label989.BackColor = System.Drawing.Color.Red; else label989.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label988.BackColor = System.Drawing.Color.Red; else label988.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label987.BackColor = System.Drawing.Color.Red; else label987.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label986.BackColor = System.Drawing.Color.Red; else label986.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label985.BackColor = System.Drawing.Color.Red; else label985.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label984.BackColor = System.Drawing.Color.Red; else label984.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label983.BackColor = System.Drawing.Color.Red; else label983.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label982.BackColor = System.Drawing.Color.Red; else label982.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label981.BackColor = System.Drawing.Color.Red; else label981.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label980.BackColor = System.Drawing.Color.Red; else label980.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label979.BackColor = System.Drawing.Color.Red; else label979.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label978.BackColor = System.Drawing.Color.Red; else label978.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label977.BackColor = System.Drawing.Color.Red; else label977.BackColor = System.Drawing.Color.White;
            	
            	// Group 65 is the last, covering bits 1040..1055 painted onto label976 down to
            	// label961. IOL_Out[1055] is the highest bit read, so IOL_Out needs at least 1056
            	// entries. Channel 65, the highest status and cycle-time index, goes to textBox136
            	// and textBox135.
            	i = 1040;
            	
            	// Reads index 65, the last one read from IOL_ChannelStatus and IOL_CycleTime, so
            	// both need at least 66 entries.
            	textBox136.Text = machine.IOL_ChannelStatus[65].ToString();
            	textBox135.Text = machine.IOL_CycleTime[65].ToString();
            	if(machine.IOL_Out[i+0]) label976.BackColor = System.Drawing.Color.Red; else label976.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+1]) label975.BackColor = System.Drawing.Color.Red; else label975.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+2]) label974.BackColor = System.Drawing.Color.Red; else label974.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+3]) label973.BackColor = System.Drawing.Color.Red; else label973.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+4]) label972.BackColor = System.Drawing.Color.Red; else label972.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+5]) label971.BackColor = System.Drawing.Color.Red; else label971.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+6]) label970.BackColor = System.Drawing.Color.Red; else label970.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+7]) label969.BackColor = System.Drawing.Color.Red; else label969.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+8]) label968.BackColor = System.Drawing.Color.Red; else label968.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+9]) label967.BackColor = System.Drawing.Color.Red; else label967.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+10]) label966.BackColor = System.Drawing.Color.Red; else label966.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+11]) label965.BackColor = System.Drawing.Color.Red; else label965.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+12]) label964.BackColor = System.Drawing.Color.Red; else label964.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+13]) label963.BackColor = System.Drawing.Color.Red; else label963.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+14]) label962.BackColor = System.Drawing.Color.Red; else label962.BackColor = System.Drawing.Color.White;
            	if(machine.IOL_Out[i+15]) label961.BackColor = System.Drawing.Color.Red; else label961.BackColor = System.Drawing.Color.White;
            	
		    	// The tint pass gives control v(k+1) the color for channel k. Any status other
		    	// than exactly 4, including zero or a negative value, gives LightPink, and only 4
		    	// restores Control.DefaultBackColor. The comparison is redone every tick, so a
		    	// channel that returns to 4 loses its pink on the next refresh. v1 follows the
		    	// same value shown in textBox4.
		    	v1.BackColor = (machine.IOL_ChannelStatus[0] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v2 follows channel 1, whose status is shown in textBox7. Both branches assign,
		    	// so the color is never left from an earlier tick.
		    	v2.BackColor = (machine.IOL_ChannelStatus[1] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v3 follows channel 2; its status text is in textBox9.
		    	v3.BackColor = (machine.IOL_ChannelStatus[2] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v4 follows channel 3 (status text in textBox11). A status of 4 gives the default
		    	// color, any other value gives pink.
		    	v4.BackColor = (machine.IOL_ChannelStatus[3] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v5 follows channel 4, whose status is in textBox13 and whose bits light
		    	// label464..label449.
		    	v5.BackColor = (machine.IOL_ChannelStatus[4] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v6 follows channel 5 (status text in textBox15).
		    	v6.BackColor = (machine.IOL_ChannelStatus[5] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v7 follows channel 6, shown in textBox17; for example, a status of 3 or 5 makes
		    	// it pink and 4 clears it.
		    	v7.BackColor = (machine.IOL_ChannelStatus[6] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v8 follows channel 7 (status text in textBox19).
		    	v8.BackColor = (machine.IOL_ChannelStatus[7] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v9 follows channel 8 (status text in textBox21).
		    	v9.BackColor = (machine.IOL_ChannelStatus[8] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v10 follows channel 9, whose status is in textBox23 and whose bits light
		    	// label480..label465.
		    	v10.BackColor = (machine.IOL_ChannelStatus[9] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v11 follows channel 10 (status text in textBox25).
		    	v11.BackColor = (machine.IOL_ChannelStatus[10] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v12 follows channel 11 (status text in textBox27).
		    	v12.BackColor = (machine.IOL_ChannelStatus[11] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v13 follows channel 12 (status text in textBox29).
		    	v13.BackColor = (machine.IOL_ChannelStatus[12] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v14 follows channel 13 (status text in textBox31).
		    	v14.BackColor = (machine.IOL_ChannelStatus[13] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v15 follows channel 14, whose bits light label496..label481 and whose status is
		    	// in textBox33.
		    	v15.BackColor = (machine.IOL_ChannelStatus[14] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v16 follows channel 15 (status text in textBox35).
		    	v16.BackColor = (machine.IOL_ChannelStatus[15] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v17 follows channel 16 (status text in textBox37).
		    	v17.BackColor = (machine.IOL_ChannelStatus[16] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v18 follows channel 17 (status text in textBox39).
		    	v18.BackColor = (machine.IOL_ChannelStatus[17] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v19 follows channel 18 (status text in textBox41).
		    	v19.BackColor = (machine.IOL_ChannelStatus[18] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v20 follows channel 19, whose status is in textBox43 and whose bits light
		    	// label512..label497.
		    	v20.BackColor = (machine.IOL_ChannelStatus[19] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v21 follows channel 20 (status text in textBox45). The v number is always one
		    	// more than the channel index: v21 reads IOL_ChannelStatus[20].
		    	v21.BackColor = (machine.IOL_ChannelStatus[20] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v22 follows channel 21 (status text in textBox47).
		    	v22.BackColor = (machine.IOL_ChannelStatus[21] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v23 follows channel 22 (status text in textBox49).
		    	v23.BackColor = (machine.IOL_ChannelStatus[22] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v24 follows channel 23 (status text in textBox51).
		    	v24.BackColor = (machine.IOL_ChannelStatus[23] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v25 follows channel 24, whose bits light label528..label513 and whose status is
		    	// in textBox53.
		    	v25.BackColor = (machine.IOL_ChannelStatus[24] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v26 follows channel 25 (status text in textBox55).
		    	v26.BackColor = (machine.IOL_ChannelStatus[25] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v27 follows channel 26 (status text in textBox57).
		    	v27.BackColor = (machine.IOL_ChannelStatus[26] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v28 follows channel 27 (status text in textBox59).
		    	v28.BackColor = (machine.IOL_ChannelStatus[27] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v29 follows channel 28 (status text in textBox61).
		    	v29.BackColor = (machine.IOL_ChannelStatus[28] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v30 follows channel 29, whose bits light label544..label529 and whose status is
		    	// in textBox63.
		    	v30.BackColor = (machine.IOL_ChannelStatus[29] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v31 follows channel 30 (status text in textBox65).
		    	v31.BackColor = (machine.IOL_ChannelStatus[30] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v32 follows channel 31 (status text in textBox67).
		    	v32.BackColor = (machine.IOL_ChannelStatus[31] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v33 follows channel 32 (status text in textBox69).
		    	v33.BackColor = (machine.IOL_ChannelStatus[32] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v34 follows channel 33 (status text in textBox71).
		    	v34.BackColor = (machine.IOL_ChannelStatus[33] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v35 follows channel 34, whose bits light label560..label545 and whose status is
		    	// in textBox73.
		    	v35.BackColor = (machine.IOL_ChannelStatus[34] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v36 follows channel 35, whose bits light label640..label625 and whose status is
		    	// in textBox75.
		    	v36.BackColor = (machine.IOL_ChannelStatus[35] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v37 follows channel 36 (status text in textBox77).
		    	v37.BackColor = (machine.IOL_ChannelStatus[36] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v38 follows channel 37 (status text in textBox79).
		    	v38.BackColor = (machine.IOL_ChannelStatus[37] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v39 follows channel 38 (status text in textBox81).
		    	v39.BackColor = (machine.IOL_ChannelStatus[38] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v40 follows channel 39, whose status is in textBox83, the last box before the
		    	// descending run.
		    	v40.BackColor = (machine.IOL_ChannelStatus[39] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v41 follows channel 40, whose status sits in textBox94 at the top of the
		    	// descending run of boxes.
		    	v41.BackColor = (machine.IOL_ChannelStatus[40] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v42 follows channel 41 (status text in textBox92).
		    	v42.BackColor = (machine.IOL_ChannelStatus[41] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v43 follows channel 42 (status text in textBox90).
		    	v43.BackColor = (machine.IOL_ChannelStatus[42] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v44 follows channel 43 (status text in textBox88).
		    	v44.BackColor = (machine.IOL_ChannelStatus[43] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v45 follows channel 44, whose status is in textBox86, the lowest of the
		    	// descending run.
		    	v45.BackColor = (machine.IOL_ChannelStatus[44] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v46 follows channel 45; its status text is in textBox96, where the boxes resume
		    	// counting upward.
		    	v46.BackColor = (machine.IOL_ChannelStatus[45] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v47 follows channel 46 (status text in textBox98).
		    	v47.BackColor = (machine.IOL_ChannelStatus[46] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v48 follows channel 47 (status text in textBox100).
		    	v48.BackColor = (machine.IOL_ChannelStatus[47] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v49 follows channel 48 (status text in textBox102).
		    	v49.BackColor = (machine.IOL_ChannelStatus[48] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v50 follows channel 49 (status text in textBox104).
		    	v50.BackColor = (machine.IOL_ChannelStatus[49] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v51 follows channel 50 (status text in textBox106).
		    	v51.BackColor = (machine.IOL_ChannelStatus[50] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v52 follows channel 51 (status text in textBox108).
		    	v52.BackColor = (machine.IOL_ChannelStatus[51] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v53 follows channel 52 (status text in textBox110).
		    	v53.BackColor = (machine.IOL_ChannelStatus[52] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v54 follows channel 53 (status text in textBox112).
		    	v54.BackColor = (machine.IOL_ChannelStatus[53] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v55 follows channel 54, whose bits light label960..label945 and whose status is
		    	// in textBox114.
		    	v55.BackColor = (machine.IOL_ChannelStatus[54] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
            	// v56 follows channel 55 (status text in textBox116). The same exact-4 rule
            	// applies as for every other channel.
            	v56.BackColor = (machine.IOL_ChannelStatus[55] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v57 follows channel 56 (status text in textBox118).
		    	v57.BackColor = (machine.IOL_ChannelStatus[56] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v58 follows channel 57 (status text in textBox120).
		    	v58.BackColor = (machine.IOL_ChannelStatus[57] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v59 follows channel 58 (status text in textBox122).
		    	v59.BackColor = (machine.IOL_ChannelStatus[58] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v60 follows channel 59 (status text in textBox124).
		    	v60.BackColor = (machine.IOL_ChannelStatus[59] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v61 follows channel 60, whose bits light label1056..label1041 and whose status
		    	// is in textBox126.
		    	v61.BackColor = (machine.IOL_ChannelStatus[60] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v62 follows channel 61 (status text in textBox128).
		    	v62.BackColor = (machine.IOL_ChannelStatus[61] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v63 follows channel 62 (status text in textBox130).
		    	v63.BackColor = (machine.IOL_ChannelStatus[62] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v64 follows channel 63 (status text in textBox132).
		    	v64.BackColor = (machine.IOL_ChannelStatus[63] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v65 follows channel 64 (status text in textBox134).
		    	v65.BackColor = (machine.IOL_ChannelStatus[64] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;
		    	// v66 follows channel 65, the last status index read, shown in textBox136. With
		    	// this line all 66 v-controls, v1..v66, have been recolored for this tick.
		    	v66.BackColor = (machine.IOL_ChannelStatus[65] != 4) ? System.Drawing.Color.LightPink : System.Windows.Forms.Control.DefaultBackColor;

            }
            else Close();         	       	           	    
        }
    }
}
