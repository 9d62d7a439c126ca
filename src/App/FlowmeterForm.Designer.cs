namespace App
{
    partial class FlowmeterForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGv_params = new System.Windows.Forms.DataGridView();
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
            this.dGv_params.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dGv_params.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGv_params.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.dGv_params.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGv_params.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dGv_params.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv_params.Location = new System.Drawing.Point(12, 12);
            this.dGv_params.Name = "dGv_params";
            this.dGv_params.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dGv_params.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle1.NullValue = "null";
            this.dGv_params.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGv_params.Size = new System.Drawing.Size(468, 539);
            this.dGv_params.TabIndex = 3;
            this.dGv_params.TabStop = false;
            // 
            // FlowmeterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 563);
            this.Controls.Add(this.dGv_params);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FlowmeterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowmeterForm_FormClosing);
            this.Text = "Flowmeter";
            ((System.ComponentModel.ISupportInitialize)(this.dGv_params)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.DataGridView dGv_params;
    }
}
