/*
 * Shows and edits the values held in Par's static members. The constructor copies each value into
 * a control. Checkbox handlers write back to Par as soon as a box changes, while the time pickers
 * and the minutes box reach Par only through impostaParametri, which the save and activate buttons
 * call first. Save then calls Par.Salva and leaves the form open; activate and close shut it, and
 * every button sets Changed for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace lanteto
{
	/// <summary>
	/// Description of frmConfigurazione.
	/// </summary>
	public partial class frmConfigurazione : Form
	{
        public frmConfigurazione()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

            // The 1811 date only carries the time of day; impostaParametri reads back just hour,
            // minute and second.
            dtpAttivo.Value = new DateTime(1811,1,1,Par.TempoAttivo.Hours,Par.TempoAttivo.Minutes,Par.TempoAttivo.Seconds);
            dtpInattivo.Value = new DateTime(1811,1,1,Par.TempoBloccato.Hours,Par.TempoBloccato.Minutes,Par.TempoBloccato.Seconds);
            dtpAnticipo.Value = new DateTime(1811, 1, 1, Par.AnticipoAvvertimento.Hours, Par.AnticipoAvvertimento.Minutes, Par.AnticipoAvvertimento.Seconds);
            // Puts the stored clock time on today's date, so the picker shows it whatever day
            // OraLimite holds.
            dtpOraLimite.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Par.OraLimite.Hour, Par.OraLimite.Minute, Par.OraLimite.Second);
            // InitializeComponent has already attached the handlers, so each Checked that changes
            // here raises CheckedChanged and writes the same value back to Par.
            chkAbilitato.Checked = Par.Abilitato;
            chkSuona.Checked = Par.Suona;
            chkResettabile.Checked = Par.Resettabile;
            txtTempoOffOraLimite.Text = Par.TempoOffOraLimite.ToString();
            chkResetSeInattivo.Checked = Par.ResetSeInattivo;
            chkDisabilitaDopo.Checked = Par.DisabilitaDopoAvvertimento;
            chkOraLimite.Checked = Par.AbilitaOrarioLimite;
            chkEvitaAltTab.Checked = Par.DisabilitaAltTab;
		}
        
        void btnSalva_Click(object sender, EventArgs e)
        {
            // On bad input the message has already been shown, and nothing is saved.
            if (!impostaParametri()) return;

            Par.Salva();
            Changed = true;
        }
       
        void btnAttivaEChiudi_Click(object sender, EventArgs e)
        {
            // Picker values reach Par, but Par.Salva is not called here.
            if (!impostaParametri()) return;

            Changed = true;
            Console.WriteLine("Modifiche attivate");
            this.Close();
        }
        
        /// <summary>
        /// Only hours, minutes and seconds are read back, so each span stays under 24 hours. Empty
        /// or non-numeric minutes make Convert.ToInt32 throw; after the message, fields set before
        /// it keep their new values, and false tells the caller not to save or close.
        /// </summary>
        bool impostaParametri()
        {
            try
            {
                Par.TempoAttivo = new TimeSpan(dtpAttivo.Value.Hour, dtpAttivo.Value.Minute, dtpAttivo.Value.Second);
                Par.TempoBloccato = new TimeSpan(dtpInattivo.Value.Hour, dtpInattivo.Value.Minute, dtpInattivo.Value.Second);
                Par.AnticipoAvvertimento = new TimeSpan(dtpAnticipo.Value.Hour, dtpAnticipo.Value.Minute, dtpAnticipo.Value.Second);
                Par.OraLimite = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dtpOraLimite.Value.Hour, dtpOraLimite.Value.Minute, dtpOraLimite.Value.Second);
                // Example: at 22:00 with 21:30 picked, OraLimite becomes 21:30 tomorrow; with
                // 23:00 picked it stays today.
                if (Par.OraLimite < DateTime.Now) Par.OraLimite = Par.OraLimite.AddDays(1);                     //se per caso si vuole rendere attivo in ora successiva
                // Whole minutes. Convert.ToInt32 also accepts a leading sign, so negative values
                // get through.
                Par.TempoOffOraLimite = Convert.ToInt32(txtTempoOffOraLimite.Text);
                return true;
            }
            catch
            {
                MessageBox.Show("Formato di qualcuno dei dati non valido\nScrivere i dati in modo corretto", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        void btnChiudi_Click(object sender, EventArgs e)
        {
            // No picker values are applied here, but checkbox edits have already reached Par
            // through their handlers.
            Changed = true;
            this.Close();
        }
        
        /// <summary>
        /// Each checkbox handler applies its value at once, with no save step, and closing with
        /// Chiudi keeps it.
        /// </summary>
        void chkAbilitato_CheckedChanged(object sender, EventArgs e)
        {
            Par.Abilitato = chkAbilitato.Checked;
        }
        
        void chkSuona_CheckedChanged(object sender, EventArgs e)
        {
            Par.Suona = chkSuona.Checked;
        }
        
        void chkResettabile_CheckedChanged(object sender, EventArgs e)
        {
            Par.Resettabile = chkResettabile.Checked;
        }
        
        void chkResetSeInattivo_CheckedChanged(object sender, EventArgs e)
        {
            Par.ResetSeInattivo = chkResetSeInattivo.Checked;
        }
       
        void chkDisabilitaDopo_CheckedChanged(object sender, EventArgs e)
        {
            Par.DisabilitaDopoAvvertimento = chkDisabilitaDopo.Checked;
        }
       
        void chkOraLimite_CheckedChanged(object sender, EventArgs e)
        {
            Par.AbilitaOrarioLimite = chkOraLimite.Checked;
        }
       
        void chkEvitaAltTab_CheckedChanged(object sender, EventArgs e)
        {
            Par.DisabilitaAltTab = chkEvitaAltTab.Checked;
        }
    }
}
