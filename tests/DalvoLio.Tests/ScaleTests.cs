/*
 * Covers the scale list window, its scale card and the group window, all opened from frmMain's
 * menu. Open queues the window's work as a Ui.Later answer and then calls the menu handler. Card
 * builds each scale card's answer the same way, to be queued before the list's button click. After
 * the windows close, the tests read TeraziTbl, HotkeyTbl and TeraziGrupTbl and check the
 * ScalesIpNo status text and whether the scale commands are enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    /// <summary>Teraziler (P11) with the scale card (P10), and Terazi Gruplari (P16).</summary>
    public class ScaleTests
    {
        /// <summary>Answers the scale card: fills what is given, presses a tool strip button, closes it if still open.</summary>
        static Func<Form, bool> Card(string name, string ip, string button = "BtnKaydet", Action<Form> more = null)
        {
            // The second action runs after the button; it presses BtnKapat only when the card did
            // not end with OK, for example after a refused save.
            return Ui.Later(f =>
            {
                if (name != null) Ui.Get<TextBox>(f, "TeraziAdi").Text = name;
                if (ip != null) Ui.Get<TextBox>(f, "TeraziNo").Text = ip;
                if (more != null) more(f);
                Ui.Get<ToolStripButton>(f, button).PerformClick();
            }, f => { if (f.DialogResult != DialogResult.OK) Ui.Get<ToolStripButton>(f, "BtnKapat").PerformClick(); });
        }

        /// <summary>Opens Teraziler or Terazi Gruplari from the menu; act runs on it, then it is closed.</summary>
        static void Open(frmMain main, string handler, Action<Form> act)
        {
            Ui.Run(() =>
            {
                // Closing with Kapat after act lets the menu handler return.
                Ui.Answer(Ui.Later(act, f => Ui.Click(f, "Kapat")));
                Ui.Handler(main, handler);
            });
            Ui.Done();
        }

        static void Scales(frmMain main, Action<Form> act) { Open(main, "AmTeraziler_Click", act); }

        static void Pick(Form list, int row)
        {
            var lv = Ui.Get<ListView>(list, "LvTerazi");
            lv.Items[row].Selected = true;
        }

        /// <summary>
        /// Status text examples: "Yok" with no scales, "2 Terazi" for two active ones, and the
        /// address when a single active scale is left.
        /// </summary>
        static string Status(frmMain f) { string s = null; Ui.Run(() => s = Ui.Get<ToolStripStatusLabel>(f, "ScalesIpNo").Text); return s; }

        /// <summary>The distinct Enabled states of the scale commands of İşlemler and the tool strip.</summary>
        static string Commands(frmMain f)
        {
            string s = null;
            // Distinct collapses the seven Enabled values, so "True" or "False" means all agree
            // and "False,True" would show a mix.
            Ui.Run(() => s = string.Join(",", new[] { "AmPluYukle", "AmKisayolYukle", "AmBarYukle", "AmReklam", "AmPLUSil", "BtnPluYukle", "BtnKyolYukle" }
                .Select(n => Ui.Get<ToolStripItem>(f, n).Enabled).Distinct()));
            return s;
        }

        [Fact]
        public void AddingTwoScalesGivesEachItsRowAndHotkeySlotsAndTheStatusBarCountsThem()
        {
            Ui.Reset();
            var f = Ui.Main();
            Assert.Equal("Yok", Status(f));
            // With no scale, every scale command is off; after two are added, all are on.
            Assert.Equal("False", Commands(f));
            Scales(f, p =>
            {
                Ui.Answer(Card("Kasa 1", "10.0.0.1")); Ui.Click(p, "Yeni");
                Ui.Answer(Card("Kasa 2", "10.0.0.2")); Ui.Click(p, "Yeni");
                Assert.Equal(2, Ui.Get<ListView>(p, "LvTerazi").Items.Count);
            });
            Assert.Equal(new[] { "1|0|Kasa 1|10.0.0.1|0", "2|0|Kasa 2|10.0.0.2|0" },
                Ui.Sql("SELECT ID||'|'||AKTIFMI||'|'||TERAZI_ADI||'|'||TERAZI_IPNO||'|'||GRPID FROM TeraziTbl ORDER BY ID"));
            // Each new scale gets 224 hotkey slots numbered 1 to 224.
            Assert.Equal(new[] { "1|224|1|224", "2|224|1|224" },
                Ui.Sql("SELECT TeraziID||'|'||COUNT(*)||'|'||MIN(SiraNo)||'|'||MAX(SiraNo) FROM HotkeyTbl GROUP BY TeraziID"));
            Assert.Equal("2 Terazi", Status(f));
            Assert.Equal("True", Commands(f));
        }

        [Fact]
        public void EditingAScalePutsItInAGroupRenamesItAndSetsItPassive()
        {
            Ui.Reset();
            Ui.Sql("INSERT INTO TeraziGrupTbl VALUES(1,'Reyon','0')");
            Ui.Scale(1, "10.0.0.1");
            Ui.Scale(2, "10.0.0.2");
            var f = Ui.Main();
            Scales(f, p =>
            {
                Pick(p, 0);
                // The name changes and the address stays as loaded; the group combo picks Reyon,
                // and CbAktifmi index 1 stores AKTIFMI 1, which drops the scale from the status
                // count.
                Ui.Answer(Card("Kasa A", null, more: c =>
                {
                    Assert.Equal("10.0.0.1", Ui.Get<TextBox>(c, "TeraziNo").Text);
                    Ui.Get<ComboBox>(c, "CbTGrupAdi").SelectedIndex = 0;
                    Ui.Get<ComboBox>(c, "CbAktifmi").SelectedIndex = 1;
                }));
                Ui.Click(p, "Düzelt");
                // Column 3 shows the group's name, not its ID.
                Assert.Equal("Reyon", Ui.Get<ListView>(p, "LvTerazi").Items[0].SubItems[3].Text);
            });
            Assert.Equal("1|1|Kasa A|10.0.0.1|1", Ui.Sql("SELECT ID||'|'||AKTIFMI||'|'||TERAZI_ADI||'|'||TERAZI_IPNO||'|'||GRPID FROM TeraziTbl WHERE ID=1").Single());
            Assert.Equal("10.0.0.2", Status(f));
        }

        [Fact]
        public void DeletingAScaleFromItsCardEmptiesItsRowsAndLeavesTheOther()
        {
            Ui.Reset();
            var f = Ui.Main();
            Scales(f, p =>
            {
                Ui.Answer(Card("Kasa 1", "10.0.0.1")); Ui.Click(p, "Yeni");
                Ui.Answer(Card("Kasa 2", "10.0.0.2")); Ui.Click(p, "Yeni");
                Pick(p, 0);
                // The card of the picked row is deleted with BtnSil, and the Yes for its
                // confirmation is queued from inside the card before the press.
                Ui.Answer(Card(null, null, "BtnSil", c => Ui.Answer("Yes")));
                Ui.Click(p, "Sil");
                Assert.Equal("Kasa 2", Ui.Get<ListView>(p, "LvTerazi").Items.Cast<ListViewItem>().Single().Text);
            });
            Assert.Equal(new[] { "2" }, Ui.Sql("SELECT ID FROM TeraziTbl"));
            // Deleting scale 1 removed its hotkey slots as well.
            Assert.Equal(new[] { "2|224" }, Ui.Sql("SELECT TeraziID||'|'||COUNT(*) FROM HotkeyTbl GROUP BY TeraziID"));
            Assert.Equal("10.0.0.2", Status(f));
        }

        [Fact]
        public void AScaleRowTheDatabaseRefusesIsReportedAndNeitherItNorItsHotkeysAreSaved()
        {
            Ui.Reset();
            Ui.Scale(1, "10.0.0.1");
            // Aborts every insert and update on TeraziTbl, so both the new scale and the rename
            // are refused.
            foreach (var on in new[] { "INSERT", "UPDATE" })
                Ui.Sql("CREATE TRIGGER Red" + on + " BEFORE " + on + " ON TeraziTbl BEGIN SELECT RAISE(ABORT, 'reddedildi'); END");
            try
            {
                var f = Ui.Main();
                Scales(f, p =>
                {
                    // The OK for the error message is queued from inside the card, so it is the
                    // next answer waiting when the save is refused.
                    Ui.Answer(Card("Kasa 2", "10.0.0.2", more: c => Ui.Answer("OK"))); Ui.Click(p, "Yeni");
                    Pick(p, 0);
                    Ui.Answer(Card("Kasa A", null, more: c => Ui.Answer("OK"))); Ui.Click(p, "Düzelt");
                });
            }
            finally
            {
                Ui.Sql("DROP TRIGGER RedINSERT");
                Ui.Sql("DROP TRIGGER RedUPDATE");
            }
            Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Uyarı: ") && m.Contains("reddedildi")));
            // The rename was refused too, so scale 1 keeps the name it was given by Ui.Scale.
            Assert.Equal(new[] { "1|Terazi 1" }, Ui.Sql("SELECT ID||'|'||TERAZI_ADI FROM TeraziTbl"));
            // The refused new scale left no hotkey slots behind.
            Assert.Empty(Ui.Sql("SELECT * FROM HotkeyTbl"));
        }

        [Fact]
        public void GroupsAreAddedWithTheNextIdRenamedSetPassiveAndDeleted()
        {
            Ui.Reset();
            var f = Ui.Main();
            Open(f, "AmTeraziGrup_Click", g =>
            {
                var name = Ui.Get<TextBox>(g, "GrupAdi");
                var lv = Ui.Get<ListView>(g, "LvGrup");
                // Kaydet with nothing selected adds a group; with a row selected, it updates that
                // row.
                name.Text = "Reyon"; Ui.Click(g, "Kaydet");
                name.Text = "Kasa"; Ui.Click(g, "Kaydet");
                lv.Items[0].Selected = true;
                name.Text = "Şarküteri";
                Ui.Get<ComboBox>(g, "CbAktifmi").SelectedIndex = 1;
                Ui.Click(g, "Kaydet");
                // Row 1 is Kasa, ID 2; deleting it leaves Şarküteri with ID 1 and AKTIFMI 1.
                lv.Items[1].Selected = true;
                Ui.Answer("Yes");
                Ui.Click(g, "Sil");
            });
            Assert.Equal(new[] { "1|Şarküteri|1" }, Ui.Sql("SELECT ID||'|'||TERGRUPADI||'|'||AKTIFMI FROM TeraziGrupTbl"));
        }

        [Fact]
        public void TheCardRefusesAnEmptyNameAShortAddressAndADuplicateAddressAndTheGroupListAnEmptyName()
        {
            Ui.Reset();
            Ui.Scale(1, "10.0.0.1");
            Ui.Sql("INSERT INTO TeraziGrupTbl VALUES(1,'Reyon','0')");
            var f = Ui.Main();
            Scales(f, p =>
            {
                Ui.Answer(Ui.Later(c =>
                {
                    foreach (var a in new[] { new[] { "", "10.0.0.9" }, new[] { "Kasa", "10.0.1" }, new[] { "Kasa", "10.0.0.1" } })
                    {
                        Ui.Answer("OK");
                        Ui.Get<TextBox>(c, "TeraziAdi").Text = a[0];
                        Ui.Get<TextBox>(c, "TeraziNo").Text = a[1];
                        Ui.Get<ToolStripButton>(c, "BtnKaydet").PerformClick();
                    }
                }, c => Ui.Get<ToolStripButton>(c, "BtnKapat").PerformClick()));
                Ui.Click(p, "Yeni");
            });
            Open(f, "AmTeraziGrup_Click", g =>
            {
                Ui.Answer("OK");
                // Kaydet with an empty group name gives the last warning.
                Ui.Click(g, "Kaydet");
            });
            Assert.Equal(new[] { "Uyarı: Terazi Adı Bilgisi Girmelisiniz.", "Uyarı: Geçerli Bir Terazi IP Numarası Girmelisiniz.",
                "Uyarı: Bu IP Numarası Başka Bir Teraziye Tanımlı.", "Uyarı: Grup Adı Girmelisiniz." }, Ui.Messages);
            // None of the refused entries reached the database.
            Assert.Equal(new[] { "1" }, Ui.Sql("SELECT ID FROM TeraziTbl"));
            Assert.Empty(Ui.Sql("SELECT * FROM HotkeyTbl"));
            Assert.Equal(new[] { "1" }, Ui.Sql("SELECT ID FROM TeraziGrupTbl"));
        }
    }
}
