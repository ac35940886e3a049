using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    public class AreaTests
    {
        /// <summary>
        /// Drags a handle of the area form with the real pointer, from the handle's middle.
        /// </summary>
        private static void Drag(frmRectAreaSelection oArea, string sHandle, int nDx, int nDy)
        {
            Point pStart = Ui.Get<Label>(oArea, sHandle).PointToScreen(new Point(4, 4));
            Ui.Drag(pStart, new Point(pStart.X + nDx, pStart.Y + nDy));
        }

        /// <summary>
        /// Handles dragged with the pointer resize and move the area; the W/H boxes and the area
        /// recorded follow.
        /// </summary>
        [Fact]
        public void HandleDragsResizeAndMoveTheRecordedArea()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                frmRectAreaSelection oPicker = new frmRectAreaSelection();
                try
                {
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu640x480").PerformClick();
                    // The window is moved out of the way of the handles, as a user would.
                    oMain.Location = Point.Empty;
                    Panel p = Ui.Get<Panel>(oMain.oAreaSelection, "pnlArea");
                    int nLeft = (Program.GetPrimaryBoundsWidth() - 640) / 2;
                    int nTop = (Program.GetPrimaryBoundsHeight() - 480) / 2;
                    Assert.Equal(new Rectangle(nLeft, nTop, 640, 480), p.Bounds);

                    Drag(oMain.oAreaSelection, "lblBottomRight", -100, -60);
                    Drag(oMain.oAreaSelection, "lblCenter", 50, 40);
                    Assert.Equal(new Rectangle(nLeft + 50, nTop + 40, 540, 420), p.Bounds);
                    Assert.Equal(540, (int)Ui.Get<NumericUpDown>(oMain, "nTxtWidth").Value);
                    Assert.Equal(420, (int)Ui.Get<NumericUpDown>(oMain, "nTxtHeight").Value);
                    Assert.Equal(new[] { 540, 420, nLeft + 50, nTop + 40 }, new[] { Program.nSelectedResWidth, Program.nSelectedResHeight, Program.nOffSetX, Program.nOffsetY });
                    Assert.Equal(new[] { 540, 420, nLeft + 50, nTop + 40 }, new[] { Program.nCustomResWidth, Program.nCustomResHeight, Program.nCustomOffSetX, Program.nCustomOffsetY });

                    // The screenshot picker is the same form, but its drags are not the recording area.
                    oPicker.Show();
                    Drag(oPicker, "lblBottomRight", 50, 50);
                    Assert.Equal(new Size(850, 650), Ui.Get<Panel>(oPicker, "pnlArea").Size);
                    Assert.True(Ui.Get<Panel>(oPicker, "pActions").Visible);
                    Assert.False(Ui.Get<Panel>(oMain.oAreaSelection, "pActions").Visible);
                    Assert.Equal(540, Program.nCustomResWidth);
                }
                finally
                {
                    oPicker.Close();
                    Ui.CloseMainWindow(oMain);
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
                    Panel p = Ui.Get<Panel>(oArea, "pnlArea");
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
