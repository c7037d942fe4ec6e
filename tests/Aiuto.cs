using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Par is static and shared by every form: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lanteto.Test
{
    /// <summary>
    /// Reaches the forms' private fields and handlers, and sets Par to short spans.
    /// </summary>
    static class Aiuto
    {
        const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string FileImpostazioni = Path.Combine(Path.GetDirectoryName(typeof(Par).Assembly.Location), "lanteto.cfg");

        public static object Campo(object o, string nome)
        {
            return o.GetType().GetField(nome, Privato).GetValue(o);
        }

        public static T Campo<T>(object o, string nome)
        {
            return (T)Campo(o, nome);
        }

        /// <summary>
        /// A string given to a field of a private enum (frmLock.Stati) is parsed as its name.
        /// </summary>
        public static void Imposta(object o, string nome, object valore)
        {
            FieldInfo campo = o.GetType().GetField(nome, Privato);
            campo.SetValue(o, campo.FieldType.IsEnum && valore is string ? Enum.Parse(campo.FieldType, (string)valore) : valore);
        }

        public static void Chiama(object o, string nome, params object[] argomenti)
        {
            o.GetType().GetMethod(nome, Privato).Invoke(o, argomenti);
        }

        /// <summary>
        /// Ten minutes of work, a 2 s warning, 20 s of rest, the cutoff 12 hours away.
        /// </summary>
        public static void ParBrevi()
        {
            Par.TempoAttivo = TimeSpan.FromMinutes(10);
            Par.AnticipoAvvertimento = TimeSpan.FromSeconds(2);
            Par.TempoBloccato = TimeSpan.FromSeconds(20);
            Par.OraLimite = DateTime.Now.AddHours(12);
            Par.TempoOffOraLimite = 30;
            Par.Abilitato = Par.Resettabile = Par.ResetSeInattivo = Par.AbilitaOrarioLimite = true;
            Par.Suona = Par.DisabilitaDopoAvvertimento = Par.DisabilitaAltTab = false;
        }

        /// <summary>
        /// A tray form as the program starts it, with no settings file; its own timer is stopped
        /// so that only the test ticks.
        /// </summary>
        public static frmLock NuovoLock(bool resettabile = true)
        {
            File.Delete(FileImpostazioni);
            ParBrevi();
            Par.Resettabile = resettabile;
            frmLock f = new frmLock();
            Campo<Timer>(f, "timer1").Enabled = false;
            return f;
        }

        public static void Tick(frmLock f)
        {
            Chiama(f, "timer1_Tick", null, EventArgs.Empty);
            Campo<Timer>(f, "timer1").Enabled = false;
        }

        public static string Stato(frmLock f)
        {
            return Campo(f, "stato").ToString();
        }

        public static TimeSpan TraQuanto(frmLock f)
        {
            return Campo<DateTime>(f, "istanteProssimoEvento") - DateTime.Now;
        }

        public static string Pagina(frmLock f)
        {
            return Campo<Label>(f, "lblPrompt").Text;
        }

        public static void Clic(Form f, string voce)
        {
            Campo<ToolStripItem>(f, voce).PerformClick();
        }

        /// <summary>
        /// Runs apri, which waits in a window's message loop, while a timer calls passo every
        /// 100 ms until it returns true. False when the loop did not end by itself within 5 s
        /// after that and every window had to be disposed.
        /// </summary>
        public static bool ConTimer(Action apri, Func<bool> passo)
        {
            bool fatto = false, forzato = false;
            int giri = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (!fatto) fatto = passo();
                else if (++giri > 50)
                {
                    forzato = true;
                    foreach (Form aperto in Application.OpenForms.Cast<Form>().ToList()) aperto.Dispose();
                }
            };
            timer.Start();
            apri();
            timer.Dispose();
            return fatto && !forzato;
        }
    }
}
