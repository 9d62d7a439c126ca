/*
 * Shows a fixed dialog listing machine parameters in a two-column grid, with the value column
 * refreshed every 200 ms from the parent form's machine and a status label set by its service tool
 * mode. The constructor builds rows from the parameter names, each timer tick overwrites the
 * values, and the button exports names and values to a CSV file. Closing stops the timer and asks
 * the parent to change mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Media;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices.ComTypes;
using static App.main;

using Timer = System.Windows.Forms.Timer;
using Tao.Platform.Windows;

namespace App
{
    public partial class ParameterForm : Form
    {
        private DataGridView dGv_params;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusLabel1;
        Button button1;
        Timer RefreshTimer = new Timer();
        main parentForm = null;
        s_machine machine;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGv_params = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGv_params)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGv_params
            // 
            resources.ApplyResources(this.dGv_params, "dGv_params");
            this.dGv_params.AllowUserToAddRows = false;
            this.dGv_params.AllowUserToDeleteRows = false;
            this.dGv_params.AllowUserToOrderColumns = true;
            this.dGv_params.AllowUserToResizeColumns = false;
            this.dGv_params.AllowUserToResizeRows = false;
            this.dGv_params.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGv_params.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.dGv_params.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGv_params.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dGv_params.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv_params.Name = "dGv_params";
            this.dGv_params.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dGv_params.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.NullValue = "null";
            this.dGv_params.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dGv_params.TabStop = false;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = Resource.realtimeTracePreset4;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ParameterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dGv_params);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ParameterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dGv_params)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public ParameterForm(main Parent)
        {
            InitializeComponent();
            this.parentForm = Parent;

            // This WinForms timer fires on the UI message loop, so starting it before the rows
            // exist is harmless: no tick can run until the constructor returns.
            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();
            dGv_params.RowCount = 0;
            dGv_params.ColumnCount = 2;
            dGv_params.Columns[0].Name = "Parameter";
            dGv_params.Columns[0].ReadOnly = true;
            dGv_params.Columns[1].Name = Resource.parameter3;

            machine = parentForm.getMachine();
            // The tick loop starts at row 1, so this row's value stays 0.
            dGv_params.Rows.Add("Parameter 1", 0);
            dGv_params.Rows[0].HeaderCell.Value = "1";

            // Row i+1 holds Parameter[i,0], so Parameter[0,0] lands in row 1 with header "2" and
            // the last name in row 68 with header "69".
            for (int i = 0; i < 68; i++)
            {
                dGv_params.Rows.Add(machine.Parameter[i, 0], 0);
                dGv_params.Rows[i + 1].HeaderCell.Value = (i + 2).ToString();
            }
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {

            machine = parentForm.getMachine();
            // Row i shows Parameter[i-1,1], keeping the constructor's one-row offset; the machine
            // is fetched from the parent again on each tick.
            for (int i = 1; i < 69; i++)dGv_params.Rows[i].Cells[1].Value = machine.Parameter[i - 1, 1];
            
            

            
            if (machine.ServiceToolMode == 1)toolStripStatusLabel1.Text = Resource.parameter1;
            else toolStripStatusLabel1.Text = Resource.parameter2;
             
        }

        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before disposal so no further tick writes to the grid.
            RefreshTimer.Stop();
            RefreshTimer.Dispose();

            parentForm.changeMode(1);
            this.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //Set SaveFileDialog
            SaveFileDialog sfdStatisticFile = new SaveFileDialog();
            sfdStatisticFile.Title = "Parameter speichern";
            sfdStatisticFile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            sfdStatisticFile.Filter = "csv|*.csv";

            sfdStatisticFile.ShowDialog();

            // If the dialog is cancelled, FileName stays empty and nothing is written.
            if (!(sfdStatisticFile.FileName == String.Empty))
            {
                try
                {
                    if (File.Exists((sfdStatisticFile.FileName)))
                    {
                        File.Delete((sfdStatisticFile.FileName));
                    }

                    // Each of the 68 lines is "name; value", taken from the machine last read by
                    // the timer rather than from the grid.
                    using (StreamWriter FileToWrite = new StreamWriter(sfdStatisticFile.FileName))
                        for (int i = 0; i<68;i++)FileToWrite.WriteLine(machine.Parameter[i,0]+"; "+machine.Parameter[i, 1]);
                }

                catch (Exception ex)
                {
                    // Any failure in deleting or writing the file is shown with the full exception
                    // text and is not rethrown.
                    MessageBox.Show(ex.ToString(), "Fehler beim erstellen der Datei.");
                }
            }
        }
    }
}
