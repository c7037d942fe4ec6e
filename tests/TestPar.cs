using System;
using System.IO;
using Xunit;
using static lanteto.Test.Aiuto;

namespace lanteto.Test
{
    public class TestPar
    {
        /// <summary>
        /// All persisted settings are joined into one string so a single equality checks the round
        /// trip; OraLimite is compared by time of day because its date is recomputed on reading.
        /// </summary>
        static string Valori()
        {
            return string.Join("|", Par.TempoAttivo, Par.TempoBloccato, Par.AnticipoAvvertimento, Par.OraLimite.TimeOfDay, Par.TempoOffOraLimite,
                Par.Abilitato, Par.Suona, Par.Resettabile, Par.ResetSeInattivo, Par.DisabilitaDopoAvvertimento, Par.AbilitaOrarioLimite, Par.DisabilitaAltTab);
        }

        [Fact]
        public void SalvaELeggiAllAvvio()
        {
            Par.TempoAttivo = TimeSpan.FromMinutes(25);
            Par.TempoBloccato = TimeSpan.FromMinutes(5);
            Par.AnticipoAvvertimento = TimeSpan.FromSeconds(30);
            Par.OraLimite = DateTime.Now.AddHours(3);
            Par.TempoOffOraLimite = 45;
            Par.Abilitato = Par.Resettabile = Par.ResetSeInattivo = Par.AbilitaOrarioLimite = false;
            Par.Suona = Par.DisabilitaDopoAvvertimento = Par.DisabilitaAltTab = true;
            Par.Salva();
            string salvati = Valori();

            // ParBrevi overwrites the values in memory, so matching them after new frmLock shows
            // that the constructor reads the file back.
            ParBrevi();
            using (new frmLock())
            {
                Assert.Equal(salvati, Valori());
            }
            // Removing the file lets later tests start without saved settings.
            File.Delete(FileImpostazioni);
        }

        [Fact]
        public void SenzaFileRestanoIValori()
        {
            File.Delete(FileImpostazioni);
            ParBrevi();
            string prima = Valori();
            // With no file present, leggiFile leaves every value as it was.
            Par.leggiFile();
            Assert.Equal(prima, Valori());
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(1)]
        public void OraLimiteOggiODomani(int minuti)
        {
            File.Delete(FileImpostazioni);
            DateTime ora = DateTime.Now.AddMinutes(minuti);
            // A three-day-old cutoff is moved into the next 24 hours with its time kept, so −1
            // minute lands tomorrow and +1 lands today.
            Par.OraLimite = ora.AddDays(-3);
            Par.leggiFile();
            Assert.Equal(ora.TimeOfDay, Par.OraLimite.TimeOfDay);
            Assert.InRange(Par.OraLimite, DateTime.Now, DateTime.Now.AddDays(1));
        }
    }
}
