/*
 * Drives the settings dialogs through the main form's private click handlers and checks what a
 * choice leaves behind: the saved XML file, global state, menu text or the next PLU load. Each
 * test resets shared state first. It then queues an answer that fills the dialog's grid and clicks
 * a button before calling the handler that opens the dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    /// <summary>Genel Ayarlar (P02) and Veri Formatı (P15): a grid of the settings file, OK saves and applies.</summary>
    public class SettingsTests
    {
        /// <summary>Sets the named rows' values ("Name=value") in the dialog's grid.</summary>
        static void Set(Form f, params string[] settings)
        {
            // Single fails unless the dialog holds exactly one grid.
            var grid = Ui.All(f).OfType<DataGridView>().Single();
            foreach (var s in settings)
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == s.Split('=')[0]).Cells[1].Value = s.Split('=')[1];
        }

        /// <summary>Answers the next dialog: sets the values, then clicks the button.</summary>
        static void Edit(string button, params string[] settings) { Ui.Answer(f => { Set(f, settings); return Ui.Click(f, button); }); }

        static string Xml(string file) { return File.ReadAllText(Path.Combine(Ui.Dir, file)); }

        [Fact]
        public void GeneralSettingsOkSavesAndSwitchesTheLanguageAndScaleChoiceAtOnce()
        {
            Ui.Reset();
            var f = Ui.Main();
            // The answer is queued before the handler runs because the dialog is modal and blocks
            // inside the handler until the timer answers it.
            Ui.Run(() => { Edit("Tamam", "Language=EN", "TeraziSecimi=E"); Ui.Handler(f, "AmGenelAyarlar_Click"); });
            Ui.Run(() => Assert.Equal("Operations", Ui.Get<ToolStripMenuItem>(f, "AmIslemler").Text));
            Assert.Equal("E", Global.TrzSec);
            Assert.Contains("<Language>EN</Language>", Xml("GenelAyar.xml"));
            Assert.Contains("<TeraziSecimi>E</TeraziSecimi>", Xml("GenelAyar.xml"));

            // After the first save the language is EN, so the button is looked up by the text OK.
            Ui.Run(() => { Edit("OK", "Language=TR", "TeraziSecimi=H"); Ui.Handler(f, "AmGenelAyarlar_Click"); });
            Ui.Run(() => Assert.Equal("İşlemler", Ui.Get<ToolStripMenuItem>(f, "AmIslemler").Text));
        }

        [Fact]
        public void DataFormatOkSavesAndTheNextPluLoadUsesTheNewLayout()
        {
            Ui.Reset();
            string data = Path.Combine(Ui.Dir, "yeni.txt");
            File.WriteAllText(data, "PLU\tBarkod\tFiyat\tAdi\r\n5\t00005\t8990\tPeynir\r\n");
            Ui.Scale(1, "10.0.0.21", data);
            var f = Ui.Main();
            Ui.Run(() => { Edit("Tamam", "Separator=2", "F04S=4", "F07S=3", "F01O=27"); Ui.Handler(f, "AmVeriFormati_Click"); });
            Assert.Contains("<F07S>3</F07S><F07V>E</F07V>", Xml("DisVeriAyari.xml"));

            Ui.Run(() => { Ui.Answer("Yes"); Ui.Handler(f, "BtnPluYukle_Click"); });
            // Sql returns the first column of each row, so Single also checks that exactly one row
            // has ID 5.
            Assert.Equal("2700005|Peynir|89.90", Ui.Sql("SELECT ItemCode || '|' || Name1 || '|' || Price FROM PLUTbl WHERE ID=5").Single());
        }

        [Fact]
        public void CancelLeavesTheFileAsItWas()
        {
            Ui.Reset();
            var f = Ui.Main();
            // The snapshot is taken before the dialog opens and is compared with the file after
            // the button closes it.
            string disVeri = Xml("DisVeriAyari.xml");
            Ui.Run(() => { Edit("Vazgeç", "Separator=2"); Ui.Handler(f, "BtnFormat_Click"); });
            Assert.Equal(disVeri, Xml("DisVeriAyari.xml"));
        }
    }
}
