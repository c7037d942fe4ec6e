using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using Gma.UserActivityMonitor;
using lanteto.Properties;
using System.Threading;

namespace lanteto
{
	/// <summary>
	/// Tray form that drives the break schedule every 2 s and maximizes itself to cover the screen
	/// for warnings and locks.
	/// </summary>
	public class frmLock : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem uscitaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem configuraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.PictureBox picVietato;
        private System.Windows.Forms.Label lblPrompt;

        private System.Windows.Forms.ToolStripMenuItem abilitaDisabilitaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempoToolStripMenuItem;
        private System.Windows.Forms.PictureBox picAmmesso;
        private System.Windows.Forms.ToolStripMenuItem resettabileToolStripMenuItem;

		private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Cycle: attesa, then avvertimento for one tick, then ultimaAttesa, then blocco, then back
        /// to attesa.
        /// </summary>
        private enum Stati { attesa, avvertimento, ultimaAttesa, blocco} ;
		private System.ComponentModel.IContainer components = null;

        private string messaggioRiposo = "É ora di staccare";
        private string messaggioBasta = "É ora di chiudere";

        private DateTime istanteProssimoEvento;
		private DateTime ultimoTempo=DateTime.Now;
		private Stati stato;
        private Par.TipiEventi tipoProssimoEvento;

        /// <summary>
        /// Milliseconds of input-free time left before the countdown is restarted for idleness.
        /// </summary>
        private int TempoRimastoWatchdog;

        Gma.UserActivityMonitor.GlobalEventProvider globalEventProvider1;

        bool endSessionPending = false;
        bool primaVoltaInattivo=false;

		public frmLock()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            globalEventProvider1 = new GlobalEventProvider();
            globalEventProvider1.MouseClick+=new System.Windows.Forms.MouseEventHandler(globalEventProvider1_MouseClick);
            globalEventProvider1.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(globalEventProvider1_KeyPress);
            Par.leggiFile();

            if (!Par.Resettabile) resettabileToolStripMenuItem.Enabled = false;
            Console.WriteLine("Programma attivo");

