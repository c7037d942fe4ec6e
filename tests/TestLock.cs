using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static lanteto.Test.Aiuto;

namespace lanteto.Test
{
    /// <summary>
    /// These tests drive frmLock by calling Tick directly and moving istanteProssimoEvento into the
    /// past instead of waiting for real time.
    /// </summary>
    public class TestLock
    {
        [Fact]
        public void Avvio_MostraAboutPoiIlModuloDelTray()
        {
            // Deleting the file keeps Main from reading values saved by another test.
            System.IO.File.Delete(FileImpostazioni);
            ParBrevi();
            string[] valori = null;
            bool lockGiàCreato = false;
            frmLock avviato = null;
            // Main is not public, so it is reached by reflection; it runs its own message loop, so
            // the forms are driven from the timer callback.
            MethodInfo main = typeof(frmLock).Assembly.GetType("lanteto.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            bool finito = ConTimer(() => main.Invoke(null, null), () =>
            {
                frmAbout about = Application.OpenForms.OfType<frmAbout>().FirstOrDefault();
                // The valori check makes the about box be read only once; returning false keeps
                // polling until the tray form appears.
                if (about != null && valori == null)
                {
                    valori = new[] { "lblDescrizione", "lblCommenti", "lblVersione", "lblData", "lblDitta", "lblCitta", "lblEmail" }
                        .Select(nome => Campo<Label>(about, nome).Text).ToArray();
                    // Startup must show the about box before any frmLock exists.
                    lockGiàCreato = Application.OpenForms.OfType<frmLock>().Any();
                    Campo<Button>(about, "btnOK").PerformClick();
                    return false;
                }
                avviato = Application.OpenForms.OfType<frmLock>().FirstOrDefault();
                if (avviato == null) return false;
                // Exiting from the tray menu ends Main's loop, which lets Invoke return.
                Clic(avviato, "uscitaToolStripMenuItem1");
                return true;
            });

            FileVersionInfo versione = FileVersionInfo.GetVersionInfo(typeof(frmLock).Assembly.Location);
            // Four labels come from the assembly's version info, and the other three are fixed
            // texts.
            Assert.Equal(new[] { versione.FileDescription, versione.Comments, versione.ProductVersion, "oggi", versione.CompanyName, "Cittadina", "autore@contatti.example" }, valori);
            Assert.All(valori, valore => Assert.False(string.IsNullOrEmpty(valore)));
            Assert.False(lockGiàCreato);
            Assert.NotNull(avviato);
            Assert.True(finito);
        }

        [Fact]
        public void CicloDellaPausa()
        {
            using (frmLock f = NuovoLock())
            {
                // In attesa, the first Tick puts a countdown of just under 10 minutes in the tray
                // tooltip.
                Tick(f);
                Assert.Matches(@"^-00:09:5\d$", Campo<NotifyIcon>(f, "notifyIcon1").Text);

                // An instant one second in the past makes the next Tick fire the event
                // immediately.
                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                Tick(f);
                Assert.Equal("avvertimento", Stato(f));

                // ultimaAttesa counts down the 2 s warning on the page while the form stays
                // hidden.
                Tick(f);
                Assert.Equal("-00:00:02", Pagina(f));
                Assert.Equal("ultimaAttesa", Stato(f));
                Assert.False(f.Visible);

                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                Tick(f);
                Assert.Equal("É ora di staccare", Pagina(f));
                Assert.Equal("blocco", Stato(f));
                Assert.True(f.Visible);
                // The lock lasts TempoBloccato, about 20 s with ParBrevi; the 18 s lower bound
                // allows for time already spent.
                Assert.InRange(TraQuanto(f).TotalSeconds, 18, 20);

                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                Tick(f);
                Assert.False(f.Visible);
                Assert.Equal("attesa", Stato(f));
                // The next warning falls TempoAttivo - AnticipoAvvertimento after the lock's end,
                // 11 s of pauses ago.
                Assert.InRange(TraQuanto(f).TotalSeconds, 600 - 2 - 13, 600 - 2 - 10);
            }
        }

