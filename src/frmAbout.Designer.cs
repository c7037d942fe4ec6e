namespace lanteto
{
    partial class frmAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblCommenti = new System.Windows.Forms.Label();
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblDitta = new System.Windows.Forms.Label();
            this.lblCitta = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblDescrizione.Location = new System.Drawing.Point(12, 12);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(400, 24);
            this.lblDescrizione.TabIndex = 0;
            // 
            // lblCommenti
            // 
            this.lblCommenti.Location = new System.Drawing.Point(12, 42);
            this.lblCommenti.Name = "lblCommenti";
            this.lblCommenti.Size = new System.Drawing.Size(400, 32);
            this.lblCommenti.TabIndex = 1;
            // 
            // lblVersione
            // 
            this.lblVersione.Location = new System.Drawing.Point(12, 80);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(400, 16);
            this.lblVersione.TabIndex = 2;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 102);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(400, 16);
            this.lblData.TabIndex = 3;
            // 
            // lblDitta
            // 
            this.lblDitta.Location = new System.Drawing.Point(12, 124);
            this.lblDitta.Name = "lblDitta";
            this.lblDitta.Size = new System.Drawing.Size(400, 16);
            this.lblDitta.TabIndex = 4;
            // 
            // lblCitta
            // 
            this.lblCitta.Location = new System.Drawing.Point(12, 146);
            this.lblCitta.Name = "lblCitta";
            this.lblCitta.Size = new System.Drawing.Size(400, 16);
            this.lblCitta.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 168);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(400, 16);
            this.lblEmail.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(337, 194);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 231);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblCitta);
            this.Controls.Add(this.lblDitta);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblCommenti);
            this.Controls.Add(this.lblDescrizione);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblCommenti;
        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblDitta;
        private System.Windows.Forms.Label lblCitta;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Button btnOK;
    }
}