            setProssimoBlocco(System.DateTime.Now);
            // Starts at one full rest period, so the first idle reset needs that long without
            // input.
            TempoRimastoWatchdog = Par.TempoBloccatoTotalMilliseconds;
            tipoProssimoEvento = Par.TipiEventi.PassatoIlTempo;
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLock));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.configuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abilitaDisabilitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resettabileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uscitaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblPrompt = new System.Windows.Forms.Label();
            this.picAmmesso = new System.Windows.Forms.PictureBox();
            this.picVietato = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAmmesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVietato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "TakeARest";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraToolStripMenuItem,
            this.abilitaDisabilitaToolStripMenuItem,
            this.tempoToolStripMenuItem,
            this.resettabileToolStripMenuItem,
            this.aboutToolStripMenuItem1,
            this.uscitaToolStripMenuItem1});
            this.contextMenu.Name = "contextMenu1";
            this.contextMenu.Size = new System.Drawing.Size(161, 136);
            // 
            // configuraToolStripMenuItem
            // 
            this.configuraToolStripMenuItem.Name = "configuraToolStripMenuItem";
            this.configuraToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.configuraToolStripMenuItem.Text = "Configura";
            this.configuraToolStripMenuItem.Click += new System.EventHandler(this.configuraToolStripMenuItem_Click);
            // 
            // abilitaDisabilitaToolStripMenuItem
            // 
            this.abilitaDisabilitaToolStripMenuItem.Name = "abilitaDisabilitaToolStripMenuItem";
            this.abilitaDisabilitaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.abilitaDisabilitaToolStripMenuItem.Text = "Abilita/Disabilita";
            this.abilitaDisabilitaToolStripMenuItem.Click += new System.EventHandler(this.abilitaDisabilitaToolStripMenuItem_Click);
            // 
            // tempoToolStripMenuItem
            // 
            this.tempoToolStripMenuItem.Name = "tempoToolStripMenuItem";
            this.tempoToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.tempoToolStripMenuItem.Text = "Tempo rimasto";
            this.tempoToolStripMenuItem.Click += new System.EventHandler(this.tempoToolStripMenuItem_Click);
            // 
            // resettabileToolStripMenuItem
            // 
            this.resettabileToolStripMenuItem.Name = "resettabileToolStripMenuItem";
            this.resettabileToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.resettabileToolStripMenuItem.Text = "Reset";
            this.resettabileToolStripMenuItem.Click += new System.EventHandler(this.resettabileToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // uscitaToolStripMenuItem1
            // 
            this.uscitaToolStripMenuItem1.Name = "uscitaToolStripMenuItem1";
            this.uscitaToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.uscitaToolStripMenuItem1.Text = "Uscita";
            this.uscitaToolStripMenuItem1.Click += new System.EventHandler(this.uscitaToolStripMenuItem1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPrompt.BackColor = System.Drawing.Color.White;
            this.lblPrompt.Font = new System.Drawing.Font("Arial", 45F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPrompt.Location = new System.Drawing.Point(141, 348);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(491, 104);
            this.lblPrompt.TabIndex = 2;
            this.lblPrompt.Text = "lblPrompt";
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picAmmesso
            // 
            this.picAmmesso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAmmesso.Image = ((System.Drawing.Image)(resources.GetObject("picAmmesso.Image")));
            this.picAmmesso.Location = new System.Drawing.Point(84, 100);
            this.picAmmesso.Name = "picAmmesso";
            this.picAmmesso.Size = new System.Drawing.Size(610, 610);
            this.picAmmesso.TabIndex = 3;
            this.picAmmesso.TabStop = false;
            // 
            // picVietato
            // 
            this.picVietato.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picVietato.Image = ((System.Drawing.Image)(resources.GetObject("picVietato.Image")));
            this.picVietato.Location = new System.Drawing.Point(84, 100);
            this.picVietato.Name = "picVietato";
            this.picVietato.Size = new System.Drawing.Size(600, 600);
            this.picVietato.TabIndex = 1;
            this.picVietato.TabStop = false;
            this.picVietato.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(675, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 42);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmLock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(768, 800);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.picVietato);
            this.Controls.Add(this.picAmmesso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmLock";
            this.Text = "LaunchPlanner";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLock_KeyDown);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAmmesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVietato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion




		private void frmLock_Load(object sender, System.EventArgs e)
		{
        MinimizeInTray();
		}

        protected override void OnClosing(CancelEventArgs e)
        {
            if (endSessionPending)
            {
                e.Cancel = false; // actually close
            }
            else
            {
                // Any close other than session end or Uscita only hides the form, so the tray icon
                // and timer keep running.
                e.Cancel = true; // don't close; only minimize                                      
                MinimizeInTray();
                this.Visible = false;
            }

            base.OnClosing(e);

          
        }

        private void MinimizeInTray()
        {
            ShowInTaskbar = false;
           
            this.Visible = false;
            this.WindowState = FormWindowState.Minimized;
        }

        const int WM_QUERYENDSESSION = 0x11;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
           
            // Setting the flag before base processing lets the close that follows session end go
            // through OnClosing.
            if (m.Msg == WM_QUERYENDSESSION) endSessionPending = true;
            base.WndProc(ref m);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
		{
        
            // The icon is refreshed each tick to follow changes to Par.Abilitato.
            mostraIcona(Par.Abilitato);

            DateTime ora = DateTime.Now;
            // A gap since the previous tick longer than the rest period means ticks stopped, e.g.
            // during sleep or hibernation, so that counts as rest and the active period restarts.
            // During a lock the deadline is the lock's end, which stands; any other state goes back
            // to attesa.
            if (ora.Subtract(ultimoTempo)> Par.TempoBloccato)
            {
                if (stato != Stati.blocco) { istanteProssimoEvento = System.DateTime.Now.Add(Par.TempoAttivo); stato = Stati.attesa; }
                notifyIcon1.Text = "Reset per ibernamento";
                Console.Beep(1000, 150);
                Console.WriteLine("Ibernamento per "+DateTime.Now.Subtract(ultimoTempo).TotalSeconds+" s");
            }

            // Counts down by 2000 ms per tick while ResetSeInattivo is on. Only the keyboard and
            // mouse hook handlers refill it, so reaching zero means no input for one full rest
            // period. As above, a lock keeps its own end.
            if (Par.ResetSeInattivo) TempoRimastoWatchdog -= this.timer1.Interval;
            if (TempoRimastoWatchdog <= 0)
            {
                if (stato != Stati.blocco) { istanteProssimoEvento = System.DateTime.Now.Add(Par.TempoAttivo); stato = Stati.attesa; }
                notifyIcon1.Text = "Reset per inattività";
                // Beeps only on the first idle tick. Any tick with remaining watchdog time re-arms
                // the beep.
                if (primaVoltaInattivo)
                {
                    Console.Beep(2000, 150);
                    primaVoltaInattivo = false;
                }
                Console.WriteLine("Reset per inattività");
            }
            else
                primaVoltaInattivo = true;
            
			DateTime Adesso = DateTime.Now;

            if (!Par.Abilitato)
            {
                // While disabled, the deadline moves forward one tick each time, so the countdown
                // stays frozen. With the 2000 ms interval, integer division gives 2 s.
                istanteProssimoEvento = istanteProssimoEvento.AddSeconds(timer1.Interval/1000);
                notifyIcon1.Text = "Disabilitato";
            }
            else
            {
                switch (stato)
                {
                    case Stati.attesa:
                        notifyIcon1.Text = strTempoRimasto();
                        if (Par.AbilitaOrarioLimite && istanteProssimoEvento > Par.OraLimite)
                        {
                            // With the cutoff at 19:00 and a 1 min warning, the warning starts at
                            // 18:58:48.
                            istanteProssimoEvento = Par.OraLimite.Subtract(Par.AnticipoAvvertimento.Add(new TimeSpan(0, 0, 12))); // anticipo di 12 s
                            tipoProssimoEvento = Par.TipiEventi.OraLimite;
                        }
                        if (Adesso >= istanteProssimoEvento)
                        {
                            istanteProssimoEvento = Adesso.Add(Par.AnticipoAvvertimento.Subtract(new TimeSpan(0, 0, 12)));// anticipo di 12 s
                            stato = Stati.avvertimento;
                        }
                        break;

                    case Stati.avvertimento:
                        notifyIcon1.Text = "Interruzione imminente";
                        // The timer is stopped around the blocking sleeps, so the tick pumped by
                        // Application.DoEvents in mostraPagina/nascondiPagina cannot re-enter this
                        // handler.
                        timer1.Enabled = false;
                        string message = "-" + Par.AnticipoAvvertimento.ToString();
                        if (tipoProssimoEvento == Par.TipiEventi.OraLimite) message += " stop";
                        mostraPagina(message);
                        // Termina in 1.7 s
                        if (Par.Suona)
                        {
                            Console.Beep(220, 700);
                            Thread.Sleep(1000);
                        }
                        else 
                        {
                            Thread.Sleep(1700);
                        }
                        nascondiPagina();
                        // Overwrites the value set when leaving attesa. Adesso was read before the
                        // 1.7 s pause, so the lock falls AnticipoAvvertimento after this tick
                        // began.
                        istanteProssimoEvento = Adesso.Add(Par.AnticipoAvvertimento);                
                        stato = Stati.ultimaAttesa;
                        timer1.Enabled = true;
                        break;

                    case Stati.ultimaAttesa:
                        notifyIcon1.Text = "Interruzione imminente";
                        if (Adesso >= istanteProssimoEvento)
                        {
                            if (tipoProssimoEvento == Par.TipiEventi.PassatoIlTempo)
                            {
                                mostraPagina(messaggioRiposo);
                                istanteProssimoEvento = Adesso.Add(Par.TempoBloccato);
                            }
                            else
                            {
                                mostraPagina(messaggioBasta);
                                // TempoOffOraLimite is in minutes.
                                istanteProssimoEvento = Adesso.Add(new TimeSpan(0, Par.TempoOffOraLimite, 0));
                            }
                            if (Par.Suona)
                            {
                                Console.Beep(440, 500);
                                Console.Beep(880, 500);
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }  
                            stato = Stati.blocco;
                        }
                        break;

                    case Stati.blocco:
                        notifyIcon1.Text = "Attività interrotta";
                        if (Adesso >= istanteProssimoEvento)
                        {
                            if (Par.Suona)
                            {
                                Console.Beep(880, 500);
                                Console.Beep(440, 500);
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }
                            timer1.Enabled = false;
                            
                            // Keeps the page up 10 more seconds on the UI thread. The next tick
                            // then sees at least about 12 s since ultimoTempo in the sleep check
                            // above.
                            Thread.Sleep(10000);

                            nascondiPagina();
                            // Adesso predates the sleeps, so the next active period is measured
                            // from when the lock expired.
                            setProssimoBlocco(Adesso);
                            stato = Stati.attesa;
                            timer1.Enabled = true;
                      }
                        // Resets the event type on every locked tick. Attesa sets OraLimite again
                        // whenever the deadline passes the cutoff.
                        tipoProssimoEvento = Par.TipiEventi.PassatoIlTempo;
                    break;
                } // switch

                // Once the cutoff has passed, it moves to the same hour the next day. This runs on
                // every enabled tick, in any state.
                if (Adesso > Par.OraLimite)
                {
                    Par.OraLimite = Par.OraLimite.AddDays(1);
                }
            }

                ultimoTempo = Adesso;
		}

        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            toggleAbilitazione();
        }

        private void abilitaDisabilitaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            toggleAbilitazione();
        }

        private void tempoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Time left is shown only in the waiting state, because elsewhere the deadline is not
            // the warning instant.
            if (stato == Stati.attesa)
            {
                timer1.Enabled = false;
                mostraPagina( strTempoRimasto() );
                Thread.Sleep(2500);
                nascondiPagina();
                timer1.Enabled = true;
            }
        }

        private string strTempoRimasto()
        {
            String strTempoRimasto;
            if (Par.Abilitato)
            {
                TimeSpan tempoRimasto;
                // The stored instant is the warning, so adding AnticipoAvvertimento gives the time
                // until the lock.
                tempoRimasto = istanteProssimoEvento - DateTime.Now + Par.AnticipoAvvertimento;
                // Keeps the first 8 characters of the TimeSpan text, e.g. 00:41:07.5 becomes
                // 00:41:07.
                strTempoRimasto = "-" + tempoRimasto.ToString().Substring(0, 8);
            }
            else
            {
                strTempoRimasto = "Disabilitato";
            }
            return strTempoRimasto;
        }

        private void frmLock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so every key reaching the form is swallowed while the page is
            // shown.
            e.SuppressKeyPress = true;


        }

        private void aboutToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            frmAbout fAbout = new frmAbout(
                FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileDescription,
                FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).Comments,
                FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion,
                "oggi",
                FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).CompanyName,
                "Città Esempio",
                "autore@esempio.example");
            fAbout.Show();
        }

        private void uscitaToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            endSessionPending = true;
            Application.Exit();
        }

        private void configuraToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
           frmConfigurazione fConfig = new frmConfigurazione();
           fConfig.ShowDialog(); 
           if (fConfig.Changed)
           {
               setProssimoBlocco(DateTime.Now);
               stato = Stati.attesa;
               if (!Par.Resettabile) resettabileToolStripMenuItem.Enabled = false; else resettabileToolStripMenuItem.Enabled = true;
               // Subscribing again when this is already on adds a second handler. That only
               // refills the watchdog twice.
               if (Par.ResetSeInattivo)
               {
                   globalEventProvider1.MouseClick += globalEventProvider1_MouseClick;
                   globalEventProvider1.KeyPress += globalEventProvider1_KeyPress;
               }
               else
               {
                   globalEventProvider1.MouseClick -= globalEventProvider1_MouseClick;
                   globalEventProvider1.KeyPress -= globalEventProvider1_KeyPress;
               }
           }
           fConfig.Dispose();
        }

        private void resettabileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The page is hidden even when reset is not allowed.
            if (Par.Resettabile)
            {
                stato = Stati.attesa;
                setProssimoBlocco(DateTime.Now);
             }
            nascondiPagina();
        }

        private void globalEventProvider1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TempoRimastoWatchdog = Par.TempoBloccatoTotalMilliseconds;
        }



        private void globalEventProvider1_MouseClick(object sender, MouseEventArgs e)
        {
            TempoRimastoWatchdog = Par.TempoBloccatoTotalMilliseconds;
        }


        private void mostraPagina(string messaggio)
        {
            lblPrompt.Text = messaggio;
            WindowState = FormWindowState.Maximized;
            ShowInTaskbar = false;
            Visible = true;
            Activate();
            Application.DoEvents();
        }

        private void nascondiPagina()
        {
            MinimizeInTray();    
            Application.DoEvents();
        }

        private void setProssimoBlocco(DateTime Adesso)
        {
            // Stores the warning instant, not the lock. For example, 50 min active with a 1 min
            // warning sets the warning at 49 min.
            istanteProssimoEvento = Adesso.Add(Par.TempoAttivo.Subtract(Par.AnticipoAvvertimento));
        }

        private void toggleAbilitazione()
        {
            // During the final countdown, toggling works only if DisabilitaDopoAvvertimento is
            // set. Otherwise a beep signals refusal.
            if (stato != Stati.ultimaAttesa || Par.DisabilitaDopoAvvertimento)
            {
                Par.Abilitato = !Par.Abilitato;
                mostraIcona(Par.Abilitato);
            }
            else
            {
                Console.Beep();
            }
        }

        private void mostraIcona(bool abilitato)
        {
            if (abilitato == false)
            {
                picVietato.Visible = true;
                picAmmesso.Visible = false;

                notifyIcon1.Icon = Resources.TakeARest_Croce;
            }
            else
            {
                picVietato.Visible = false;
                picAmmesso.Visible = true;
                notifyIcon1.Icon = Resources.TakeARest_SenzaCroce;
            }
        }
    }
}