        [Theory]
        [InlineData("inattività")]
        [InlineData("ibernamento")]
        public void Reset_IlBloccoFinisceAllaSuaOraLUltimaAttesaTornaInAttesa(string reset)
        {
            using (frmLock f = NuovoLock())
            {
                // Both blocco and ultimaAttesa must fall back to attesa on either kind of reset,
                // so each pass sets the trigger again.
                foreach (string stato in new[] { "blocco", "ultimaAttesa" })
                {
                    Imposta(f, "stato", stato);
                    Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                    if (stato == "blocco") Chiama(f, "mostraPagina", "É ora di staccare");
                    // A watchdog at 0 means no input for a whole lock period, and an ultimoTempo
                    // older than TempoBloccato plus 5 s is seen as a sleep gap.
                    if (reset == "inattività") Imposta(f, "TempoRimastoWatchdog", 0);
                    else Imposta(f, "ultimoTempo", DateTime.Now - Par.TempoBloccato - TimeSpan.FromSeconds(5));

                    Tick(f);

                    Assert.False(f.Visible);
                    Assert.Equal("attesa", Stato(f));
                }
                // After the reset, the next event is a full TempoAttivo away.
                Assert.InRange(TraQuanto(f).TotalMinutes, 9.9, 10);
            }
        }

        [Fact]
        public void OraLimite_AvvisoStopEBloccoLungo()
        {
            using (frmLock f = NuovoLock())
            {
                // A cutoff 30 s ahead comes before the 10-minute pause, so it becomes the next
                // event.
                Par.OraLimite = DateTime.Now.AddSeconds(30);
                Tick(f);
                // The warning moves 12 s before AnticipoAvvertimento ahead of the cutoff.
                Assert.Equal(Par.OraLimite.AddSeconds(-14), Campo<DateTime>(f, "istanteProssimoEvento"));
                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                Tick(f);
                Tick(f);
                // Before the cutoff, the countdown page adds "stop".
                Assert.Equal("-00:00:02 stop", Pagina(f));

                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(-1));
                Tick(f);
                Assert.Equal("É ora di chiudere", Pagina(f));
                // A cutoff lock lasts TempoOffOraLimite, which is 30 minutes with ParBrevi.
                Assert.InRange(TraQuanto(f).TotalMinutes, 29.9, 30);

                // A cutoff already past is moved to the same time on the next day.
                DateTime passata = DateTime.Now.AddSeconds(-1);
                Par.OraLimite = passata;
                Tick(f);
                Assert.Equal(passata.AddDays(1), Par.OraLimite);
            }
        }

        [Fact]
        public void OraLimite_SoloSeAbilitata()
        {
            using (frmLock f = NuovoLock())
            {
                // With the cutoff disabled, the ordinary TempoAttivo event is chosen even though
                // the cutoff is nearer.
                Par.AbilitaOrarioLimite = false;
                Par.OraLimite = DateTime.Now.AddSeconds(30);
                Tick(f);
                Assert.Equal(Par.TipiEventi.PassatoIlTempo, Campo(f, "tipoProssimoEvento"));
                Assert.InRange(TraQuanto(f).TotalMinutes, 9.9, 10);

                Par.AbilitaOrarioLimite = true;
                Tick(f);
                Assert.Equal(Par.TipiEventi.OraLimite, Campo(f, "tipoProssimoEvento"));
            }
        }

