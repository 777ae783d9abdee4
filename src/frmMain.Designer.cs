namespace BBR_Verification {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.cmdBack = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtInstructions
            // 
            this.txtInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtInstructions.Location = new System.Drawing.Point(12, 12);
            this.txtInstructions.Multiline = true;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.Size = new System.Drawing.Size(480, 187);
            this.txtInstructions.TabIndex = 3;
            this.txtInstructions.TabStop = false;
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtData.Location = new System.Drawing.Point(297, 248);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(75, 26);
            this.txtData.TabIndex = 0;
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblUnits.Location = new System.Drawing.Point(378, 251);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(46, 20);
            this.lblUnits.TabIndex = 5;
            this.lblUnits.Text = "Units";
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblData.Location = new System.Drawing.Point(68, 251);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblData.Size = new System.Drawing.Size(223, 24);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data :";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdBack
            // 
            this.cmdBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cmdBack.Location = new System.Drawing.Point(297, 320);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(87, 38);
            this.cmdBack.TabIndex = 1;
            this.cmdBack.Text = "&Back";
            this.cmdBack.UseVisualStyleBackColor = true;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cmdNext.Location = new System.Drawing.Point(409, 320);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(83, 38);
            this.cmdNext.TabIndex = 2;
            this.cmdNext.Text = "&Next";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 370);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.txtInstructions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "BBR Verification";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Button cmdBack;
        private System.Windows.Forms.Button cmdNext;

    }
}
