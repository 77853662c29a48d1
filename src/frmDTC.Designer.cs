namespace PTO_Servicetool
{
    partial class frmDTC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDtc = new System.Windows.Forms.GroupBox();
            this.tmrDtc = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // grpDtc
            // 
            this.grpDtc.Location = new System.Drawing.Point(12, 12);
            this.grpDtc.Name = "grpDtc";
            this.grpDtc.Size = new System.Drawing.Size(200, 290);
            this.grpDtc.TabIndex = 0;
            this.grpDtc.TabStop = false;
            this.grpDtc.Text = "Stored Trouble Codes";
            // 
            // tmrDtc
            // 
            this.tmrDtc.Enabled = true;
            this.tmrDtc.Interval = 1000;
            this.tmrDtc.Tick += new System.EventHandler(this.tmrDtc_Tick);
            // 
            // frmDTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 314);
            this.Controls.Add(this.grpDtc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDTC";
            this.Text = "Device Trouble Codes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDTC_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDtc;
        private System.Windows.Forms.Timer tmrDtc;
    }
}
