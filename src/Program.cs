using System;
using System.Windows.Forms;

namespace lanteto
{
	static class Program
	{
		/// <summary>
		/// Punto di ingreso dell'applicazione
		/// </summary>
		[STAThread]
        static void Main()
        {
            
            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //frase iniziale del programma
            Application.Run(new frmAbout(System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileDescription,
                                         System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).Comments,
                                         System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion,
                                         "oggi",
                                         System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).CompanyName,
                                         "Cittadina",
                                         "autore@contatti.example"));
            
           
            //programma vero e e proprio
            // Starts only after the about form is closed; the application ends when the lock form
            // closes.
            Application.Run(new frmLock());

        }
	}
}
