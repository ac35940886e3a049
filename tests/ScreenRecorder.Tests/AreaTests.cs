using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    public class AreaTests
    {
        /// <summary>
        /// Drags a handle of the area form the way the mouse does: down, move, up, in the handle's
        /// own coordinates.
        /// </summary>
        private static void Drag(frmRectAreaSelection oArea, string sHandle, int nDx, int nDy)
        {
            Label oHandle = Ui.Get<Label>(oArea, sHandle);
            Ui.Call(oHandle, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));
            Ui.Call(oHandle, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 4 + nDx, 4 + nDy, 0));
            Ui.Call(oHandle, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 4 + nDx, 4 + nDy, 0));
        }

        [Fact]
        public void AreaFollowsPresetsAndReportsHandleDrags()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                frmRectAreaSelection oPicker = new frmRectAreaSelection();
                try
                {
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu640x480").PerformClick();
                    Panel p = Ui.Get<Panel>(oMain.oAreaSelection, "p");
                    int nLeft = (Program.GetPrimaryBoundsWidth() - 640) / 2;
                    int nTop = (Program.GetPrimaryBoundsHeight() - 480) / 2;
                    Assert.Equal(new Rectangle(nLeft, nTop, 640, 480), p.Bounds);

                    Drag(oMain.oAreaSelection, "lblBottomRight", 40, 20);
                    Drag(oMain.oAreaSelection, "lblCenter", -30, -10);
                    Assert.Equal(new Rectangle(nLeft - 30, nTop - 10, 680, 500), p.Bounds);
                    Assert.Equal(680, (int)Ui.Get<NumericUpDown>(oMain, "nTxtWidth").Value);
                    Assert.Equal(500, (int)Ui.Get<NumericUpDown>(oMain, "nTxtHeight").Value);
                    Assert.Equal(new[] { 680, 500, nLeft - 30, nTop - 10 }, new[] { Program.nCustomResWidth, Program.nCustomResHeight, Program.nOffSetX, Program.nOffsetY });

                    // The screenshot picker is the same form, but its drags are not the recording area.
                    oPicker.Show();
                    Drag(oPicker, "lblBottomRight", 50, 50);
                    Assert.True(Ui.Get<Panel>(oPicker, "pActions").Visible);
                    Assert.False(Ui.Get<Panel>(oMain.oAreaSelection, "pActions").Visible);
                    Assert.Equal(680, Program.nCustomResWidth);
                }
                finally
                {
                    oPicker.Close();
                    oMain.oAreaSelection?.Close();
                    oMain.Close();
                }
            });
        }

        /// <summary>
        /// The webcam button turns the preview on and off inside the area.
        /// </summary>
        [Fact]
        public void WebcamButtonShowsThePreviewInsideTheArea()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                frmRectAreaSelection oArea = null;
                try
                {
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu800x600").PerformClick();
                    oArea = oMain.oAreaSelection;
                    Panel p = Ui.Get<Panel>(oArea, "p");
                    // The stand-in camera draws its frame as a panel inside the preview's container.
                    System.Func<Control> fFrame = () => Program.oWebcam.oContainer?.Controls.Cast<Control>().FirstOrDefault(o => o.Name == "StandInVideoWindow" && o.Visible);

                    Program.bRecordWebcam = false;
                    Ui.Call(oMain, "btnWebcamIcon_Click", null, System.EventArgs.Empty);
                    Ui.Pump(100);
                    Assert.True(Program.bRecordWebcam);
                    Assert.NotNull(fFrame());
                    Assert.True(p.RectangleToScreen(p.ClientRectangle).Contains(fFrame().RectangleToScreen(fFrame().ClientRectangle)));

                    // It stays inside when the area shrinks.
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu400x300").PerformClick();
                    Assert.True(p.RectangleToScreen(p.ClientRectangle).Contains(fFrame().RectangleToScreen(fFrame().ClientRectangle)));

                    Ui.Call(oMain, "btnWebcamBtn_Click", null, System.EventArgs.Empty);
                    Ui.Pump(100);
                    Assert.Null(fFrame());
                    Assert.DoesNotContain(p.Controls.Cast<Control>(), o => o.Visible);
                }
                finally
                {
                    Program.bRecordWebcam = false;
                    Ui.Call(oMain, "btnClose_Click", null, System.EventArgs.Empty);
                    oArea?.Close();
                }
            });
        }
    }
}
