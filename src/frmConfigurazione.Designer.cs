namespace lanteto
{
    partial class frmConfigurazione
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool Changed = false;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigurazione));
            this.btnAttivaEChiudi = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpAttivo = new System.Windows.Forms.DateTimePicker();
            this.dtpInattivo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.chkSuona = new System.Windows.Forms.CheckBox();
            this.dtpAnticipo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.chkResettabile = new System.Windows.Forms.CheckBox();
            this.chkResetSeInattivo = new System.Windows.Forms.CheckBox();
            this.txtTempoOffOraLimite = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDisabilitaDopo = new System.Windows.Forms.CheckBox();
            this.chkOraLimite = new System.Windows.Forms.CheckBox();
            this.chkEvitaAltTab = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpOraLimite = new System.Windows.Forms.DateTimePicker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnAttivaEChiudi
            // 
            this.btnAttivaEChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAttivaEChiudi.Location = new System.Drawing.Point(288, 193);
            this.btnAttivaEChiudi.Name = "btnAttivaEChiudi";
            this.btnAttivaEChiudi.Size = new System.Drawing.Size(65, 37);
            this.btnAttivaEChiudi.TabIndex = 9;
            this.btnAttivaEChiudi.Text = "Attiva e chiudi";
            this.toolTip.SetToolTip(this.btnAttivaEChiudi, "NON salva! ");
            this.btnAttivaEChiudi.UseVisualStyleBackColor = true;
            this.btnAttivaEChiudi.Click += new System.EventHandler(this.btnAttivaEChiudi_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(15, 193);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(65, 37);
            this.btnSalva.TabIndex = 16;
            this.btnSalva.Text = "Salva modifiche";
            this.toolTip.SetToolTip(this.btnSalva, "Salva i parametri attualmente definiti");
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(191, 22);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(158, 17);
            this.chkAbilitato.TabIndex = 17;
            this.chkAbilitato.Text = "Abilitato (doppio click icona)";
            this.toolTip.SetToolTip(this.chkAbilitato, "Fa intervenire il programma");
            this.chkAbilitato.UseVisualStyleBackColor = true;
            this.chkAbilitato.CheckedChanged += new System.EventHandler(this.chkAbilitato_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Tempo segn. OFF";
            // 
            // dtpAttivo
            // 
            this.dtpAttivo.CustomFormat = "hh\':\'mm";
            this.dtpAttivo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpAttivo.Location = new System.Drawing.Point(12, 34);
            this.dtpAttivo.Name = "dtpAttivo";
            this.dtpAttivo.ShowUpDown = true;
            this.dtpAttivo.Size = new System.Drawing.Size(67, 20);
            this.dtpAttivo.TabIndex = 20;
            this.toolTip.SetToolTip(this.dtpAttivo, "Ore minuti e secondi di NON intervento del programma");
            // 
            // dtpInattivo
            // 
            this.dtpInattivo.CustomFormat = "hh\':\'mm";
            this.dtpInattivo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpInattivo.Location = new System.Drawing.Point(103, 34);
            this.dtpInattivo.Name = "dtpInattivo";
            this.dtpInattivo.ShowUpDown = true;
            this.dtpInattivo.Size = new System.Drawing.Size(67, 20);
            this.dtpInattivo.TabIndex = 22;
            this.toolTip.SetToolTip(this.dtpInattivo, "Tempo per cui rimane attiva la finestra del programma (Ore minuti e secondi di i" +
        "ntervento del programma)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Tempo segn. ON";
            // 
            // btnChiudi
            // 
            this.btnChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChiudi.Location = new System.Drawing.Point(217, 193);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(65, 37);
            this.btnChiudi.TabIndex = 23;
            this.btnChiudi.Text = "Chiudi";
            this.toolTip.SetToolTip(this.btnChiudi, "Chiude la finestra senza rendere attive le modifiche fatte");
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // chkSuona
            // 
            this.chkSuona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSuona.AutoSize = true;
            this.chkSuona.Location = new System.Drawing.Point(191, 45);
            this.chkSuona.Name = "chkSuona";
            this.chkSuona.Size = new System.Drawing.Size(51, 17);
            this.chkSuona.TabIndex = 24;
            this.chkSuona.Text = "Beep";
            this.toolTip.SetToolTip(this.chkSuona, "Fa fare beep al programma quando esso interviene");
            this.chkSuona.UseVisualStyleBackColor = true;
            this.chkSuona.CheckedChanged += new System.EventHandler(this.chkSuona_CheckedChanged);
            // 
            // dtpAnticipo
            // 
            this.dtpAnticipo.CustomFormat = "hh\':\'mm";
            this.dtpAnticipo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpAnticipo.Location = new System.Drawing.Point(12, 75);
            this.dtpAnticipo.Name = "dtpAnticipo";
            this.dtpAnticipo.ShowUpDown = true;
            this.dtpAnticipo.Size = new System.Drawing.Size(67, 20);
            this.dtpAnticipo.TabIndex = 26;
            this.toolTip.SetToolTip(this.dtpAnticipo, "Ora minuto e secondo prima del quale viene dato avvertimento che il programma int" +
        "erverr\u00e0");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Anticipo avvertimento";
            // 
            // chkResettabile
            // 
            this.chkResettabile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkResettabile.AutoSize = true;
            this.chkResettabile.Location = new System.Drawing.Point(191, 91);
            this.chkResettabile.Name = "chkResettabile";
            this.chkResettabile.Size = new System.Drawing.Size(114, 17);
            this.chkResettabile.TabIndex = 27;
            this.chkResettabile.Text = "Sistema resettabile";
            this.toolTip.SetToolTip(this.chkResettabile, "Permette il reset del tempo che rimane prima dell\'intervento del programma");
            this.chkResettabile.UseVisualStyleBackColor = true;
            this.chkResettabile.CheckedChanged += new System.EventHandler(this.chkResettabile_CheckedChanged);
            // 
            // chkResetSeInattivo
            // 
            this.chkResetSeInattivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkResetSeInattivo.AutoSize = true;
            this.chkResetSeInattivo.Location = new System.Drawing.Point(191, 114);
            this.chkResetSeInattivo.Name = "chkResetSeInattivo";
            this.chkResetSeInattivo.Size = new System.Drawing.Size(162, 17);
            this.chkResetSeInattivo.TabIndex = 28;
            this.chkResetSeInattivo.Text = "Reset se PC inattivo per Ton";
            this.toolTip.SetToolTip(this.chkResetSeInattivo, "Abilita il reset del tempo rimasto se il computer rimane inattivo per un tempo mag" +
        "giore del  tempo di intervento del programma");
            this.chkResetSeInattivo.UseVisualStyleBackColor = true;
            this.chkResetSeInattivo.CheckedChanged += new System.EventHandler(this.chkResetSeInattivo_CheckedChanged);
            // 
            // txtTempoOffOraLimite
            // 
            this.txtTempoOffOraLimite.Location = new System.Drawing.Point(15, 159);
            this.txtTempoOffOraLimite.Name = "txtTempoOffOraLimite";
            this.txtTempoOffOraLimite.Size = new System.Drawing.Size(29, 20);
            this.txtTempoOffOraLimite.TabIndex = 29;
            this.toolTip.SetToolTip(this.txtTempoOffOraLimite, "Tempo per cui il programma interviene dopo che \u00e8 passata l\'ora limite");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "min";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Ora limite";
            // 
            // chkDisabilitaDopo
            // 
            this.chkDisabilitaDopo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDisabilitaDopo.AutoSize = true;
            this.chkDisabilitaDopo.Location = new System.Drawing.Point(191, 68);
            this.chkDisabilitaDopo.Name = "chkDisabilitaDopo";
            this.chkDisabilitaDopo.Size = new System.Drawing.Size(167, 17);
            this.chkDisabilitaDopo.TabIndex = 32;
            this.chkDisabilitaDopo.Text = "Disabilitaz. dopo avvertimento";
            this.toolTip.SetToolTip(this.chkDisabilitaDopo, "Permette di disabilitare il funzinamento del programma dopo che \u00e8 stato dato u" +
        "n avvertimento di interruzione imminente");
            this.chkDisabilitaDopo.UseVisualStyleBackColor = true;
            this.chkDisabilitaDopo.CheckedChanged += new System.EventHandler(this.chkDisabilitaDopo_CheckedChanged);
            // 
            // chkOraLimite
            // 
            this.chkOraLimite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOraLimite.AutoSize = true;
            this.chkOraLimite.Location = new System.Drawing.Point(191, 137);
            this.chkOraLimite.Name = "chkOraLimite";
            this.chkOraLimite.Size = new System.Drawing.Size(146, 17);
            this.chkOraLimite.TabIndex = 33;
            this.chkOraLimite.Text = "Orario limite (Cenerentola)";
            this.toolTip.SetToolTip(this.chkOraLimite, "Abilita l\'intervento del programma alla ora indicata");
            this.chkOraLimite.UseVisualStyleBackColor = true;
            this.chkOraLimite.CheckedChanged += new System.EventHandler(this.chkOraLimite_CheckedChanged);
            // 
            // chkEvitaAltTab
            // 
            this.chkEvitaAltTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEvitaAltTab.AutoSize = true;
            this.chkEvitaAltTab.Enabled = false;
            this.chkEvitaAltTab.Location = new System.Drawing.Point(191, 160);
            this.chkEvitaAltTab.Name = "chkEvitaAltTab";
            this.chkEvitaAltTab.Size = new System.Drawing.Size(105, 17);
            this.chkEvitaAltTab.TabIndex = 34;
            this.chkEvitaAltTab.Text = "Disabilita Alt-Tab";
            this.toolTip.SetToolTip(this.chkEvitaAltTab, "Se \u00e8 ON non sar\u00e0 possibile bypassare il programma usando Atl-Tab");
            this.chkEvitaAltTab.UseVisualStyleBackColor = true;
            this.chkEvitaAltTab.CheckedChanged += new System.EventHandler(this.chkEvitaAltTab_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Tempo ON dopo ora limite";
            // 
            // dtpOraLimite
            // 
            this.dtpOraLimite.CustomFormat = "hh\':\'mm";
            this.dtpOraLimite.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpOraLimite.Location = new System.Drawing.Point(15, 120);
            this.dtpOraLimite.Name = "dtpOraLimite";
            this.dtpOraLimite.ShowUpDown = true;
            this.dtpOraLimite.Size = new System.Drawing.Size(67, 20);
            this.dtpOraLimite.TabIndex = 36;
            this.toolTip.SetToolTip(this.dtpOraLimite, "Ora,  minuto e secondo  del giorno odierno oltre alla quale il programma intervie" +
        "ne");
            // 
            // frmConfigurazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 236);
            this.Controls.Add(this.dtpOraLimite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkEvitaAltTab);
            this.Controls.Add(this.chkOraLimite);
            this.Controls.Add(this.chkDisabilitaDopo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTempoOffOraLimite);
            this.Controls.Add(this.chkResetSeInattivo);
            this.Controls.Add(this.chkResettabile);
            this.Controls.Add(this.dtpAnticipo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkSuona);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.dtpInattivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpAttivo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkAbilitato);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.btnAttivaEChiudi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigurazione";
            this.Text = "Configurazione";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
  
        private System.Windows.Forms.Button btnAttivaEChiudi;
        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpAttivo;
        private System.Windows.Forms.DateTimePicker dtpInattivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnChiudi;
        private System.Windows.Forms.CheckBox chkSuona;
        private System.Windows.Forms.DateTimePicker dtpAnticipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkResettabile;
        private System.Windows.Forms.CheckBox chkResetSeInattivo;
        private System.Windows.Forms.TextBox txtTempoOffOraLimite;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkDisabilitaDopo;
        private System.Windows.Forms.CheckBox chkOraLimite;
        private System.Windows.Forms.CheckBox chkEvitaAltTab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpOraLimite;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
