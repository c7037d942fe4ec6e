using System;
using System.Windows.Forms;

namespace lanteto
{
	/// <summary>
	/// Shows what the program is, its version and who to contact.
	/// </summary>
	public partial class frmAbout : Form
	{
        public frmAbout(string descrizione, string commenti, string versione, string data, string ditta, string citta, string email)
		{
			InitializeComponent();

            lblDescrizione.Text = descrizione;
            lblCommenti.Text = commenti;
            lblVersione.Text = versione;
            lblData.Text = data;
            lblDitta.Text = ditta;
            lblCitta.Text = citta;
            lblEmail.Text = email;
		}

        void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
