/*
 * Checks PLU loading under the different layouts that DisVeriAyari.xml describes: delimited with a
 * header, fixed-width columns, tab-separated, and a price split over two columns. Each test writes
 * its data file with DataFile and hands its path to Ui.Scale, then LoadPlus answers the Yes prompt
 * and runs the command. The tests then read PLUTbl through Row, along with the exported and sent
 * files. Lines that cannot be parsed are kept out of PLUTbl and copied to Hata.txt, some behind a
 * Global message prefix, and each scale's outcome is logged in LogTbl.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    /// <summary>PLU Yukle: import the scale's data file, export Plu_&lt;ip&gt;.txt, send it.</summary>
    public class PluLoadTests
    {
        /// <summary>
        /// Lines are joined with CRLF and end with one, so the file has no blank last line; the
        /// returned path is then given to Ui.Scale as the scale's data file.
        /// </summary>
        static string DataFile(string name, params string[] lines)
        {
            string path = Path.Combine(Ui.Dir, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        static void LoadPlus(frmMain f)
        {
            // Runs inside Ui.Run with one Yes queued for the command's confirmation.
            Ui.Run(() => { Ui.Answer("Yes"); Ui.Handler(f, "BtnPluYukle_Click"); });
        }

        static string[] Row(string id)
        {
            // Joins ItemCode, Name1, Price, UnitID and BarcodeType1 with '|' and splits them back,
            // so each assert compares five fields; Single fails if the ID matches no row or more
            // than one.
            return Ui.Sql("SELECT ItemCode || '|' || Name1 || '|' || Price || '|' || UnitID || '|' || BarcodeType1 FROM PLUTbl WHERE ID=@p0", id)
                .Single().Split('|');
        }

        [Fact]
        public void PluLoadImportsExportsAndSendsAndRejectsTheBadLine()
        {
            Ui.Reset();
            // Default layout: ';'-separated with a header that is not imported, and two implied
            // decimals, so "1250" is stored as 12.50 and "750" as 7.50.
            Ui.Scale(1, "10.0.0.7", DataFile("magaza.txt", "PLU;Barkod;Adi;Fiyat", "1;2700001;Domates;1250", "2;2800002;Ekmek;750", "3;9900003;Bilinmeyen;100"));
            var f = Ui.Main();
            LoadPlus(f);

            // Barcode prefix 27 gives UnitID 4 and prefix 28 gives 10; the third line, prefix 99,
            // is not saved and ends up in Hata.txt.
            Assert.Equal(new[] { "2700001", "Domates", "12.50", "4", "150" }, Row("1"));
            Assert.Equal(new[] { "2800002", "Ekmek", "7.50", "10", "150" }, Row("2"));
            Assert.Equal("2", Ui.Sql("SELECT COUNT(*) FROM PLUTbl WHERE TeraziID=1").Single());
            var sent = File.ReadAllLines(Path.Combine(Ui.Dir, "Plu_10.0.0.7.txt"));
            Assert.StartsWith("ID\tItemCode\tDepartmentID", sent[0]);
            // Header plus the two saved PLUs.
            Assert.Equal(3, sent.Length);
            // The third field, DepartmentID, is 27, the barcode's first two digits.
            Assert.StartsWith("1\t2700001\t27\t0\tDomates\t", sent[1]);
            Assert.Equal(sent, File.ReadAllLines(Path.Combine(Ui.Scales, "10.0.0.7", "PLU.txt")));
            Assert.Contains("3;9900003;Bilinmeyen;100", File.ReadAllText(Path.Combine(Ui.Dir, "Hata.txt")));
            // Log text: address, Msj045, the count read, then Msj051.
            Assert.Contains("10.0.0.7" + Global.Msj045 + "2" + Global.Msj051, Ui.Sql("SELECT Islem FROM LogTbl"));
        }

        [Fact]
        public void FixedWidthLayoutCutsColumnsScalesThePriceAndGivesUnknownPrefixesTheDefaultType()
        {
            Ui.Reset();
            // Fixed width: as the sample line shows, each B is a start column and each A a length,
            // so ID is columns 1 to 4 ("0001"), barcode 5 to 11, name 12 to 26 and price 27 to 32;
            // KrsH 3 makes "012500" 12.500.
            foreach (var s in new[] { "Separator:0", "BasdanAtla:0", "KrsH:3", "F00V:H", "F00B:1", "F00A:4", "F01V:H", "F01B:5", "F01A:7",
                                      "F04V:H", "F04B:12", "F04A:15", "F07B:27", "F07A:6" })
                Ui.Setting("DisVeriAyari.xml", s.Split(':')[0], s.Split(':')[1]);
            // "kisa" is too short for the fields, and the last line ends before the price, so both
            // go to Hata.txt, the last one behind Msj067.
            Ui.Scale(1, "10.0.0.8", DataFile("sabit.txt", "00012800001Ekmek          012500", "00039900003Tuz            000750", "kisa", "00059900005Su"));
            var f = Ui.Main();
            LoadPlus(f);

            Assert.Equal(new[] { "2800001", "Ekmek", "12.500", "10", "150" }, Row("1"));
            // Prefix 99 gets UnitID 4 here, the same as the 27 lines.
            Assert.Equal(new[] { "9900003", "Tuz", "0.750", "4", "150" }, Row("3"));
            // Header plus IDs 1 and 3.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(Ui.Scales, "10.0.0.8", "PLU.txt")).Length);
            Assert.Contains("kisa", File.ReadAllText(Path.Combine(Ui.Dir, "Hata.txt")));
            Assert.Contains(Global.Msj067 + "00059900005Su", File.ReadAllText(Path.Combine(Ui.Dir, "Hata.txt")));
        }

        [Fact]
        public void TabLayoutWithoutImpliedDecimalsKeepsThePriceAsWritten()
        {
            Ui.Reset();
            // Separator 2 matches the tab-separated file and KrsH 0 adds no implied decimals, so
            // "89.9" is stored as written.
            Ui.Setting("DisVeriAyari.xml", "Separator", "2");
            Ui.Setting("DisVeriAyari.xml", "KrsH", "0");
            // Language EN makes the log entry English, which the "records read" check relies on.
            Ui.Setting("GenelAyar.xml", "Language", "EN");
            Ui.Setting("UrunTipleri.xml", "Tip", "Weighed");
            Ui.Scale(1, "10.0.0.9", DataFile("tab.txt", "PLU\tBarkod\tAdi\tFiyat", "5\t2700005\tPeynir\t89.9"));
            var f = Ui.Main();
            LoadPlus(f);

            Assert.Equal(new[] { "2700005", "Peynir", "89.9", "4", "150" }, Row("5"));
            // With no rejected line, Hata.txt is not created at all.
            Assert.False(File.Exists(Path.Combine(Ui.Dir, "Hata.txt")));
            Assert.Contains("1 records read for scale 10.0.0.9", Ui.Sql("SELECT Islem FROM LogTbl"));
        }

        [Fact]
        public void SplitPriceLinesWithAPartThatIsNoNumberAnIdBeyondIntOrAMissingColumnAreRejectedAndTheRestSaved()
        {
            Ui.Reset();
            // F87S 4 and F97S 5 point at the file's 4th and 5th columns, Lira and Kurus, from
            // which the price is built.
            foreach (var s in new[] { "FTip:1", "F87S:4", "F87V:E", "F97S:5", "F97V:E" })
                Ui.Setting("DisVeriAyari.xml", s.Split(':')[0], s.Split(':')[1]);
            Ui.Scale(1, "10.0.0.10", DataFile("parcali.txt", "PLU;Barkod;Adi;Lira;Kurus", "1;2700001;Domates;12;50",
                "2;2700002;Ekmek;7;x5", "12345678901;2700003;Dev;1;00", "4;2700004;Su Sise"));
            var f = Ui.Main();
            LoadPlus(f);

            // Only ID 1 is saved: "x5" is no number (Msj066), 12345678901 is beyond int (Msj064),
            // and the last line lacks the price columns (Msj067).
            Assert.Equal(new[] { "1" }, Ui.Sql("SELECT ID FROM PLUTbl"));
            var hata = File.ReadAllText(Path.Combine(Ui.Dir, "Hata.txt"));
            Assert.Contains(Global.Msj066 + "2;2700002;Ekmek;7;x5", hata);
            Assert.Contains(Global.Msj064 + "12345678901;2700003;Dev;1;00", hata);
            Assert.Contains(Global.Msj067 + "4;2700004;Su Sise", hata);
        }

        [Fact]
        public void AfterAScaleChoiceForPluDeleteEveryActiveScaleGetsItsOwnFile()
        {
            Ui.Reset();
            // The PLU delete runs first with scale 1 unchecked in the tree; the load after it must
            // still serve both scales, each with its own data.
            Ui.Setting("GenelAyar.xml", "TeraziSecimi", "E");
            Ui.Sql("INSERT INTO TeraziGrupTbl VALUES(1,'Reyon','0')");
            Ui.Scale(1, "10.0.2.1", DataFile("veri50.txt", "PLU;Barkod;Adi;Fiyat", "1;2700001;Domates;1250"), group: "1");
            Ui.Scale(2, "10.0.2.2", DataFile("veri51.txt", "PLU;Barkod;Adi;Fiyat", "4;2700004;Kiyma;9900"), group: "1");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Answer(d =>
                {
                    Ui.Get<TreeView>(d, "Tv1").Nodes[0].Nodes[0].Checked = false;
                    Ui.Get<Button>(d, "BtnTamam").PerformClick();
                    return true;
                });
                Ui.Handler(f, "AM_PLUSil_Click");
            });
            LoadPlus(f);

            Assert.Equal(new[] { "1:Domates", "2:Kiyma" }, Ui.Sql("SELECT TeraziID || ':' || Name1 FROM PLUTbl ORDER BY TeraziID"));
            Assert.Contains("\tDomates\t", File.ReadAllText(Path.Combine(Ui.Scales, "10.0.2.1", "PLU.txt")));
            Assert.Contains("\tKiyma\t", File.ReadAllText(Path.Combine(Ui.Scales, "10.0.2.2", "PLU.txt")));
        }

        [Fact]
        public void ScalesWithoutDataFileWithMissingFileOrNotAnsweringGetRedStatusAndLogRows()
        {
            Ui.Reset();
            // No data file set: logged with Msj054.
            Ui.Scale(1, "10.0.1.1");
            // The data file path does not exist: logged with Msj047.
            Ui.Scale(2, "10.0.1.2", Path.Combine(Ui.Dir, "yok.txt"));
            // Not answering: its line is still imported (count 1 below), but nothing reaches the
            // scale, which is logged with Msj052.
            Ui.Scale(3, "10.0.1.3", DataFile("magaza3.txt", "PLU;Barkod;Adi;Fiyat", "1;2700001;Domates;1250"), answers: false);
            Ui.Scale(4, "10.0.1.4", Path.Combine(Ui.Dir, "magaza3.txt"));
            Directory.CreateDirectory(Path.Combine(Ui.Scales, "10.0.1.4", "PLU.txt"));
            var f = Ui.Main();
            // Yes for the confirmation and OK for one message shown during the run.
            Ui.Run(() => { Ui.Answer("Yes", "OK"); Ui.Handler(f, "BtnPluYukle_Click"); });

            var log = Ui.Sql("SELECT Islem FROM LogTbl");
            Assert.Contains("10.0.1.1" + Global.Msj054, log);
            Assert.Contains("10.0.1.2" + Global.Msj047, log);
            Assert.Contains("10.0.1.3" + Global.Msj052, log);
            Assert.Contains("10.0.1.4" + Global.Msj052, log);
            Assert.DoesNotContain("10.0.1.4" + Global.Msj045 + "1" + Global.Msj051, log);
            Assert.Equal("1", Ui.Sql("SELECT COUNT(*) FROM PLUTbl WHERE TeraziID=3").Single());
            Assert.False(Directory.Exists(Path.Combine(Ui.Scales, "10.0.1.3")));
            // With these failures the status label ends red.
            Ui.Run(() => Assert.Equal(System.Drawing.Color.Red, Ui.Get<ToolStripStatusLabel>(f, "LbIslem").BackColor));
        }
    }
}
