using System;
using System.IO;
using System.Reflection;

namespace lanteto
{
	/// <summary>
	/// Settings shared by every form, saved one value a line in lanteto.cfg beside the executable.
	/// </summary>
	public static class Par
	{
        public enum TipiEventi { PassatoIlTempo, OraLimite };

        public static TimeSpan TempoAttivo = new TimeSpan(0, 50, 0);
        public static TimeSpan TempoBloccato = new TimeSpan(0, 10, 0);
        public static TimeSpan AnticipoAvvertimento = new TimeSpan(0, 1, 0);
        // Only the time of day counts; leggiFile sets the date.
        public static DateTime OraLimite = DateTime.Today.AddHours(19);
        // Minutes of lock after the cutoff.
        public static int TempoOffOraLimite = 30;
        public static bool Abilitato = true;
        public static bool Suona = true;
        public static bool Resettabile = true;
        public static bool ResetSeInattivo = true;
        public static bool DisabilitaDopoAvvertimento = false;
        public static bool AbilitaOrarioLimite = true;
        public static bool DisabilitaAltTab = false;

        public static int TempoBloccatoTotalMilliseconds
        {
            get { return (int)TempoBloccato.TotalMilliseconds; }
        }

        static string nomeFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "lanteto.cfg");

        public static void Salva()
        {
            File.WriteAllLines(nomeFile, new string[] {
                TempoAttivo.ToString(),
                TempoBloccato.ToString(),
                AnticipoAvvertimento.ToString(),
                OraLimite.TimeOfDay.ToString(),
                TempoOffOraLimite.ToString(),
                Abilitato.ToString(),
                Suona.ToString(),
                Resettabile.ToString(),
                ResetSeInattivo.ToString(),
                DisabilitaDopoAvvertimento.ToString(),
                AbilitaOrarioLimite.ToString(),
                DisabilitaAltTab.ToString() });
        }

        /// <summary>
        /// Keeps the values already set when there is no file. The cutoff becomes its time of day
        /// today, or tomorrow when that time has passed, so a past cutoff does not lock at once.
        /// </summary>
        public static void leggiFile()
        {
            if (File.Exists(nomeFile))
            {
                string[] righe = File.ReadAllLines(nomeFile);
                TempoAttivo = TimeSpan.Parse(righe[0]);
                TempoBloccato = TimeSpan.Parse(righe[1]);
                AnticipoAvvertimento = TimeSpan.Parse(righe[2]);
                OraLimite = DateTime.Today.Add(TimeSpan.Parse(righe[3]));
                TempoOffOraLimite = Convert.ToInt32(righe[4]);
                Abilitato = Convert.ToBoolean(righe[5]);
                Suona = Convert.ToBoolean(righe[6]);
                Resettabile = Convert.ToBoolean(righe[7]);
                ResetSeInattivo = Convert.ToBoolean(righe[8]);
                DisabilitaDopoAvvertimento = Convert.ToBoolean(righe[9]);
                AbilitaOrarioLimite = Convert.ToBoolean(righe[10]);
                DisabilitaAltTab = Convert.ToBoolean(righe[11]);
            }
            OraLimite = DateTime.Today.Add(OraLimite.TimeOfDay);
            if (OraLimite < DateTime.Now) OraLimite = OraLimite.AddDays(1);
        }
	}
}
