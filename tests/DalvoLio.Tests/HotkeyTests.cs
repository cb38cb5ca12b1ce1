/*
 * xUnit tests drive the P03_Hotkey form through the Ui helper. Open resets state, adds scales with
 * 224 empty key rows each and three products, and opens the form through frmMain's menu handler.
 * Each test then invokes handlers inside Ui.Run and checks HotkeyTbl, LogTbl, the grids and the
 * written files. Any dialog a handler opens must be answered beforehand with Ui.Answer, so answers
 * are always queued before the call that shows the dialog.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    public class HotkeyTests
    {
        /// <summary>Adds active scales with their 224 empty keys (as P10 does) and three PLUs on scale 1,
        /// sets keys with the given SQL, then opens P03 from the Kisayol menu.</summary>
        static P03_Hotkey Open(string keys, params string[] ips)
        {
            Ui.Reset();
            for (int i = 0; i < ips.Length; i++)
            {
                Ui.Scale(i + 1, ips[i]);
                // The recursive CTE yields j = 1..224, one row per key slot, each with '0' and an
                // empty string.
                Ui.Sql("WITH RECURSIVE n(j) AS (SELECT 1 UNION ALL SELECT j+1 FROM n WHERE j<224) INSERT INTO HotkeyTbl SELECT @p0, j, '0', '' FROM n", i + 1);
            }
            // All three products are on scale 1 with IDs 7, 8, 9 and ItemCodes 200, 300, 100, so
            // ordering by ID, code or name gives three different sequences.
            foreach (var p in new[] { new object[] { 7, "200", "Çilek" }, new object[] { 8, "300", "Armut" }, new object[] { 9, "100", "Biber" } })
                Ui.Sql("INSERT INTO PLUTbl (TeraziID, ID, ItemCode, Name1) VALUES (1, @p0, @p1, @p2)", p);
            // Runs after the empty rows exist, so UPDATEs here preset keys before the form reads
            // them.
            if (keys != null) Ui.Sql(keys);
            var f = Ui.Main();
            P03_Hotkey h = null;
            // Single fails the test unless exactly one P03_Hotkey child opened.
            Ui.Run(() => { Ui.Handler(f, "AmKisayol_Click"); h = f.MdiChildren.OfType<P03_Hotkey>().Single(); });
            return h;
        }

        /// <summary>
        /// Returns "id,name", for example "0," for an empty slot; Single requires exactly one row
        /// per scale and slot.
        /// </summary>
        static string Key(int scale, int slot) =>
            Ui.Sql("SELECT HKeyId || ',' || HKeyAdi FROM HotkeyTbl WHERE TeraziID=@p0 AND SiraNo=@p1", scale, slot).Single();

        /// <summary>Clicks a key cell and answers the picker: chooses the row of the product or closes it.</summary>
        static void Pick(P03_Hotkey h, string grid, int col, int row, string product)
        {
            var g = Ui.Get<DataGridView>(h, grid);
            // Setting CurrentCell and calling the handler directly takes the place of a user
            // click; the answer is queued first because the handler opens the picker.
            g.CurrentCell = g[col, row];
            Ui.Answer(f =>
            {
                if (product == null) return Ui.Click(f, "Kapat");
                var lv = Ui.Get<ListView>(f, "LvPlu");
                // The product row is matched on the second column's text.
                lv.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == product).Selected = true;
                return Ui.Click(f, "Seç");
            });
            Ui.Call(h, grid + "_CellClick", g, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Right-clicks a page 1 key through the grid's mouse events (no picker may open) and
        /// chooses the menu's delete item.</summary>
        static void RightClickDelete(P03_Hotkey h, int col, int row)
        {
            var g = Ui.Get<DataGridView>(h, "dataGridView1");
            var r = g.GetCellDisplayRectangle(col, row, false);
            var click = new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            Form picker = null;
            Ui.Answer(f => { picker = f; return Ui.Click(f, "Kapat"); });
            // Down, click and up are replayed at the cell centre; the assertion requires that none
            // of them opens the picker.
            foreach (var m in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" }) Ui.Call(g, m, click);
            Assert.Null(picker);
            Ui.Forget();
            Ui.Get<ToolStripMenuItem>(h, "SMenu1Sil").PerformClick();
        }

        [Fact]
        public void ChoosingAProductInThePickerAssignsTheClickedKeyOnEitherPage()
        {
            var h = Open(null, "10.1.1.5", "10.1.1.6");
            Ui.Run(() =>
            {
                // The assertions imply slot = row*14 + col + 1 on the first grid, plus 112 on the
                // second: (2,1) gives 17, and (0,1) on the second grid gives 127.
                Pick(h, "dataGridView1", 2, 1, "Armut");
                Pick(h, "dataGridView2", 0, 1, "Biber");
                Assert.Equal("Armut", Ui.Get<DataGridView>(h, "dataGridView1")[2, 1].Value);
            });
            Assert.Equal("8,Armut", Key(1, 17));
            Assert.Equal("9,Biber", Key(1, 127));
            Assert.Contains("10.1.1.5 IP Numaralı Terazi İçin Biber Kısayol Bilgisi Tanımlandı.", Ui.Sql("SELECT Islem FROM LogTbl"));
            // No slot other than the two picked ones may hold a key.
            Assert.Empty(Ui.Sql("SELECT SiraNo FROM HotkeyTbl WHERE HKeyId<>'0' AND NOT (TeraziID=1 AND SiraNo IN (17,127))"));
        }

        [Fact]
        public void ClosingThePickerWithoutAChoiceChangesNothing()
        {
            var h = Open(null, "10.1.1.5");
            // The sentinel shows that cancelling leaves Global.SecHkeyID unwritten.
            Global.SecHkeyID = "x";
            Ui.Run(() =>
            {
                Pick(h, "dataGridView1", 4, 0, null);
                Assert.Equal("%", Ui.Get<DataGridView>(h, "dataGridView1")[4, 0].Value);
            });
            Assert.Equal("x", Global.SecHkeyID);
            Assert.Empty(Ui.Sql("SELECT SiraNo FROM HotkeyTbl WHERE HKeyId<>'0' OR HKeyAdi<>''"));
        }

        [Fact]
        public void RightClickDeleteClearsThatKeyOnly()
        {
            // Slots 4 and 5 share a product, so the check proves that only the clicked slot, (3,0)
            // = slot 4, is cleared and the cell returns to its label "$".
            var h = Open("UPDATE HotkeyTbl SET HKeyId='7', HKeyAdi='Çilek' WHERE SiraNo IN (4, 5)", "10.1.1.5");
            Ui.Run(() =>
            {
                RightClickDelete(h, 3, 0);
                Assert.Equal("$", Ui.Get<DataGridView>(h, "dataGridView1")[3, 0].Value);
            });
            Assert.Equal("0,", Key(1, 4));
            Assert.Equal("7,Çilek", Key(1, 5));
        }

        [Fact]
        public void AutoFillPutsTheScalesPlusOnTheKeysInTheChosenOrderForOneOrAllScales()
        {
            var h = Open("UPDATE HotkeyTbl SET HKeyId='5', HKeyAdi='Eski' WHERE SiraNo=4", "10.1.1.5", "10.1.1.6");
            Ui.Sql("INSERT INTO PLUTbl (TeraziID, ID, ItemCode, Name1) VALUES (2, 3, '1', 'Domates')");
            var order = new[] { "7,Çilek 8,Armut 9,Biber", "9,Biber 7,Çilek 8,Armut", "8,Armut 9,Biber 7,Çilek" };
            for (int k = 0; k < 3; k++)
            {
                Ui.Run(() =>
                {
                    // Indices 0, 1 and 2 yield ID order 7,8,9, code order 9,7,8 (100, 200, 300),
                    // and name order 8,9,7.
                    Ui.Get<ToolStripComboBox>(h, "CbSecenek").SelectedIndex = k;
                    Ui.Answer("Yes");
                    Ui.Handler(h, "OtoOlusturSecili_Click");
                });
                Assert.Equal(order[k], string.Join(" ", Enumerable.Range(1, 3).Select(i => Key(1, i))));
            }
            // Filling three products leaves slot 4's earlier key in place.
            Assert.Equal("5,Eski", Key(1, 4));
            // Filling the selected scale does not touch scale 2.
            Assert.Equal("0,", Key(2, 1));
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(h, "OtoOlusturTumu_Click");
                // The grid shows the selected scale (the first), not the last one filled.
                Assert.Equal("Armut", Ui.Get<DataGridView>(h, "dataGridView1")[0, 0].Value);
            });
            Assert.Equal("3,Domates", Key(2, 1));
        }

        [Fact]
        public void ClearAllEmptiesTheKeysOfEveryScale()
        {
            // Slots 1 and 224 cover the first and last key.
            var h = Open("UPDATE HotkeyTbl SET HKeyId='7', HKeyAdi='Çilek' WHERE SiraNo IN (1, 224)", "10.1.1.5", "10.1.1.6");
            Ui.Run(() =>
            {
                Ui.Answer("Yes");
                Ui.Handler(h, "TumTanimlamaSil_Click");
                Assert.Equal("ESC", Ui.Get<DataGridView>(h, "dataGridView1")[0, 0].Value);
            });
            Assert.Empty(Ui.Sql("SELECT SiraNo FROM HotkeyTbl WHERE HKeyId<>'0' OR HKeyAdi<>''"));
            // 448 = 2 scales × 224 rows, so clearing empties the keys but keeps the rows.
            Assert.Equal(448, Ui.Sql("SELECT SiraNo FROM HotkeyTbl").Count);
        }

        [Fact]
        public void SendingToAllScalesWritesKisayolTxtAndCopiesItToEachAnsweringScale()
        {
            var h = Open("UPDATE HotkeyTbl SET HKeyId=TeraziID+6, HKeyAdi='x' WHERE SiraNo=3", "10.1.1.5", "10.1.1.6", "10.1.1.8", "10.1.1.7");
            Directory.Delete(Path.Combine(Ui.Scales, "10.1.1.7"));
            // 10.1.1.8 answers, but its task fails.
            Directory.CreateDirectory(Path.Combine(Ui.Scales, "10.1.1.8", "HotKey.txt"));
            Ui.Run(() =>
            {
                Ui.Answer("Yes", "OK");
                Ui.Handler(h, "BtnTumuneYukle_Click");
            });
            foreach (var s in new[] { 1, 2 })
            {
                // 10.1.1.(4+s) maps s = 1, 2 to scales 1 and 2; each file has a header plus 224
                // rows, and slot 3 holds 6+s.
                var rows = File.ReadAllLines(Path.Combine(Ui.Scales, "10.1.1." + (4 + s), "HotKey.txt"), Encoding.GetEncoding(1254));
                Assert.Equal(225, rows.Length);
                Assert.StartsWith("DepartmentID\tKeyboardID\tButtonIndex\tButtonValue\t", rows[0]);
                Assert.Equal("0\t1\t3\t" + (6 + s) + "\t16777215\t0\t9\tSegoe UI\t0\t0\t0\t", rows[3]);
                Assert.Equal("0\t1\t4\t0\t16777215\t0\t9\tSegoe UI\t0\t0\t0\t", rows[4]);
            }
            // Kisayol.txt is rewritten for each scale and keeps the last one's keys.
            Assert.Contains("0\t1\t3\t10\t", File.ReadAllText(Path.Combine(Ui.Dir, "Kisayol.txt")));
            // Log entries follow scale order; scales that are unreachable and scales whose copy
            // fails both get Msj031.
            Assert.Equal(new[] { "10.1.1.5" + Global.Msj023, "10.1.1.6" + Global.Msj023, "10.1.1.8" + Global.Msj031, "10.1.1.7" + Global.Msj031 },
                Ui.Sql("SELECT Islem FROM LogTbl WHERE Islem LIKE '10.1.1.%' ORDER BY LogNo"));
            // Sending does not create a missing scale folder.
            Assert.False(Directory.Exists(Path.Combine(Ui.Scales, "10.1.1.7")));
            Ui.Run(() => Assert.Equal("10.1.1.7" + Global.Msj031, ((frmMain)h.MdiParent).LbIslem.Text));
        }

        [Fact]
        public void PrintWritesHotkeyHtmWithTheKeysAsTheyAreNowAndShowsIt()
        {
            var h = Open("UPDATE HotkeyTbl SET HKeyId='7', HKeyAdi='Çilek' WHERE SiraNo IN (1, 2)", "10.1.1.5");
            var htm = Path.Combine(Ui.Dir, "Hotkey.htm");
            // A 100000-character file checks that Hotkey.htm is rewritten whole, not appended to
            // or left longer.
            File.WriteAllText(htm, new string('z', 100000));
            Form shown = null;
            Ui.Run(() =>
            {
                Pick(h, "dataGridView1", 2, 0, "Armut");
                RightClickDelete(h, 1, 0);
                Ui.Answer(f => { shown = f; return Ui.Click(f, "Kapat"); });
                Ui.Handler(h, "BtnYazdir_Click");
            });
            Assert.IsType<P04_Hotkeyprn>(shown);
            var text = File.ReadAllText(htm);
            Assert.StartsWith("<!DOCTYPE html>", text);
            Assert.EndsWith("</html>", text.TrimEnd());
            // Cells show slot, breaks and the padded name: the pick and the delete made just
            // before printing appear (slot 3 Armut, slot 2 empty).
            Assert.Contains("<td>1<br><br>Çilek" + new string(' ', 45) + "</td>", text);
            Assert.Contains("<td>2<br><br>" + new string(' ', 52) + "</td>", text);
            Assert.Contains("<td>3<br><br>Armut", text);
        }
    }
}
