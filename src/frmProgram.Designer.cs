namespace PTO_Servicetool
{
    partial class frmProgram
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
            this.lblParFile = new System.Windows.Forms.Label();
            this.txtParFile = new System.Windows.Forms.TextBox();
            this.cmdSelectPar = new System.Windows.Forms.Button();
            this.lblTadFile = new System.Windows.Forms.Label();
            this.txtTadFile = new System.Windows.Forms.TextBox();
            this.cmdSelectTad = new System.Windows.Forms.Button();
            this.cmdProgram = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblParFile
            // 
            this.lblParFile.AutoSize = true;
            this.lblParFile.Location = new System.Drawing.Point(12, 15);
            this.lblParFile.Name = "lblParFile";
            this.lblParFile.Size = new System.Drawing.Size(74, 13);
            this.lblParFile.TabIndex = 0;
            this.lblParFile.Text = "Parameter file";
            // 
            // txtParFile
            // 
            this.txtParFile.Location = new System.Drawing.Point(100, 12);
            this.txtParFile.Name = "txtParFile";
            this.txtParFile.Size = new System.Drawing.Size(300, 20);
            this.txtParFile.TabIndex = 1;
            // 
            // cmdSelectPar
            // 
            this.cmdSelectPar.Location = new System.Drawing.Point(410, 10);
            this.cmdSelectPar.Name = "cmdSelectPar";
            this.cmdSelectPar.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectPar.TabIndex = 2;
            this.cmdSelectPar.Text = "Select...";
            this.cmdSelectPar.UseVisualStyleBackColor = true;
            this.cmdSelectPar.Click += new System.EventHandler(this.cmdSelectPar_Click);
            // 
            // lblTadFile
            // 
            this.lblTadFile.AutoSize = true;
            this.lblTadFile.Location = new System.Drawing.Point(12, 47);
            this.lblTadFile.Name = "lblTadFile";
            this.lblTadFile.Size = new System.Drawing.Size(67, 13);
            this.lblTadFile.TabIndex = 3;
            this.lblTadFile.Text = "Advance file";
            // 
            // txtTadFile
            // 
            this.txtTadFile.Location = new System.Drawing.Point(100, 44);
            this.txtTadFile.Name = "txtTadFile";
            this.txtTadFile.Size = new System.Drawing.Size(300, 20);
            this.txtTadFile.TabIndex = 4;
            // 
            // cmdSelectTad
            // 
            this.cmdSelectTad.Location = new System.Drawing.Point(410, 42);
            this.cmdSelectTad.Name = "cmdSelectTad";
            this.cmdSelectTad.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectTad.TabIndex = 5;
            this.cmdSelectTad.Text = "Select...";
            this.cmdSelectTad.UseVisualStyleBackColor = true;
            this.cmdSelectTad.Click += new System.EventHandler(this.cmdSelectTad_Click);
            // 
            // cmdProgram
            // 
            this.cmdProgram.Location = new System.Drawing.Point(413, 80);
            this.cmdProgram.Name = "cmdProgram";
            this.cmdProgram.Size = new System.Drawing.Size(72, 42);
            this.cmdProgram.TabIndex = 6;
            this.cmdProgram.Text = "Program";
            this.cmdProgram.UseVisualStyleBackColor = true;
            this.cmdProgram.Click += new System.EventHandler(this.cmdProgram_Click);
            // 
            // frmProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 134);
            this.Controls.Add(this.cmdProgram);
            this.Controls.Add(this.cmdSelectTad);
            this.Controls.Add(this.txtTadFile);
            this.Controls.Add(this.lblTadFile);
            this.Controls.Add(this.cmdSelectPar);
            this.Controls.Add(this.txtParFile);
            this.Controls.Add(this.lblParFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgram";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblParFile;
        private System.Windows.Forms.TextBox txtParFile;
        private System.Windows.Forms.Button cmdSelectPar;
        private System.Windows.Forms.Label lblTadFile;
        private System.Windows.Forms.TextBox txtTadFile;
        private System.Windows.Forms.Button cmdSelectTad;
        private System.Windows.Forms.Button cmdProgram;
    }
}
