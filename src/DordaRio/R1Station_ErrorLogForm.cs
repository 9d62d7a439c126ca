/*
 * Shows a live, read-only table of R1 station error records for the parent window's machine. The
 * constructor builds a fixed grid of 50 rows and 8 columns, then starts a 200 ms timer. On each
 * tick the form takes a fresh machine object from the parent, copies error entry N into grid row N
 * and recolors the row from its flags. Whenever the parent's connection is missing or down, or the
 * service tool mode is not 10, the tick closes the form instead. Both closing paths stop and
 * dispose the timer before disposing the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using App;

namespace DordaRio
{
    public class R1Station_ErrorLogForm : Form
    {
        /// <summary>
        /// Source of the connection object and of each fresh machine object; set once in the
        /// constructor.
        /// </summary>
        private main parentForm;
        /// <summary>
        /// Last machine object taken from the parent; the tick replaces it after the mode check
        /// passes.
        /// </summary>
        private s_machine machine;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the grid can be written from the
        /// handler without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();
        private DataGridView dGv_errorlogs;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the grid that the column and row
        /// setup below writes to.
        /// </summary>
        public R1Station_ErrorLogForm(main Parent)
        {
            InitializeComponent();
            parentForm = Parent;


            // 200 ms gives about five refreshes per second.
            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            RefreshTimer.Start();

            // The 50 here must match both loops below; the tick also indexes R1Errors from 0 to
            // 49, so that array needs at least 50 entries.
            dGv_errorlogs.RowCount = 50;
            dGv_errorlogs.ColumnCount = 8;

            dGv_errorlogs.Columns[0].Name = Resource.Log1;
            dGv_errorlogs.Columns[0].MinimumWidth = 50;
            dGv_errorlogs.Columns[0].ReadOnly = true;

            dGv_errorlogs.Columns[1].Name = Resource.Log2;
            dGv_errorlogs.Columns[1].MinimumWidth = 100;
            dGv_errorlogs.Columns[1].ReadOnly = true;

            dGv_errorlogs.Columns[2].Name = Resource.Log3;
            dGv_errorlogs.Columns[2].MinimumWidth = 20;
            dGv_errorlogs.Columns[2].ReadOnly = true;

            dGv_errorlogs.Columns[3].Name = Resource.Log4;
            dGv_errorlogs.Columns[3].MinimumWidth = 20;
            dGv_errorlogs.Columns[3].ReadOnly = true;

            dGv_errorlogs.Columns[4].Name = Resource.Log5;
            dGv_errorlogs.Columns[4].MinimumWidth = 50;
            dGv_errorlogs.Columns[4].ReadOnly = true;

            dGv_errorlogs.Columns[5].Name = Resource.Log6;
            dGv_errorlogs.Columns[5].MinimumWidth = 50;
            dGv_errorlogs.Columns[5].ReadOnly = true;

            dGv_errorlogs.Columns[6].Name = Resource.Log7;
            dGv_errorlogs.Columns[6].MinimumWidth = 50;
            dGv_errorlogs.Columns[6].ReadOnly = true;

            dGv_errorlogs.Columns[7].Name = Resource.Log8;
            dGv_errorlogs.Columns[7].MinimumWidth = 50;
            dGv_errorlogs.Columns[7].ReadOnly = true;

            for (int row = 0; row < 50; row++)
            {
                // Row headers count from 1, so grid row 0 is labelled "1".
                dGv_errorlogs.Rows[row].HeaderCell.Value = (row + 1).ToString();

                dGv_errorlogs.Rows[row].Cells[0].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[1].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[2].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[3].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[4].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[5].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[6].Style.ForeColor = Color.White;
                dGv_errorlogs.Rows[row].Cells[7].Style.ForeColor = Color.White;
            }
            // Assigned last; the timer cannot tick before the constructor returns, because ticks
            // are raised by the UI message loop.
            machine = parentForm.getMachine();

        }

        private void RefreshTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // The null check comes first so Connected is never read on a null object.
            // ServiceToolMode is read from the machine fetched on the previous tick or in the
            // constructor, before this tick's fetch.
            if (parentForm.FR_Com != null && parentForm.FR_Com.Connected && machine.ServiceToolMode == 10)
            {
                machine = parentForm.getMachine();

                for (int row = 0; row < 50; row++)
                {
                    dGv_errorlogs.Rows[row].Cells[0].Value = machine.r1Station.R1Errors[row].id;
                    dGv_errorlogs.Rows[row].Cells[1].Value = machine.r1Station.R1Errors[row].datum;
                    // Both flag columns show the inverse of the stored flag, so true means no
                    // acknowledge (or send) is still pending.
                    dGv_errorlogs.Rows[row].Cells[2].Value = !machine.r1Station.R1Errors[row].NeedAck;
                    dGv_errorlogs.Rows[row].Cells[3].Value = !machine.r1Station.R1Errors[row].NeedSend;
                    dGv_errorlogs.Rows[row].Cells[4].Value = machine.r1Station.R1Errors[row].Info1;
                    dGv_errorlogs.Rows[row].Cells[5].Value = machine.r1Station.R1Errors[row].Info2;
                    dGv_errorlogs.Rows[row].Cells[6].Value = machine.r1Station.R1Errors[row].Info3;
                    dGv_errorlogs.Rows[row].Cells[7].Value = machine.r1Station.R1Errors[row].Info4;

                    // Every row is reset to white each tick, so a row whose NeedAck or NeedSend
                    // has cleared loses its old highlight.
                    dGv_errorlogs.Rows[row].Cells[0].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[1].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[2].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[3].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[4].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[5].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[6].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[7].Style.BackColor = Color.White;
                    dGv_errorlogs.Rows[row].Cells[2].Style.BackColor = Color.White;//is OK style

                    // A pending acknowledge turns the whole row orange. This runs before the
                    // NeedSend check, so with both flags set the row is orange except column 3,
                    // which is red.
                    if (machine.r1Station.R1Errors[row].NeedAck)
                    {
                        dGv_errorlogs.Rows[row].Cells[0].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[1].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[2].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[3].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[4].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[5].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[6].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[7].Style.BackColor = Color.Orange;
                        dGv_errorlogs.Rows[row].Cells[2].Style.BackColor = Color.Orange;//is OK style
                    }

                    if (machine.r1Station.R1Errors[row].NeedSend) dGv_errorlogs.Rows[row].Cells[3].Style.BackColor = Color.Red;//is NOK style

                    // An id of 0 gives white text. Without a pending acknowledge that is white on
                    // white, so empty slots look blank; with one, white text shows on orange.
                    if (machine.r1Station.R1Errors[row].id == 0)
                    {
                        dGv_errorlogs.Rows[row].Cells[0].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[1].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[2].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[3].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[4].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[5].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[6].Style.ForeColor = Color.White;
                        dGv_errorlogs.Rows[row].Cells[7].Style.ForeColor = Color.White;
                    }
                    else
                    {
                        dGv_errorlogs.Rows[row].Cells[0].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[1].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[2].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[3].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[4].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[5].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[6].Style.ForeColor = Color.Black;
                        dGv_errorlogs.Rows[row].Cells[7].Style.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                // Close raises FormClosing, whose handler stops the timer, so no further ticks
                // run.
                Close();
            }
        }


        	/// <summary>
        	/// Lets other code close the form. It stops the timer before disposing, so no tick
        	/// reaches the disposed grid.
        	/// </summary>
        	public void CloseExternal()
		{
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
			this.Dispose();
		}

        /// <summary>
        /// Hooked to FormClosing in InitializeComponent; it covers both the tick's Close and a user
        /// closing the window.
        /// </summary>
        private void R1ModulErrorLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
            Dispose();
        }

        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit dispose; the base call runs in both
            // cases.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dGv_errorlogs = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(dGv_errorlogs)).BeginInit();
            this.SuspendLayout();
            // 
            // dGv_errorlogs
            // 
            dGv_errorlogs.AllowUserToAddRows = false;
            dGv_errorlogs.AllowUserToDeleteRows = false;
            dGv_errorlogs.AllowUserToOrderColumns = true;
            dGv_errorlogs.AllowUserToResizeColumns = false;
            dGv_errorlogs.AllowUserToResizeRows = false;
            dGv_errorlogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dGv_errorlogs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dGv_errorlogs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            dGv_errorlogs.BackgroundColor = System.Drawing.SystemColors.Control;
            dGv_errorlogs.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dGv_errorlogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGv_errorlogs.Location = new System.Drawing.Point(12, 11);
            dGv_errorlogs.Name = "dGv_errorlogs";
            dGv_errorlogs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dGv_errorlogs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle1.NullValue = "null";
            dGv_errorlogs.RowsDefaultCellStyle = dataGridViewCellStyle1;
            dGv_errorlogs.Size = new System.Drawing.Size(650, 595);
            dGv_errorlogs.TabIndex = 3;
            dGv_errorlogs.TabStop = false;
            // 
            // R1Station_ErrorLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 618);
            this.Controls.Add(dGv_errorlogs);
            this.Name = "R1Station_ErrorLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "R1Station_ErrorLog 2.2.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.R1ModulErrorLogForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(dGv_errorlogs)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
