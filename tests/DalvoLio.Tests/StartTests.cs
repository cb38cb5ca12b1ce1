/*
 * Checks what the main window shows once it is created: the status and menu texts from the scale
 * table and messages, the start entry in the log, and a Reklam.png beside the program as its
 * background.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DalvoLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheActiveScaleTheMenuTextsAndLogsTheStart()
        {
            Ui.Reset();
            Ui.Scale(1, "10.1.1.5");
            var f = Ui.Main();
            Ui.Run(() =>
            {
                Assert.Equal("10.1.1.5", Ui.Get<ToolStripStatusLabel>(f, "ScalesIpNo").Text);
                Assert.Equal(Global.Msj001, Ui.Get<ToolStripMenuItem>(f, "AmIslemler").Text);
                Assert.Equal("İşlemler", Global.Msj001);
            });
            // Reset emptied LogTbl, so exactly one row, the start entry, is expected.
            Assert.Equal(new[] { Global.Msj042 }, Ui.Sql("SELECT Islem FROM LogTbl"));
        }

        [Fact]
        public void AReklamPngBesideTheProgramIsTheMainWindowsBackground()
        {
            Ui.Reset();
            string png = Path.Combine(Ui.Dir, "Reklam.png");
            // The image is saved before Main so the new window finds it, and the finally deletes
            // it so later tests do not pick it up.
            using (var b = new Bitmap(160, 100)) b.Save(png, ImageFormat.Png);
            try
            {
                var f = Ui.Main();
                Ui.Run(() => Assert.Equal(new Size(160, 100), f.BackgroundImage.Size));
            }
            finally { File.Delete(png); }
        }
    }
}
