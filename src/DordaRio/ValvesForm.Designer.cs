using System;
using System.Windows.Forms;

namespace DordaRio
{
    partial class ValvesForm
    {
        public ValvesForm(main Parent)
        {
            InitializeComponent();

            parentForm = Parent;

            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();
        }

        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();

        public void enableValves(int valveCount)
        {
            valveCountS = valveCount;

            v1.Visible = valveCount >= 1;
            v2.Visible = valveCount >= 2;
            v3.Visible = valveCount >= 3;
            v4.Visible = valveCount >= 4;
            v5.Visible = valveCount >= 5;
            v6.Visible = valveCount >= 6;
            v7.Visible = valveCount >= 7;
            v8.Visible = valveCount >= 8;
            v9.Visible = valveCount >= 9;
            v10.Visible = valveCount >= 10;
            v11.Visible = valveCount >= 11;
            v12.Visible = valveCount >= 12;
            v13.Visible = valveCount >= 13;
            v14.Visible = valveCount >= 14;
            v15.Visible = valveCount >= 15;
            v16.Visible = valveCount >= 16;
            v17.Visible = valveCount >= 17;
            v18.Visible = valveCount >= 18;
            v19.Visible = valveCount >= 19;
            v20.Visible = valveCount >= 20;
            v21.Visible = valveCount >= 21;
            v22.Visible = valveCount >= 22;
            v23.Visible = valveCount >= 23;
            v24.Visible = valveCount >= 24;
            v25.Visible = valveCount >= 25;
            v26.Visible = valveCount >= 26;
            v27.Visible = valveCount >= 27;
            v28.Visible = valveCount >= 28;
            v29.Visible = valveCount >= 29;
            v30.Visible = valveCount >= 30;
            v31.Visible = valveCount >= 31;
            v32.Visible = valveCount >= 32;
            v33.Visible = valveCount >= 33;
            v34.Visible = valveCount >= 34;
            v35.Visible = valveCount >= 35;
            v36.Visible = valveCount >= 36;
            v37.Visible = valveCount >= 37;
            v38.Visible = valveCount >= 38;
            v39.Visible = valveCount >= 39;
            v40.Visible = valveCount >= 40;
            v41.Visible = valveCount >= 41;
            v42.Visible = valveCount >= 42;
            v43.Visible = valveCount >= 43;
            v44.Visible = valveCount >= 44;
            v45.Visible = valveCount >= 45;
            v46.Visible = valveCount >= 46;
            v47.Visible = valveCount >= 47;
            v48.Visible = valveCount >= 48;
            v49.Visible = valveCount >= 49;
            v50.Visible = valveCount >= 50;
            v51.Visible = valveCount >= 51;
            v52.Visible = valveCount >= 52;
            v53.Visible = valveCount >= 53;
            v54.Visible = valveCount >= 54;
            v55.Visible = valveCount >= 55;
            v56.Visible = valveCount >= 56;
            v57.Visible = valveCount >= 57;
            v58.Visible = valveCount >= 58;
            v59.Visible = valveCount >= 59;
            v60.Visible = valveCount >= 60;
            v61.Visible = valveCount >= 61;
            v62.Visible = valveCount >= 62;
            v63.Visible = valveCount >= 63;
            v64.Visible = valveCount >= 64;
            v65.Visible = valveCount >= 65;
            v66.Visible = valveCount >= 66;
        }

        private System.ComponentModel.IContainer components = null;
    }
}
