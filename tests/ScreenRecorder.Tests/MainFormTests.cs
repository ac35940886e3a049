using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowOpensWithItsCaptions()
        {
            Ui.Run(() =>
            {
                frmMain oMain = new frmMain();
                oMain.Show();
                Ui.Pump(500);
                Assert.Same(oMain, Program.oMainForm);
                Assert.Equal(Properties.Resources.Main_tabRecordVideo, Ui.Get<TabButton3State>(oMain, "tabRecordVideo").Text);
                oMain.Close();
            });
        }
    }
}
