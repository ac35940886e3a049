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
                frmMain oMain = Ui.NewMainWindow();
                Assert.Same(oMain, Program.oMainForm);
                Assert.Equal(Properties.Resources.Main_tabRecordVideo, Ui.Get<TabButton3State>(oMain, "tabRecordVideo").Text);
                Ui.CloseMainWindow(oMain);
            });
        }
    }
}
