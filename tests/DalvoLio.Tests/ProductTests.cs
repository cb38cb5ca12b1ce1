/*
 * Exercises the Ürünler window (P14) and its product card, then compares the list and PLUTbl rows.
 * Each card is answered by a queued callback that fills the text boxes and presses BtnKaydet, and
 * Saved records whether the card closed with OK or had to be closed with BtnKapat. Open selects
 * the scale by its index in CbTerazi, so Open(1) with two scales works on the second one, ID 2.
 * Validation and database errors come back as messages collected in Ui.Messages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    public class ProductTests
    {
        /// <summary>Opens Ürünler from the menu and chooses the scale with the given index in its combo.</summary>
        static P14_Urunler Open(int scale)
        {
            var main = Ui.Main();
            P14_Urunler p = null;
            Ui.Run(() =>
            {
                Ui.Handler(main, "AmUrunler_Click");
                p = main.MdiChildren.OfType<P14_Urunler>().Single();
                Ui.Get<ComboBox>(p, "CbTerazi").SelectedIndex = scale;
            });
            return p;
        }

        /// <summary>
        /// Queues a card answer that fills the boxes given (null leaves one as it is), saves and, if a
        /// check kept the card open, closes it.
        /// </summary>
        static void Card(string code, string barcode, string name, string price, string name2 = null)
        {
            Ui.Answer(Ui.Later(f =>
            {
                if (code != null) Ui.Get<TextBox>(f, "Pb00").Text = code;
                if (barcode != null) Ui.Get<TextBox>(f, "Pb01").Text = barcode;
                if (name != null) Ui.Get<TextBox>(f, "Pb04").Text = name;
                // Commas are replaced with Global.WinOndalik, so "12,50" is typed with that
                // separator.
                if (price != null) Ui.Get<TextBox>(f, "Pb07").Text = price.Replace(",", Global.WinOndalik);
                if (name2 != null) Ui.Get<TextBox>(f, "Pb05").Text = name2;
                Ui.Get<ToolStripButton>(f, "BtnKaydet").PerformClick();
            }, f => { Saved.Add(f.DialogResult == DialogResult.OK); if (!Saved.Last()) Ui.Get<ToolStripButton>(f, "BtnKapat").PerformClick(); }));
        }

        /// <summary>For each card answered, whether its save closed it with OK.</summary>
        static readonly System.Collections.Generic.List<bool> Saved = new System.Collections.Generic.List<bool>();

        /// <summary>
        /// Keeps only the first six sub-items of each row; the expected rows show code, barcode,
        /// name 1, name 2, an empty column and the price.
        /// </summary>
        static string[] Rows(P14_Urunler p) =>
            Ui.Get<ListView>(p, "LvUrunler").Items.Cast<ListViewItem>()
              .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).Take(6))).ToArray();

        [Fact]
        public void AddingTwoProductsAndEditingOneShowsThemInTheListAndInPLUTbl()
        {
            Ui.Reset();
            Ui.Scale(1, "10.1.1.5");
            Ui.Scale(2, "10.1.1.6");
            var p = Open(1);
            Ui.Run(() =>
            {
                // Each answer is queued before the click that opens the card it fills.
                Card("5", "2700005", "Elma", "12,50");
                Ui.Click(p, "Yeni");
                Card("6", "2700006", "Armut", "7");
                Ui.Click(p, "Yeni");
                // The edit works on the selected row; the null price keeps 12.50, and Amasya goes
                // into Name2.
                Ui.Get<ListView>(p, "LvUrunler").Items[0].Selected = true;
                Card("5", "2700005", "Yeşil Elma", null, "Amasya");
                Ui.Click(p, "Düzelt");
                // "7" stays without decimals, while 12,50 is shown as 12.50.
                Assert.Equal(new[] { "5|2700005|Yeşil Elma|Amasya||12.50", "6|2700006|Armut|||7" }, Rows(p));
            });
            // Both rows get UnitID 4, BarcodeType1 150 and Label1ID 1, although the card never
            // sets them.
            Assert.Equal(new[] { "2|5|2700005|Yeşil Elma|Amasya|12.50|4|150|1", "2|6|2700006|Armut||7|4|150|1" },
                Ui.Sql("SELECT TeraziID||'|'||ID||'|'||ItemCode||'|'||Name1||'|'||Name2||'|'||Price||'|'||UnitID||'|'||BarcodeType1||'|'||Label1ID FROM PLUTbl ORDER BY ID"));
            Assert.Empty(Ui.Messages);
            Ui.Done();
        }

        [Fact]
        public void AProductTheDatabaseRefusesIsReportedAndTheCardStaysOpen()
        {
            Ui.Reset();
            // Saved is static and shared by every test, so it is cleared before this test counts
            // its two entries.
            Saved.Clear();
            Ui.Scale(1, "10.1.1.5");
            Ui.Sql("INSERT INTO PLUTbl (TeraziID, ID, ItemCode, Name1, Price) VALUES (1, 5, '2700005', 'Elma', '1')");
            // The SQLite triggers abort every insert and update on PLUTbl with "reddedildi", so
            // both saves pass the card's own checks and then fail in the database.
            foreach (var on in new[] { "INSERT", "UPDATE" })
                Ui.Sql("CREATE TRIGGER Red" + on + " BEFORE " + on + " ON PLUTbl BEGIN SELECT RAISE(ABORT, 'reddedildi'); END");
            // The triggers are dropped even when an assert or action throws.
            try
            {
                var p = Open(0);
                Ui.Run(() =>
                {
                    Card("6", "2700006", "Armut", "7");
                    // OK answers the database error; the card stays open, and Card then closes it.
                    Ui.Answer("OK");
                    Ui.Click(p, "Yeni");
                    Ui.Get<ListView>(p, "LvUrunler").Items[0].Selected = true;
                    Card(null, null, "Yeşil Elma", null);
                    Ui.Answer("OK");
                    Ui.Click(p, "Düzelt");
                });
                Ui.Done();
            }
            finally
            {
                Ui.Sql("DROP TRIGGER RedINSERT");
                Ui.Sql("DROP TRIGGER RedUPDATE");
            }
            // Neither card closed with OK, and both messages carried the database's text.
            Assert.Equal(new[] { false, false }, Saved);
            Assert.Equal(2, Ui.Messages.Count(m => m.Contains("reddedildi")));
            // Only the seeded row remains, unchanged.
            Assert.Equal(new[] { "5|2700005|Elma" }, Ui.Sql("SELECT ID||'|'||ItemCode||'|'||Name1 FROM PLUTbl"));
        }

        [Fact]
        public void TheCardRefusesEmptyFieldsAndACodeOrBarcodeAlreadyOnTheScale()
        {
            Ui.Reset();
            Ui.Scale(1, "10.1.1.5");
            Ui.Sql("INSERT INTO PLUTbl (TeraziID, ID, ItemCode, Name1, Price) VALUES (1, 5, '2700005', 'Elma', '1')");
            Ui.Sql("INSERT INTO PLUTbl (TeraziID, ID, ItemCode, Name1, Price) VALUES (1, 6, '2700006', 'Armut', '1')");
            var p = Open(0);
            Ui.Run(() =>
            {
                // Each case leaves one field empty or reuses code 5 or barcode 2700005, which are
                // already on scale 1; each gives one warning, answered with OK.
                foreach (var c in new[] {
                    new[] { "", "1", "A", "1" }, new[] { "9", "", "A", "1" }, new[] { "9", "1", "", "1" },
                    new[] { "9", "1", "A", "" }, new[] { "5", "1", "A", "1" }, new[] { "9", "2700005", "A", "1" } })
                {
                    Card(c[0], c[1], c[2], c[3]);
                    Ui.Answer("OK");
                    Ui.Click(p, "Yeni");
                }
                // Editing 6 to take 5's code or barcode is refused too.
                Ui.Get<ListView>(p, "LvUrunler").Items[1].Selected = true;
                foreach (var c in new[] { new[] { "5", null }, new[] { null, "2700005" } })
                {
                    Card(c[0], c[1], null, null);
                    Ui.Answer("OK");
                    Ui.Click(p, "Düzelt");
                }
                // Nothing chosen for an edit: P14's own text, read back after the card wrote its own.
                Ui.Get<ListView>(p, "LvUrunler").SelectedItems.Clear();
                Ui.Answer("OK");
                Ui.Click(p, "Düzelt");
            });
            // The warnings are expected in the order the cases ran: four empty fields, two
            // duplicates on add, two on edit, then P14's no-selection text.
            string kod = "Uyarı: Bu PLU Kodu Bu Terazide Zaten Kayıtlı.", barkod = "Uyarı: Bu Barkod Kodu Bu Terazide Zaten Kayıtlı.";
            Assert.Equal(new[] { "Uyarı: PLU Kodu Girmelisiniz.", "Uyarı: Barkod Kodu Girmelisiniz.", "Uyarı: Ürün Adı (Adı-1) Girmelisiniz.",
                "Uyarı: Fiyat Girmelisiniz.", kod, barkod, kod, barkod, "Uyarı: Düzeltilecek Ürünü Seçmelisiniz." }, Ui.Messages);
            Ui.Done();
            // No case added or changed a row.
            Assert.Equal(new[] { "1|5|2700005", "1|6|2700006" }, Ui.Sql("SELECT TeraziID||'|'||ID||'|'||ItemCode FROM PLUTbl ORDER BY ID"));
        }
    }
}
