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
            Assert.Equal(new[] { Global.Msj042 }, Ui.Sql("SELECT Islem FROM LogTbl"));
        }
    }
}
