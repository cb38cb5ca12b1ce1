/*
 * Drives the log window, the scale sale-record window and the About box through the main form's
 * menu handlers, then reads back list rows and dialog labels. Each test starts from Ui.Reset and
 * opens the main form, then does its window work inside Ui.Run. Every Ui.Answer is queued before
 * the click that opens the dialog it answers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    public class LogTests
    {
        /// <summary>
        /// Flattens each row into its sub-item texts joined by '|', so a row 10, 01.01.2024,
        /// 10:00:00, Eski becomes "10|01.01.2024|10:00:00|Eski" and rows compare as single strings.
        /// </summary>
        static string[] Rows(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void LogWindowListsEveryRowInLogNoOrder()
        {
            Ui.Reset();
            // Seeds one older entry with LogNo 10; opening the main form adds the start entry,
            // which the asserts expect first, numbered 2, with this row after it.
            Ui.Sql("INSERT INTO LogTbl VALUES(@p0,@p1,@p2,@p3)", 10, "01.01.2024", "10:00:00", "Eski");
            var f = Ui.Main();
            // Read before Ui.Run so that the last column of the start row can be compared with the
            // message text.
            string start = Global.Msj042;
            Ui.Run(() =>
            {
                Ui.Handler(f, "AmLoglar_Click");
                var p = f.MdiChildren.OfType<P05_Loglar>().Single();
                var rows = Rows(Ui.Get<ListView>(p, "LvLog"));
                Assert.Equal(2, rows.Length);
                Assert.StartsWith("2|", rows[0]);
                Assert.EndsWith("|" + start, rows[0]);
                Assert.Equal("10|01.01.2024|10:00:00|Eski", rows[1]);
                // Kapat must dispose the child window, not only hide it.
                Ui.Click(p, "Kapat");
                Assert.True(p.IsDisposed);
            });
        }

        [Fact]
        public void PluLogListsTheScalesSaleRecordsAndNothingForAScaleThatDoesNotAnswer()
        {
            Ui.Reset();
            Ui.Scale(1, "10.1.1.5");
            Ui.Scale(2, "10.1.1.6", answers: false);
            // Only the answering scale's folder gets a SaleRecord.txt; its tab-separated header
            // becomes the list columns and each later line becomes a row.
            File.WriteAllText(Path.Combine(Ui.Scales, "10.1.1.5", "SaleRecord.txt"), "PLU\tName\tWeight\r\n1\tElma\t0.500\r\n2\tArmut\t1.250\r\n");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Ui.Handler(f, "AmPluLog_Click");
                var p = f.MdiChildren.OfType<P18_PluLog>().Single();
                var lv = Ui.Get<ListView>(p, "LvLog");
                // Each Kayıtları Al ends in a completion message that needs an OK; both are
                // counted after Ui.Run, including the one for the scale that does not answer.
                Ui.Answer("OK");
                Ui.Click(p, "Kayıtları Al");
                Assert.Equal(new[] { "PLU", "Name", "Weight" }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(new[] { "1|Elma|0.500", "2|Armut|1.250" }, Rows(lv));

                // Index 1 is the second scale, which does not answer, so the list must be emptied
                // rather than keep the first scale's rows.
                Ui.Get<ComboBox>(p, "CbTerazi").SelectedIndex = 1;
                Ui.Answer("OK");
                Ui.Click(p, "Kayıtları Al");
                Assert.Empty(lv.Items);
            });
            // Both runs report completion, even the one that got no records.
            Assert.Equal(2, Ui.Messages.Count(m => m.EndsWith("İşlem Tamamlandı")));
        }

        [Fact]
        public void AboutShowsTheAssemblysNameAndVersionAndCloses()
        {
            Ui.Reset();
            var f = Ui.Main();
            string name = null, version = null;
            Form about = null;
            Ui.Run(() =>
            {
                // The labels are read inside the queued answer while the box is still open, and
                // the form is kept so that it can be checked as hidden afterwards.
                Ui.Answer(a =>
                {
                    about = a;
                    name = Ui.Get<Label>(a, "LbPrgAdi").Text;
                    version = Ui.Get<Label>(a, "LbSurum").Text;
                    return Ui.Click(a, "Kapat");
                });
                Ui.Handler(f, "Hakkinda_Click");
            });
            Assert.Equal("DalvoLio", name);
            // The version label is "Sürüm : " followed by the assembly version.
            Assert.Equal("Sürüm : 4.0.0.0", version);
            Assert.True(about is P01_About && !about.Visible);
        }
    }
}
