using System;
using System.Windows.Forms;
using App;

namespace DordaRio
{
    partial class FlowmeterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dGv_params;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();
        public FlowmeterForm(main Parent)
        {
            InitializeComponent();
            this.parentForm = Parent;

            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += RefreshTimer_Tick;
            RefreshTimer.Start();

            dGv_params.RowCount = 0;
            dGv_params.ColumnCount = 3;
            dGv_params.Columns[0].Name = Resource.flowmeter1;
            dGv_params.Columns[0].ReadOnly = true;
            dGv_params.Columns[1].Name = Resource.flowmeter2;
            dGv_params.Columns[2].Name = Resource.dis1;
            machine = parentForm.getMachine();
            for (int i = 0; i < machine.NoValves; i++)
            {
                dGv_params.Rows.Add(new object[] {
                                                   Resource.flowmeter3,
                                                    0,
                                                    machine.Valve_Status2[i]
                                                   });
                dGv_params.Rows[i].HeaderCell.Value = (i + 1).ToString();

            }
        }
        void RefreshTimer_Tick(object sender, EventArgs e)
        {
            machine = parentForm.getMachine();
            for (int i = 0; i < machine.NoValves; i++)
            {
                dGv_params.Rows[i].Cells[0].Value = machine.IDM_Correction[i]/100.0F;
                dGv_params.Rows[i].Cells[1].Value = machine.IDM_Bridge[i];
            }
        }
        private void FlowmeterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshTimer.Stop();
            RefreshTimer.Dispose();
            parentForm.changeMode(0);
            parentForm.changeMode(1);
            Dispose();
        }
        private s_machine machine;
        private main parentForm;

        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog SavePDF = new SaveFileDialog();
            SavePDF.Title = Resource.saveFlowmeter;
            SavePDF.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            SavePDF.Filter = "csv|*.csv";
            SavePDF.ShowDialog();
            if (SavePDF.FileName != string.Empty)
            {
                try
                {
                    if (System.IO.File.Exists(SavePDF.FileName)) { System.IO.File.Delete(SavePDF.FileName); }

                    using (System.IO.StreamWriter file_temporary = new System.IO.StreamWriter(SavePDF.FileName))
                    {
                        for (int i = 0; i < machine.NoValves; i++)
                            file_temporary.WriteLine("FS:" + i.ToString() + ";" + dGv_params.Rows[i].Cells[0].Value + "; " + dGv_params.Rows[i].Cells[1].Value + "; " + machine.Valve_Status2[i].ToString());

                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString(), Resource.FillingProcess1);
                }
            }
            SavePDF.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region User Interface Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowmeterForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGv_params = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGv_params)).BeginInit();
            this.SuspendLayout();
            // 
            // dGv_params
            // 
            this.dGv_params.AllowUserToAddRows = false;
            this.dGv_params.AllowUserToDeleteRows = false;
            this.dGv_params.AllowUserToOrderColumns = true;
            this.dGv_params.AllowUserToResizeColumns = false;
            this.dGv_params.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dGv_params, "dGv_params");
            this.dGv_params.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGv_params.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.dGv_params.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGv_params.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dGv_params.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv_params.Name = "dGv_params";
            this.dGv_params.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dGv_params.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle1.NullValue = "null";
            this.dGv_params.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGv_params.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FlowmeterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dGv_params);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FlowmeterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowmeterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dGv_params)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