        [Fact]
        public void AbilitaDisabilita_DalMenuEDalDoppioClic()
        {
            using (frmLock f = NuovoLock())
            {
                Chiama(f, "mostraPagina", "");
                Clic(f, "abilitaDisabilitaToolStripMenuItem");
                Assert.False(Par.Abilitato);
                Assert.True(Campo<PictureBox>(f, "picVietato").Visible);
                Assert.False(Campo<PictureBox>(f, "picAmmesso").Visible);

                DateTime prima = Campo<DateTime>(f, "istanteProssimoEvento");
                Tick(f);
                Assert.Equal("Disabilitato", Campo<NotifyIcon>(f, "notifyIcon1").Text);
                // While the timer is disabled, each Tick only pushes the event exactly 2 s later,
                // so it never fires.
                Assert.Equal(prima.AddSeconds(2), Campo<DateTime>(f, "istanteProssimoEvento"));

                Chiama(f, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(Par.Abilitato);
                Assert.True(Campo<PictureBox>(f, "picAmmesso").Visible);
            }
        }

        [Fact]
        public void AbilitaDisabilita_InUltimaAttesaSoloSeConsentito()
        {
            using (frmLock f = NuovoLock())
            {
                // In ultimaAttesa the menu item does nothing unless DisabilitaDopoAvvertimento is
                // set.
                Imposta(f, "stato", "ultimaAttesa");
                Clic(f, "abilitaDisabilitaToolStripMenuItem");
                Assert.True(Par.Abilitato);

                Par.DisabilitaDopoAvvertimento = true;
                Clic(f, "abilitaDisabilitaToolStripMenuItem");
                Assert.False(Par.Abilitato);
            }
        }

        [Fact]
        public void TempoRimasto_MostratoSoloInAttesa()
        {
            using (frmLock f = NuovoLock())
            {
                Stopwatch durata = Stopwatch.StartNew();
                Clic(f, "tempoToolStripMenuItem");
                Assert.Matches(@"^-00:09:5\d$", Pagina(f));
                // Clic returns only after the remaining time has been shown for about three
                // seconds, so the call itself is timed.
                Assert.InRange(durata.ElapsedMilliseconds, 2500, 4000);
                Assert.False(f.Visible);

                // During a lock the menu leaves the lock page as it is and keeps the form visible.
                Imposta(f, "stato", "blocco");
                Chiama(f, "mostraPagina", "É ora di staccare");
                Clic(f, "tempoToolStripMenuItem");
                Assert.Equal("É ora di staccare", Pagina(f));
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void Reset_RiavviaIlConteggio()
        {
            using (frmLock f = NuovoLock())
            {
                Imposta(f, "stato", "blocco");
                Chiama(f, "mostraPagina", "É ora di staccare");
                Clic(f, "resettabileToolStripMenuItem");
                Assert.Equal("attesa", Stato(f));
                // The restart targets the warning at 600 − 2 = 598 s, and the lower bound allows
                // for elapsed time.
                Assert.InRange(TraQuanto(f).TotalSeconds, 597, 598);
                Assert.False(f.Visible);
            }
        }

        [Fact]
        public void Reset_SenzaResettabileSoloNascondeLaPagina()
        {
            // With resettabile false the menu item is disabled, so its handler is called directly.
            using (frmLock f = NuovoLock(resettabile: false))
            {
                Assert.False(Campo<ToolStripItem>(f, "resettabileToolStripMenuItem").Enabled);
                Imposta(f, "stato", "blocco");
                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddSeconds(15));
                Chiama(f, "mostraPagina", "É ora di staccare");
                Chiama(f, "resettabileToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("blocco", Stato(f));
                // The lock keeps its end 15 s ahead, and only the page is hidden.
                Assert.InRange(TraQuanto(f).TotalSeconds, 14, 15);
                Assert.False(f.Visible);
            }
        }

        [Fact]
        public void Configura_DalMenuRiavviaIlConteggioEAggiornaReset()
        {
            using (frmLock f = NuovoLock())
            {
                Imposta(f, "stato", "blocco");
                // The dialog is driven from the timer because Clic does not return until the
                // dialog closes.
                bool chiuso = ConTimer(() => Clic(f, "configuraToolStripMenuItem"), () =>
                {
                    frmConfigurazione configurazione = Application.OpenForms.OfType<frmConfigurazione>().FirstOrDefault();
                    if (configurazione == null) return false;
                    Campo<CheckBox>(configurazione, "chkResettabile").Checked = false;
                    Campo<CheckBox>(configurazione, "chkResetSeInattivo").Checked = false;
                    Campo<Button>(configurazione, "btnAttivaEChiudi").PerformClick();
                    return true;
                });
                Assert.True(chiuso);
                Assert.Equal("attesa", Stato(f));
                Assert.InRange(TraQuanto(f).TotalSeconds, 597, 598);
                // The reset item follows chkResettabile as soon as the dialog closes.
                Assert.False(Campo<ToolStripItem>(f, "resettabileToolStripMenuItem").Enabled);

                // Without ResetSeInattivo, a rest period with no input restarts nothing.
                Imposta(f, "TempoRimastoWatchdog", 2000);
                Tick(f);
                Assert.InRange(TraQuanto(f).TotalSeconds, 595, 598);
            }
        }

        [Fact]
        public void About_DalMenuNonFermaIlTray()
        {
            using (frmLock f = NuovoLock())
            {
                Clic(f, "aboutToolStripMenuItem1");
                frmAbout about = Application.OpenForms.OfType<frmAbout>().Single();
                Assert.True(about.Visible);
                Assert.Equal("autore@esempio.example", Campo<Label>(about, "lblEmail").Text);
                Assert.False(f.IsDisposed);
                Campo<Button>(about, "btnOK").PerformClick();
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void Uscita_TerminaIlProgramma()
        {
            // There is no using block here, because leaving Application.Run must itself dispose
            // the form.
            frmLock f = NuovoLock();
            bool terminato = ConTimer(() => Application.Run(f), () =>
            {
                Clic(f, "uscitaToolStripMenuItem1");
                return true;
            });
            Assert.True(terminato);
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// Xlib and XTest inject a real mouse click for the activity hook, so this test needs an
        /// X11 display with those libraries.
        /// </summary>
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint pulsante, bool premuto, UIntPtr ritardo);

        [Fact]
        public void Inattività_RiavviaIlConteggioEUnClicRiempieIlWatchdog()
        {
            using (frmLock f = NuovoLock())
            {
                Imposta(f, "TempoRimastoWatchdog", 2000);
                // Starting one minute ahead makes the restart to 10 minutes visible.
                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddMinutes(1));
                Tick(f);
                Assert.InRange(TraQuanto(f).TotalMinutes, 9.9, 10);

                // A click on the display, seen through the Gma.UserActivityMonitor stand-in.
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
                XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
                XCloseDisplay(display);
                Stopwatch attesa = Stopwatch.StartNew();
                // The loop waits up to 3 s, pumping messages so that the hook's event can reach
                // the form.
                while (Campo<int>(f, "TempoRimastoWatchdog") <= 0 && attesa.ElapsedMilliseconds < 3000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // A click refills the watchdog to the full lock time in milliseconds.
                Assert.Equal(Par.TempoBloccatoTotalMilliseconds, Campo<int>(f, "TempoRimastoWatchdog"));
            }
        }

        [Fact]
        public void Ibernamento_RiavviaIlConteggio()
        {
            using (frmLock f = NuovoLock())
            {
                Imposta(f, "istanteProssimoEvento", DateTime.Now.AddMinutes(1));
                // An ultimoTempo older than TempoBloccato makes Tick treat the gap as sleep and
                // restart the count.
                Imposta(f, "ultimoTempo", DateTime.Now - Par.TempoBloccato - TimeSpan.FromSeconds(1));
                Tick(f);
                Assert.InRange(TraQuanto(f).TotalMinutes, 9.9, 10);
            }
        }

        [Fact]
        public void Tray_ChiudereNascondeETastiInghiottiti()
        {
            using (frmLock f = NuovoLock())
            {
                f.Show();
                // Closing only hides the tray form, which must survive until exit.
                f.Close();
                Assert.False(f.IsDisposed);
                Assert.False(f.Visible);

                Chiama(f, "mostraPagina", "É ora di staccare");
                KeyEventArgs tasto = new KeyEventArgs(Keys.A);
                Chiama(f, "OnKeyDown", tasto);
                // While a page is shown, key presses are swallowed.
                Assert.True(tasto.SuppressKeyPress);
            }
        }
    }
}
