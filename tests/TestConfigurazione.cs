using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static lanteto.Test.Aiuto;

namespace lanteto.Test
{
    /// <summary>
    /// Each test first calls ParBrevi because Par is shared by all tests and the assertions rely on
    /// its short values.
    /// </summary>
    public class TestConfigurazione
    {
        [Fact]
        public void MostraLeImpostazioniEICheckScrivonoSubito()
        {
            ParBrevi();
            Par.TempoOffOraLimite = 45;
            using (frmConfigurazione configurazione = new frmConfigurazione())
            {
                // The expected 10 minutes is the TempoAttivo left by ParBrevi; the picker carries
                // it only as a time of day.
                Assert.Equal(TimeSpan.FromMinutes(10), Campo<DateTimePicker>(configurazione, "dtpAttivo").Value.TimeOfDay);
                Assert.Equal("45", Campo<TextBox>(configurazione, "txtTempoOffOraLimite").Text);
                Assert.True(Campo<CheckBox>(configurazione, "chkResettabile").Checked);
                Assert.False(Campo<CheckBox>(configurazione, "chkSuona").Checked);

                // A checkbox change reaches Par at once, before any button is pressed.
                Campo<CheckBox>(configurazione, "chkSuona").Checked = true;
                Assert.True(Par.Suona);

                // PerformClick raises Click only when the button can be selected, and that needs
                // the form to be visible.
                configurazione.Show();
                Campo<Button>(configurazione, "btnChiudi").PerformClick();
                Assert.True(configurazione.IsDisposed);
                // Changed reflects the checkbox edit above, even though the form was left with
                // btnChiudi.
                Assert.True(configurazione.Changed);
            }
        }

        [Fact]
        public void SalvaScriveIlFileAttivaEChiudiNo()
        {
            ParBrevi();
            // With the file gone, the first block can show that btnAttivaEChiudi applies the value
            // but writes nothing to disk.
            File.Delete(FileImpostazioni);
            using (frmConfigurazione configurazione = new frmConfigurazione())
            {
                Campo<TextBox>(configurazione, "txtTempoOffOraLimite").Text = "45";
                configurazione.Show();
                Campo<Button>(configurazione, "btnAttivaEChiudi").PerformClick();
                Assert.Equal(45, Par.TempoOffOraLimite);
                Assert.False(File.Exists(FileImpostazioni));
                Assert.True(configurazione.IsDisposed);
            }
            using (frmConfigurazione configurazione = new frmConfigurazione())
            {
                Campo<TextBox>(configurazione, "txtTempoOffOraLimite").Text = "50";
                configurazione.Show();
                Campo<Button>(configurazione, "btnSalva").PerformClick();
                Assert.Equal(50, Par.TempoOffOraLimite);
                // btnSalva is the path that persists, with the minutes on a line of their own.
                Assert.Contains("50", File.ReadAllLines(FileImpostazioni));
            }
        }

        [Fact]
        public void MinutiNonNumericiDannoErroreETengonoIVecchi()
        {
            ParBrevi();
            using (frmConfigurazione configurazione = new frmConfigurazione())
            {
                Campo<TextBox>(configurazione, "txtTempoOffOraLimite").Text = "trenta";
                configurazione.Show();
                // The timer callback finds the error box by its "Errore" title and closes it so
                // the click can return; messaggio is true only if the box was seen.
                bool messaggio = ConTimer(() => Campo<Button>(configurazione, "btnAttivaEChiudi").PerformClick(), () =>
                {
                    Form errore = Application.OpenForms.Cast<Form>().FirstOrDefault(aperto => aperto.Text == "Errore");
                    if (errore == null) return false;
                    errore.Close();
                    return true;
                });
                Assert.True(messaggio);
                // 30 is the value ParBrevi leaves, and the rejected text must not replace it.
                Assert.Equal(30, Par.TempoOffOraLimite);
            }
        }
    }
}
