using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmRectAreaSelection : Form
    {
        #region Webcam

        /// <summary>
        /// Holds the camera preview. It is a child of the area panel, so it moves with the area and
        /// is clipped to it; pnlArea_SizeChanged keeps it in the area's bottom-right corner.
        /// </summary>
        private PictureBox picWebcam = new PictureBox { Visible = false };

        /// <summary>
        /// Shows the selected camera's preview inside the area when the webcam is on, a camera was
        /// found and video is recorded; otherwise hides it. The preview lies on the screen, so the
        /// screen recording is what puts the camera into the video.
        /// </summary>
        public void ShowHideWebcam()
        {
            try
            {
                // The graph is always rebuilt, so a camera picked in the menu replaces the one shown
                // and no running graph is left behind by CaptureVideo making new interfaces.
                Program.oWebcam.CloseInterfaces();
                if (Program.bRecordWebcam && Program.bWebcamDeviceFound && !Program.bAudioOnly)
                {
                    Program.oWebcam.sSelected = Program.sWebcamSelectedDevice;
                    // The main form gets WM_GRAPHNOTIFY and hands it to HandleGraphEvent.
                    Program.oWebcam.ptrMainWindowHandle = Program.oMainForm.Handle;
                    Program.oWebcam.oContainer = picWebcam;
                    pnlArea_SizeChanged(pnlArea, EventArgs.Empty);
                    picWebcam.Visible = true;
                    Program.oWebcam.CaptureVideo();
                    Program.oWebcam.SetupVideoWindow();
                }
                else
                {
                    picWebcam.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowHideWebcam", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Places the preview 10 pixels inside the area's bottom-right corner, a quarter of the
        /// area wide at 4:3. Example: an 800x600 area gets a 200x150 preview at (590,440).
        /// </summary>
        private void pnlArea_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                picWebcam.Size = new Size(pnlArea.Width / 4, pnlArea.Width / 4 * 3 / 4);
                picWebcam.Location = new Point(pnlArea.Width - picWebcam.Width - 10, pnlArea.Height - picWebcam.Height - 10);
                // Another area form may own the preview, e.g. one frmFinish let go of.
                if (Program.oWebcam.oContainer == picWebcam)
                {
                    Program.oWebcam.ResizeVideoWindow();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("pnlArea_SizeChanged", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Frees the camera preview and the frozen screenshot before the program exits.
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                Program.oWebcam.CloseInterfaces();
                if (oBitmapForWindow != null)
                {
                    this.BackgroundImage = null;
                    oBitmapForWindow.Dispose();
                    oBitmapForWindow = null;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ClearMemory", ex.Message, "frmRectAreaSelection");
            }
        }

        #endregion
    }
}
