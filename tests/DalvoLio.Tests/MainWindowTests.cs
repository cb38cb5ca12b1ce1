/*
 * Runs the main window's scale commands by calling frmMain's handlers inside Ui.Run: hotkeys,
 * custom barcode, advertisement, PLU delete, the log view, the countdown, exit and start-up. The
 * tests then check the files each reachable scale received under Ui.Scales, the status label and
 * the LogTbl entries. Each command's Yes confirmation is queued with Ui.Answer before its handler
 * is called. Every log list begins with Global.Msj042, the entry the main form writes when it
 * opens. A scale set up with answers: false ends with that command's failure message in the log.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    /// <summary>The main window's commands, run through frmMain's own handlers against stand-in scales.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Windows code page 1254 (Turkish), used to read back the text files the commands write.
        /// </summary>
        static readonly Encoding Tr = Encoding.GetEncoding(1254);

        /// <summary>
        /// Path of a file as the scale with this address kept it.
        /// </summary>
        static string Kept(string ip, string file) { return Path.Combine(Ui.Scales, ip, file); }
        /// <summary>
        /// All log texts in LogNo order, so the asserts check both the entries and their sequence.
        /// </summary>
        static List<string> Logs() { return Ui.Sql("SELECT Islem FROM LogTbl ORDER BY LogNo"); }

        /// <summary>The 224 empty hotkey slots P10 makes for a scale, and its PLUs (ID, Name1).</summary>
        static void Plus(int scale, params object[] idName)
        {
            // A recursive CTE counts 1 to 224 and inserts one slot per SiraNo with '0' and an
            // empty name; the hotkey command later writes PLU names into these slots.
            Ui.Sql("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM n WHERE i<224) INSERT INTO HotkeyTbl SELECT @p0,i,'0','' FROM n", scale);
            // idName alternates ID and name, so Plus(1, 5, "Muz", 3, "Elma") adds IDs 5 and 3,
            // with ItemCode "2700" plus the ID, e.g. "27005".
            for (int i = 0; i < idName.Length; i += 2)
                Ui.Sql("INSERT INTO PLUTbl(TeraziID,ID,ItemCode,Name1) VALUES(@p0,@p1,@p2,@p3)", scale, idName[i], "2700" + idName[i], idName[i + 1]);
        }

        [Fact]
        public void HotkeysFollowTheChosenOrderAndAScaleWithoutPlusOnlyGetsTheMessage()
        {
            Ui.Reset();
            // With OtoHotkey 2 the asserts below expect the slots in name order: Armut (9), Elma
            // (3), Muz (5).
            Ui.Setting("GenelAyar.xml", "OtoHotkey", "2");
            Ui.Scale(1, "10.0.0.1");
            Ui.Scale(2, "10.0.0.2");
            Plus(1, 5, "Muz", 3, "Elma", 9, "Armut");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(f, "BtnKyolYukle_Click");
                Assert.Equal("10.0.0.2" + Global.Msj056, f.LbIslem.Text);
                var lv = Ui.Get<ListView>(f, "LvVeri");
                Assert.True(lv.Visible);
                Assert.Equal("10.0.0.2" + Global.Msj056, lv.Items[lv.Items.Count - 1].SubItems[3].Text);
            });
            var sent = File.ReadAllLines(Kept("10.0.0.1", "HotKey.txt"), Tr);
            // The file the scale got matches HKey_<ip>.txt in the program folder byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.Dir, "HKey_10.0.0.1.txt")), File.ReadAllBytes(Kept("10.0.0.1", "HotKey.txt")));
            // One header line plus the 224 slot lines.
            Assert.Equal(225, sent.Length);
            // Field 3 of the first four slot lines holds the PLU IDs in name order, then 0 for the
            // first empty slot.
            Assert.Equal(new[] { "9", "3", "5", "0" }, sent.Skip(1).Take(4).Select(l => l.Split('\t')[3]));
            Assert.Equal("0\t1\t1\t9\t16777215\t0\t9\tSegoe UI\t0\t0\t0\t", sent[1]);
            Assert.Equal(new[] { "Armut", "Elma", "Muz" }, Ui.Sql("SELECT HKeyAdi FROM HotkeyTbl WHERE TeraziID=1 AND SiraNo<4 ORDER BY SiraNo"));
            Assert.False(File.Exists(Kept("10.0.0.2", "HotKey.txt")));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj055, "10.0.0.2" + Global.Msj056 }, Logs());
        }

        [Fact]
        public void CustomBarcodeGoesToTheScalesThatAnswerAndAScaleThatDoesNotIsLogged()
        {
            Ui.Reset();
            // The command sends this file unchanged, which the byte comparison below checks.
            File.WriteAllText(Path.Combine(Ui.Dir, "CusBar.txt"), "ID\tFormat\r\n1\t27PPPPPWWWWWC\r\n");
            Ui.Scale(1, "10.0.0.1");
            Ui.Scale(2, "10.0.0.9", answers: false);
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(f, "AM_CusBarYukle_Click");
                // The failing scale comes last, so its message is the one left on the visible
                // status label.
                Assert.Equal("10.0.0.9" + Global.Msj052, f.LbIslem.Text);
                Assert.True(f.LbIslem.Visible);
            });
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.Dir, "CusBar.txt")), File.ReadAllBytes(Kept("10.0.0.1", "CustomBarcode.txt")));
            Assert.False(Directory.Exists(Path.Combine(Ui.Scales, "10.0.0.9")));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj058, "10.0.0.9" + Global.Msj052 }, Logs());
        }

        [Fact]
        public void AdvertisementIsWrittenFromTheSettingAndSent()
        {
            Ui.Reset();
            Ui.Scale(1, "10.0.0.1");
            var f = Ui.Main();
            // Written after Ui.Main, so the command has to read the setting when it runs rather
            // than at start-up.
            Ui.Setting("GenelAyar.xml", "Advertisment", "Taze ekmek, sıcak simit");
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(f, "AmReklam_Click");
                Assert.Equal("10.0.0.1" + Global.Msj060, f.LbIslem.Text);
            });
            // Reklam.txt holds a "Value" header and the text in code page 1254, and the scale gets
            // the same bytes.
            Assert.Equal(new[] { "Value", "Taze ekmek, sıcak simit" }, File.ReadAllLines(Path.Combine(Ui.Dir, "Reklam.txt"), Tr));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.Dir, "Reklam.txt")), File.ReadAllBytes(Kept("10.0.0.1", "AdvertisementInfo.txt")));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj060 }, Logs());
        }

        [Fact]
        public void PluDeleteEmptiesTheScaleButKeepsPluTbl()
        {
            Ui.Reset();
            Ui.Scale(1, "10.0.0.1");
            Plus(1, 5, "Muz");
            // A PLU file already on the scale; the delete command must remove it while the PLUTbl
            // row stays.
            File.WriteAllText(Kept("10.0.0.1", "PLU.txt"), "ID\n5\n");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(f, "AM_PLUSil_Click");
                Assert.Equal("10.0.0.1" + Global.Msj062, f.LbIslem.Text);
            });
            Assert.False(File.Exists(Kept("10.0.0.1", "PLU.txt")));
            Assert.Equal(new[] { "1" }, Ui.Sql("SELECT COUNT(*) FROM PLUTbl"));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj062 }, Logs());
        }

        [Fact]
        public void WithScaleChoiceOnlyTheCheckedScalesGetTheFile()
        {
            Ui.Reset();
            // With TeraziSecimi set to E, the command asks for the target scales through a tree
            // dialog before sending.
            Ui.Setting("GenelAyar.xml", "TeraziSecimi", "E");
            // Group 1 with AKTIFMI '0'; both scales are put in it and appear as its children in
            // the tree.
            Ui.Sql("INSERT INTO TeraziGrupTbl VALUES(1,'Reyon','0')");
            Ui.Scale(1, "10.0.0.1", group: "1");
            Ui.Scale(2, "10.0.0.2", group: "1");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                // The Yes confirmation is queued first and the tree dialog second, in the order
                // the two appear.
                Ui.Answer(d =>
                {
                    var tv = Ui.Get<TreeView>(d, "Tv1");
                    Assert.Equal(new[] { "Terazi 1", "Terazi 2" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    var ok = Ui.Get<Button>(d, "BtnTamam");
                    // With no scale checked BtnTamam turns disabled, so a send to no scale cannot
                    // be confirmed.
                    tv.Nodes[0].Nodes[0].Checked = false;
                    tv.Nodes[0].Nodes[1].Checked = false;
                    Assert.False(ok.Enabled);
                    tv.Nodes[0].Nodes[0].Checked = true;
                    Assert.True(ok.Enabled);
                    ok.PerformClick();
                    return true;
                });
                Ui.Handler(f, "AmReklam_Click");
            });
            Assert.True(File.Exists(Kept("10.0.0.1", "AdvertisementInfo.txt")));
            Assert.False(File.Exists(Kept("10.0.0.2", "AdvertisementInfo.txt")));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj060 }, Logs());
        }

        [Fact]
        public void LogButtonAndEscShowAndHideTodaysRows()
        {
            Ui.Reset();
            // A row dated 2001 that the log view must leave out, because it lists only today's
            // rows.
            Ui.Sql("INSERT INTO LogTbl VALUES(1,'01.01.2001','10:00:00','Eski')");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                var lv = Ui.Get<ListView>(f, "LvVeri");
                Ui.Handler(f, "BtnLog_Click");
                Assert.True(lv.Visible);
                Assert.Equal(new[] { Global.Msj042 }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                // Character 27 is Esc; passed to the list's OnKeyPress, it hides the list.
                Ui.Call(lv, "OnKeyPress", new KeyPressEventArgs((char)27));
                Assert.False(lv.Visible);
            });
        }

        [Fact]
        public void CountdownRunsTheChosenCommandsRestartsAndPauses()
        {
            Ui.Reset();
            File.WriteAllText(Path.Combine(Ui.Dir, "CusBar.txt"), "ID\r\n1\r\n");
            // Turns the periodic run on with options 2 to 4; the files checked at the end show
            // hotkey, custom barcode and advertisement ran and no PLU file was sent.
            foreach (var s in new[] { "OtoPeriyotVarmi", "OtoSecenek2", "OtoSecenek3", "OtoSecenek4" }) Ui.Setting("GenelAyar.xml", s, "E");
            Ui.Setting("GenelAyar.xml", "OtoPeriyotSure", "00:05:00");
            Ui.Scale(1, "10.0.0.1");
            Plus(1, 5, "Muz");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                var timer = Ui.Get<Timer>(f, "timer1");
                var left = Ui.Get<ToolStripLabel>(f, "LbKalSure");
                Assert.True(timer.Enabled);
                // One second left makes the next tick reach zero, run the chosen commands and
                // restart the count from OtoPeriyotSure.
                left.Text = "00:00:01";
                Ui.Answer("Yes", "Yes");
                Ui.Call(f, "timer1_Tick", timer, System.EventArgs.Empty);
                Assert.Equal("00:05:00", left.Text);
                Assert.True(timer.Enabled && left.Visible);
                // BtnSayac toggles the timer: the first press stops it and the second starts it
                // again, and the log gains Msj038 and then Msj040.
                Ui.Handler(f, "BtnSayac_Click");
                Assert.False(timer.Enabled);
                Ui.Handler(f, "BtnSayac_Click");
                Assert.True(timer.Enabled);
            });
            foreach (var k in new[] { "HotKey.txt", "CustomBarcode.txt", "AdvertisementInfo.txt" }) Assert.True(File.Exists(Kept("10.0.0.1", k)), k);
            Assert.False(File.Exists(Kept("10.0.0.1", "PLU.txt")));
            Assert.Equal(new[] { Global.Msj042, "10.0.0.1" + Global.Msj055, "10.0.0.1" + Global.Msj058, "10.0.0.1" + Global.Msj060, Global.Msj038, Global.Msj040 }, Logs());
        }

        [Fact]
        public void ExitFromTheMenuOrTheButtonLogsTheClose()
        {
            // Each exit path runs from a fresh reset, must dispose the main form, and must log
            // Msj043 after the start entry.
            foreach (var h in new[] { "AM_ProgCikis_Click", "BtnKapat_Click" })
            {
                Ui.Reset();
                var f = Ui.Main();
                Ui.Run(() => Ui.Handler(f, h));
                Assert.True(f.IsDisposed);
                Assert.Equal(new[] { Global.Msj042, Global.Msj043 }, Logs());
            }
        }

        [Fact]
        public void StartGoesOnWhenNoNewerAdvertisementIsFoundOnTheWeb()
        {
            Ui.Reset();
            // With Bildirim E, start-up is expected to finish with RDAlindi "0" and only the start
            // entry logged.
            Ui.Setting("GenelAyar.xml", "Bildirim", "E");
            Ui.Main();
            Assert.Equal("E", Global.Bildirim);
            Assert.Equal("0", Global.RDAlindi);
            Assert.Equal(new[] { Global.Msj042 }, Logs());
        }
    }
}
