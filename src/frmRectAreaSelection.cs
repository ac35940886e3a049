/*
 * Shows a borderless overlay the size of the primary screen and lets the user pick a rectangle on
 * it by dragging nine red grips around a gray panel; gray is the transparency key, so the panel is
 * a see-through window onto the screen below. A press on a grip records the screen pointer and the
 * panel's start bounds, captures the mouse and swaps the grips for thin border lines. Each move
 * then rebuilds the size and location from the total travel and keeps the area inside the primary
 * screen. On release, ShowLabelsAndPosition lays the grips out again, places the Save/Cancel panel
 * and, for the main form's recording instance, reports the area back. The ChangeResolution and
 * ReCalculate methods set the area from outside, and the screenshot picker returns its result in
 * oRectScreen and bTakeScreenshot when it closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScreenRecorder
{
    public partial class frmRectAreaSelection : Form
    {
        /// <summary>
        /// The panel whose bounds are the selected area. The grips, the border lines and pActions
        /// are all placed from its Left, Top, Width and Height, and btnSave_Click copies those
        /// bounds out. It is painted gray, the transparency key set in Load, so the screen beneath
        /// shows through it.
        /// </summary>
        Panel pnlArea = new Panel();

        /// <summary>
        /// Chooses how pnlArea_Paint draws: true gives the dashed red outline, and false fills the
        /// panel gray. ShowLabelsAndPosition sets it and HideLabels clears it.
        /// </summary>
        private bool bShowRect;
        /// <summary>
        /// True only between a grip's MouseDown and MouseUp. Every MouseMove handler checks it, so
        /// moving the pointer over a grip without pressing changes nothing. One flag serves all
        /// nine grips because only one of them can hold the capture at a time.
        /// </summary>
        private bool bResizeProgress;
        /// <summary>
        /// Set at the end of the load, so that the 800x600 area the form loads with is not
        /// reported as the recording area.
        /// </summary>
        private bool bLoaded;

        /// <summary>
        /// The nine 8x8 red grips. Four sit at the corners and four at the edge midpoints; the
        /// center one moves the area without resizing it. They are hidden during a drag and laid
        /// out again by ShowLabelsAndPosition.
        /// </summary>
        private Label lblBottomRight = new Label();
        private Label lblTopRight = new Label();
        private Label lblTopLeft = new Label();
        private Label lblBottomLeft = new Label();
        private Label lblBottom = new Label();
        private Label lblRight = new Label();
        private Label lblTop = new Label();
        private Label lblLeft = new Label();
        private Label lblCenter = new Label();

        /// <summary>
        /// Four 1-pixel red lines that follow the panel's edges. ResizeBorders places them, and
        /// they stay visible during a drag while the grips and the dashed outline are hidden.
        /// </summary>
        private Label lblLeftBorder = new Label();
        private Label lblRightBorder = new Label();
        private Label lblTopBorder = new Label();
        private Label lblBottomBorder = new Label();

        /// <summary>
        /// Pointer position at mouse down, on the screen. The travel is measured from the screen
        /// position because a hidden handle that holds the capture gets its moves in another
        /// window's coordinates under Mono.
        /// </summary>
        private Point pStartPoint = new Point();
        /// <summary>
        /// The panel's location and size at mouse down. Each move adds the total pointer travel to
        /// these start values, so a step that is rejected or clamped does not carry over into the
        /// next one.
        /// </summary>
        private Point pPanelStartPoint = new Point();
        private Size pPanelStartSize = new Size();

        /// <summary>
        /// The screenshot picker's result. After Save it holds the panel's bounds in the form's
        /// client coordinates; after Cancel it is Rectangle.Empty. Only the two button handlers set
        /// it, right before the form closes.
        /// </summary>
        public Rectangle oRectScreen = Rectangle.Empty;
        /// <summary>
        /// Bitmap that Load puts in as the form's background image, so it has to be assigned before
        /// the form is first shown.
        /// </summary>
        public Bitmap oBitmapForWindow;

        /// <summary>
        /// Set true by Save and false by Cancel, just before the form closes.
        /// </summary>
        public bool bTakeScreenshot;

        /// <summary>
        /// Paints the panel in one of two ways, chosen by bShowRect. Either it draws a dashed red
        /// frame over the gray background, or it fills the whole panel with the transparent gray.
        /// </summary>
        private void pnlArea_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (bShowRect == true)
                {
                    // GDI+ measures dash pattern entries in multiples of the pen width, so 15,15
                    // with this 2-pixel pen gives 30-pixel dashes with 30-pixel gaps.
                    float[] dashValues = { 15, 15 };
                    Pen redPen = new Pen(Color.Red);
                    redPen.Width = 2;
                    redPen.DashStyle = DashStyle.Dash;
                    redPen.DashPattern = dashValues;
                    // The four lines run along the panel's very edges, at 0 and at Width-1 or
                    // Height-1. Part of the 2-pixel pen therefore falls outside the panel and is
                    // clipped.
                    e.Graphics.DrawLine(redPen, 1, 1, (pnlArea.Width - 1), 0);
                    e.Graphics.DrawLine(redPen, 0, 0, 1, (pnlArea.Height - 1));
                    e.Graphics.DrawLine(redPen, (pnlArea.Width - 1), 1, (pnlArea.Width - 1), (pnlArea.Height - 1));
                    e.Graphics.DrawLine(redPen, 0, (pnlArea.Height - 1), (pnlArea.Width - 1), (pnlArea.Height - 1));
                    redPen.Dispose();
                }
                else
                {
                    // With the outline off, the panel is filled with the transparency key, so the
                    // area shows nothing of its own.
                    e.Graphics.Clear(Color.Gray);   
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("pnlArea_Paint", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Switches the overlay into drag mode: the grips and the dashed outline go away, and the
        /// thin solid borders remain. Every grip's MouseDown calls it.
        /// </summary>
        private void HideLabels()
        {
            try
            {
                lblBottomRight.Visible = false;
                lblTopRight.Visible = false;
                lblTopLeft.Visible = false;
                lblBottomLeft.Visible = false;
                lblBottom.Visible = false;
                lblRight.Visible = false;
                lblTop.Visible = false;
                lblLeft.Visible = false;
                lblCenter.Visible = false;
                // Cleared before the Refresh below, so that the repaint takes the gray branch and
                // the dashed outline goes at once.
                bShowRect = false;
                // The solid 1-pixel borders take the outline's place, so the user still sees the
                // area's edges while dragging.
                lblLeftBorder.Visible = true;
                lblRightBorder.Visible = true;
                lblTopBorder.Visible = true;
                lblBottomBorder.Visible = true;
                // Refresh repaints the panel right away instead of waiting for a queued paint.
                // Without it the dashed outline could linger until the next paint.
                pnlArea.Refresh();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("HideLabels", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// While a video is recorded the overlay shows nothing of its own. With the webcam preview
        /// shown it stays on screen, as the preview is what puts the camera into the video, and
        /// only the handles and the outline go; otherwise the whole overlay is hidden.
        /// ShowAreaSelection brings them back after the save.
        /// </summary>
        public void HideForRecording()
        {
            try
            {
                // The constructor put picWebcam inside pnlArea, so hiding the form here would take
                // it off the screen as well.
                if (picWebcam.Visible)
                {
                    // HideLabels turns the borders on and the outline off. The next four lines
                    // then hide the borders too, leaving only the panel and what it holds.
                    HideLabels();
                    lblLeftBorder.Visible = false;
                    lblRightBorder.Visible = false;
                    lblTopBorder.Visible = false;
                    lblBottomBorder.Visible = false;
                }
                else
                {
                    // Hiding the form takes the panel, the grips, the borders and pActions away
                    // together.
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("HideForRecording", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Places every grip from the panel's current bounds, then the border lines, then pActions,
        /// and finally reports the area. Example: a panel at (100,50) sized 800x600 puts
        /// lblBottomRight at (892,642), lblTop at (496,50) and lblCenter at (496,346).
        /// </summary>
        private void ShowLabelsAndPosition()
        {
            try
            {
                    // Set before any repaint, so the next paint of pnlArea draws the dashed
                    // outline again.
                    bShowRect = true;
                    // The right and bottom grips sit 8 pixels in from the far edges, so the whole
                    // 8x8 grip stays inside the panel's bounds.
                    lblBottomRight.Left = pnlArea.Left + pnlArea.Width - 8;
                    lblBottomRight.Top = pnlArea.Top + pnlArea.Height - 8;
                    lblBottomRight.Visible = true;
                    lblTopRight.Left = pnlArea.Left + pnlArea.Width - 8;
                    lblTopRight.Top = pnlArea.Top;
                    lblTopRight.Visible = true;
                    lblTopLeft.Left = pnlArea.Left;
                    lblTopLeft.Top = pnlArea.Top;
                    lblTopLeft.Visible = true;
                    lblBottomLeft.Left = pnlArea.Left;
                    lblBottomLeft.Top = pnlArea.Top + pnlArea.Height - 8;
                    lblBottomLeft.Visible = true;
                    // (Width - 8) / 2 centers the grip on its edge. The division is on integers,
                    // so an odd remainder puts the grip one pixel left of true center.
                    lblBottom.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                    lblBottom.Top = pnlArea.Top + pnlArea.Height - 8;
                    lblBottom.Visible = true;
                    lblRight.Left = pnlArea.Left + pnlArea.Width - 8;
                    lblRight.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                    lblRight.Visible = true;
                    lblTop.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                    lblTop.Top = pnlArea.Top;
                    lblTop.Visible = true;
                    lblLeft.Left = pnlArea.Left;
                    lblLeft.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                    lblLeft.Visible = true;
                    lblCenter.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                    lblCenter.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                    lblCenter.Visible = true;
                    // The borders are resized here as well, because ChangeResolution and the
                    // ReCalculate methods change the bounds without any drag step having run
                    // ResizeBorders.
                    ResizeBorders();
                    lblBottomRight.Visible = true;
                    lblTopRight.Visible = true;
                    lblTopLeft.Visible = true;
                    lblBottomLeft.Visible = true;
                    lblBottom.Visible = true;
                    lblRight.Visible = true;
                    lblTop.Visible = true;
                    lblLeft.Visible = true;
                    lblCenter.Visible = true;
                    // The grips were added to Controls after pnlArea, so they start behind it.
                    // Without BringToFront they would be drawn under the panel and would never get
                    // the mouse.
                    lblBottomRight.BringToFront();
                    lblTopRight.BringToFront();
                    lblTopLeft.BringToFront();
                    lblBottomLeft.BringToFront();
                    lblBottom.BringToFront();
                    lblRight.BringToFront();
                    lblTop.BringToFront();
                    lblLeft.BringToFront();
                    lblCenter.BringToFront();
                    // The borders stay on as well, so the solid lines also sit along the edges
                    // under the dashed outline.
                    lblLeftBorder.Visible = true;
                    lblRightBorder.Visible = true;
                    lblTopBorder.Visible = true;
                    lblBottomBorder.Visible = true;
                    // Runs after the grips and borders, so pActions is placed from the final panel
                    // bounds.
                    PositionControls();
                    // Each new area of the recording overlay (frmMain's oAreaSelection, not the
                    // screenshot picker), whatever changed it, is reported once the form has loaded
                    // and is the one recorded; a full-screen area is not a custom area. The report
                    // sets nTxtWidth/nTxtHeight, which resize the area again and call back here
                    // until the boxes hold this area.
                    if (bLoaded && !Program.bFullScreen && Program.oMainForm.oAreaSelection == this)
                    {
                        // Both size and offset are passed. Example: after a drag leaves the area
                        // at 640x480 with its top-left at (200,100), the call gets 640, 480, 200,
                        // 100.
                        Program.oMainForm.UpdateCustomResolution(pnlArea.Width, pnlArea.Height, pnlArea.Left, pnlArea.Top);
                    }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowLabelsAndPosition", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Runs on every drag step, so it only sets positions and lengths and never changes
        /// visibility. Example: for a panel at (100,50) sized 800x600, the right border goes to x
        /// 899 and the bottom border to y 649, each 600 and 800 pixels long.
        /// </summary>
        private void ResizeBorders()
        {
            try
            {
                // The side borders keep the width of 1 set in the constructor; only their height
                // and position follow the panel.
                lblLeftBorder.Height = pnlArea.Height;
                lblLeftBorder.Left = pnlArea.Left;
                lblLeftBorder.Top = pnlArea.Top;
                lblRightBorder.Left = pnlArea.Left + pnlArea.Width - 1;
                lblRightBorder.Top = pnlArea.Top;
                lblRightBorder.Height = pnlArea.Height;

                lblTopBorder.Width = pnlArea.Width;
                lblTopBorder.Left = pnlArea.Left;
                lblTopBorder.Top = pnlArea.Top;
                lblBottomBorder.Width = pnlArea.Width;
                lblBottomBorder.Left = pnlArea.Left;
                lblBottomBorder.Top = pnlArea.Top + pnlArea.Height - 1;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowLabelsAndPosition", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Looks for room outside the area for the Save/Cancel panel, trying below, above, right
        /// and left in that order, and takes the first side with more space than pActions needs. If
        /// none has room, pActions goes inside the area near its bottom right corner. Only Left is
        /// clamped to 0; Top is kept as computed.
        /// </summary>
        private void PositionControls()
        {
            try
            {
                // The space is measured against the form's size, which the constructor set from
                // the screen bounds. Example: on a 1920x1080 form, an 800x600 area at (0,0) leaves
                // 480 below, 1120 to the right and 0 above and to the left.
                int nBottomSpace = this.Height - (pnlArea.Top + pnlArea.Height);
                int nRightSpace = this.Width - (pnlArea.Left + pnlArea.Width);
                int nTopSpace = (pnlArea.Top);
                int nLeftSpace = (pnlArea.Left);

                if (nBottomSpace > pActions.Height)
                {
                    // Below the area, with the right edges lined up. In the example above, the
                    // 200x76 pActions goes to (600,600).
                    pActions.Top = pnlArea.Top + pnlArea.Height;
                    pActions.Left = pnlArea.Left + pnlArea.Width - pActions.Width;
                    // Lining up the right edges under an area narrower than pActions can push it
                    // off the left. Example: a 120-wide area at Left 40 gives 40 + 120 - 200 =
                    // -40, which is clamped to 0.
                    if (pActions.Left < 0)
                    {
                        pActions.Left = 0;
                    }
                }
                else if(nTopSpace > pActions.Height)
                {
                    // Above the area, again with the right edges lined up.
                    pActions.Top = pnlArea.Top - pActions.Height;
                    pActions.Left = pnlArea.Left + pnlArea.Width - pActions.Width;
                    if (pActions.Left < 0)
                    {
                        pActions.Left = 0;
                    }   
                }
                else if (nRightSpace > pActions.Width)
                {
                    // To the right of the area, with the bottom edges lined up.
                    pActions.Top = pnlArea.Top + pnlArea.Height - pActions.Height;
                    pActions.Left = pnlArea.Left + pnlArea.Width; 
                    if (pActions.Left < 0)
                    {
                        pActions.Left = 0;
                    }
                }
                else if (nLeftSpace > pActions.Width)
                {
                    // To the left of the area, with the bottom edges lined up.
                    pActions.Top = pnlArea.Top + pnlArea.Height - pActions.Height;
                    pActions.Left = pnlArea.Left - pActions.Width;
                    if (pActions.Left < 0)
                    {
                        pActions.Left = 0;
                    }
                }
                else
                {
                    // No side has room, as with an area that fills most of the screen. pActions
                    // then goes inside the area, 10 pixels in from its bottom right corner, and
                    // covers part of the selection.
                    pActions.Top = pnlArea.Top + pnlArea.Height - 10 - pActions.Height;
                    pActions.Left = pnlArea.Left + pnlArea.Width - 10 - pActions.Width;
                    if (pActions.Left < 0)
                    {
                        pActions.Left = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("PositionMainForm", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Starts a drag from the bottom right grip. It records the screen pointer and the start
        /// size; the origin is not needed, because this grip never moves the panel's top-left.
        /// </summary>
        private void lblBottomRight_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartSize = pnlArea.Size;
                // The capture keeps mouse events coming to this 8x8 label once the pointer leaves
                // it, which happens within the first few pixels of any drag. It also makes sure
                // MouseUp arrives here wherever the button is released.
                lblBottomRight.Capture = true;
                bResizeProgress = true;
                // HideLabels also hides this grip while it keeps the capture.
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomRight_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Ends the drag: the grips are laid out around the final bounds, which also reports the
        /// area, and then the capture and the drag flag are released.
        /// </summary>
        private void lblBottomRight_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblBottomRight.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomRight_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Cursor.Position - pStartPoint is the total pointer travel since the press, not a
        /// per-event delta. Example: pressed at (796,596), pointer now at (846,576), start size
        /// 800x600: s becomes 850x580.
        /// </summary>
        private void lblBottomRight_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The size comes only from the start size plus the total travel, never from the
                // panel's size after the last step.
                if (bResizeProgress == true)
                {
                    int nDiffX = Cursor.Position.X - pStartPoint.X;
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width + nDiffX, pPanelStartSize.Height + nDiffY);
                    int nNewHeight = s.Height;
                    int nNewWidth = s.Width;

                    // The clamped nNewHeight and nNewWidth feed only the screen-bounds test below.
                    // pnlArea.Size is set from s, and the panel's own MinimumSize of 120x120 limits what
                    // it accepts.
                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // The whole step is dropped if the new right or bottom edge would pass the
                    // primary screen, so the panel stays at its last accepted size. Example: at
                    // Left 1200 on a 1920-wide screen, widths up to 720 pass and 721 is rejected.
                    if (pnlArea.Left + nNewWidth <= Program.GetPrimaryBoundsWidth() && pnlArea.Top + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                    }

                    // The borders follow every step; the grips stay hidden until MouseUp.
                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomRight_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// This grip moves the top edge, so the start location is recorded along with the size.
        /// </summary>
        private void lblTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblTopRight.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopRight_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblTopRight.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopRight_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Width grows with travel to the right and height grows with upward travel; the top edge
        /// moves with the pointer while the bottom stays put. Example: start (100,200) at 800x600
        /// with travel (+20,-50) gives s = 820x650 and Top 150, and 150 + 650 = 800 fits a
        /// 1080-high screen.
        /// </summary>
        private void lblTopRight_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffX = Cursor.Position.X - pStartPoint.X;
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width + nDiffX, pPanelStartSize.Height - nDiffY);
                    int nNewHeight = s.Height;
                    int nNewWidth = s.Width;

                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // The new top must be 0 or more and the bottom inside the screen. The right
                    // edge is tested from the current Left, since this grip never moves it.
                    if (pnlArea.Left + nNewWidth <= Program.GetPrimaryBoundsWidth() && pPanelStartPoint.Y + nDiffY >= 0 && pPanelStartPoint.Y + nDiffY + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                        // Top is set after Size. Start Top plus start height then equals new Top
                        // plus new height, so the bottom edge keeps its place while the height is
                        // above the 120 minimum.
                        pnlArea.Top = pPanelStartPoint.Y + nDiffY;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopRight_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblTopLeft_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblTopLeft.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopLeft_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblTopLeft_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblTopLeft.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopLeft_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// The travel shrinks both size components and moves the origin by the same amount, so the
        /// bottom right corner stays fixed. Example: start (300,200) at 800x600 with travel
        /// (-100,-50) gives 900x650 at (200,150).
        /// </summary>
        private void lblTopLeft_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffX = Cursor.Position.X - pStartPoint.X;
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width - nDiffX, pPanelStartSize.Height - nDiffY);
                    int nNewHeight = s.Height;
                    int nNewWidth = s.Width;

                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // All four edges are tested: the new left and top must be at least 0, and the
                    // new right and bottom must fall inside the primary screen.
                    if (pPanelStartPoint.X + nDiffX >= 0 && pPanelStartPoint.X + nDiffX + nNewWidth <= Program.GetPrimaryBoundsWidth() && pPanelStartPoint.Y + nDiffY >= 0 && pPanelStartPoint.Y + nDiffY + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                        pnlArea.Top = pPanelStartPoint.Y + nDiffY;
                        pnlArea.Left = pPanelStartPoint.X + nDiffX;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTopLeft_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblBottomLeft_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblBottomLeft.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomLeft_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblBottomLeft_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblBottomLeft.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomLeft_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Travel to the right shrinks the width and moves Left by the same amount, so the right
        /// edge stays put. Downward travel adds to the height below the fixed top.
        /// </summary>
        private void lblBottomLeft_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffX = Cursor.Position.X - pStartPoint.X;
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width - nDiffX, pPanelStartSize.Height + nDiffY);
                    int nNewHeight = s.Height;
                    int nNewWidth = s.Width;

                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // Left must be 0 or more and the right edge inside the screen. The bottom is
                    // tested from the current Top, which this grip never changes.
                    if (pPanelStartPoint.X + nDiffX >= 0 && pPanelStartPoint.X + nDiffX + nNewWidth <= Program.GetPrimaryBoundsWidth() && pnlArea.Top + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                        pnlArea.Left = pPanelStartPoint.X + nDiffX;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottomLeft_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblBottom_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblBottom.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottom_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblBottom_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblBottom.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottom_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Only the height changes; the width is kept as it was at mouse down.
        /// </summary>
        private void lblBottom_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width, pPanelStartSize.Height + nDiffY);
                    int nNewHeight = s.Height;

                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }

                    // Only the bottom edge is tested, since the top does not move.
                    if (pnlArea.Top + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblBottom_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblRight_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblRight.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblRight_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblRight_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblRight.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblRight_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Only the width changes, growing with travel to the right from the fixed left edge.
        /// </summary>
        private void lblRight_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffX = (Cursor.Position.X - pStartPoint.X);
                    Size s = new Size(pPanelStartSize.Width + nDiffX, pPanelStartSize.Height);
                    int nNewWidth = s.Width;
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // Tested from the current Left, which this grip never moves.
                    if (pnlArea.Left + nNewWidth <= Program.GetPrimaryBoundsWidth())
                    {
                        pnlArea.Size = s;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblRight_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblTop.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTop_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblTop_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblTop.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTop_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Downward travel shrinks the height and moves Top by the same amount, so the bottom edge
        /// stays fixed. Example: start Top 200 and height 600 with 40 pixels of downward travel
        /// gives height 560 at Top 240.
        /// </summary>
        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffY = Cursor.Position.Y - pStartPoint.Y;
                    Size s = new Size(pPanelStartSize.Width, pPanelStartSize.Height - nDiffY);
                    int nNewHeight = s.Height;
                    if (nNewHeight < pnlArea.MinimumSize.Height)
                    {
                        nNewHeight = pnlArea.MinimumSize.Height;
                    }

                    // A step that would lift the top above 0 or push the bottom below the screen
                    // is dropped whole.
                    if (pPanelStartPoint.Y + nDiffY >= 0 && pPanelStartPoint.Y + nDiffY + nNewHeight <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Size = s;
                        pnlArea.Top = pPanelStartPoint.Y + nDiffY;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblTop_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        private void lblLeft_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblLeft.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblLeft_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblLeft_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblLeft.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblLeft_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Travel to the right shrinks the width and moves Left by the same amount, so the right
        /// edge stays fixed.
        /// </summary>
        private void lblLeft_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffX = (Cursor.Position.X - pStartPoint.X);
                    Size s = new Size(pPanelStartSize.Width - nDiffX, pPanelStartSize.Height);
                    int nNewWidth = s.Width;
                    if (nNewWidth < pnlArea.MinimumSize.Width)
                    {
                        nNewWidth = pnlArea.MinimumSize.Width;
                    }

                    // A step that would move the left edge past 0 or the right edge past the
                    // screen is dropped whole.
                    if (pPanelStartPoint.X + nDiffX >= 0 && pPanelStartPoint.X + nDiffX + nNewWidth <= Program.GetPrimaryBoundsWidth())
                    {
                        pnlArea.Size = s;
                        pnlArea.Left = pPanelStartPoint.X + nDiffX;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblLeft_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// The size is recorded as for the other grips, but lblCenter_MouseMove uses only the start
        /// location.
        /// </summary>
        private void lblCenter_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pStartPoint = Cursor.Position;
                pPanelStartPoint = pnlArea.Location;
                pPanelStartSize = pnlArea.Size;
                lblCenter.Capture = true;
                bResizeProgress = true;
                HideLabels();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblCenter_MouseDown", ex.Message, "frmRectAreaSelection");
            }
        }
        private void lblCenter_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowLabelsAndPosition();
                lblCenter.Capture = false;
                bResizeProgress = false;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblCenter_MouseUp", ex.Message, "frmRectAreaSelection");
            }
        }
        /// <summary>
        /// Moves the whole area by the pointer's travel without changing its size.
        /// </summary>
        private void lblCenter_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bResizeProgress == true)
                {
                    int nDiffY = (Cursor.Position.Y - pStartPoint.Y);
                    int nDiffX = (Cursor.Position.X - pStartPoint.X);
                    int nNewLeft = pPanelStartPoint.X + nDiffX;
                    int nNewTop = pPanelStartPoint.Y + nDiffY;
                    // The left and top are clamped to 0 rather than rejected, so dragging past
                    // those edges pins the area against them. Example: start Left 50 with a travel
                    // of -80 gives -30, which becomes 0.
                    if (nNewLeft < 0)
                    {
                        nNewLeft = 0;
                    }
                    if (nNewTop < 0)
                    {
                        nNewTop = 0;
                    }

                    // The right and bottom are not clamped: a step that would push the area past
                    // either edge is dropped, and the area stays where it was last accepted.
                    // Example: an 800-wide area on a 1920-wide screen may go to Left 1120 but not
                    // to 1121.
                    if (nNewLeft + pnlArea.Width <= Program.GetPrimaryBoundsWidth() && nNewTop + pnlArea.Height <= Program.GetPrimaryBoundsHeight())
                    {
                        pnlArea.Left = nNewLeft;
                        pnlArea.Top = nNewTop;
                    }

                    ResizeBorders();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblCenter_MouseMove", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Puts the arrow cursor back on the form as it closes.
        /// </summary>
        private void frmRectAreaSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;   
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("frmRectAreaSelection_FormClosing", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Builds the overlay. It sizes the borderless form from the primary screen, creates and
        /// wires the grips and the border lines, and adds them all to the form. pnlArea and the
        /// grips stay hidden until Load runs ShowLabelsAndPosition.
        /// </summary>
        public frmRectAreaSelection()
        {
            // Runs before the try, so the designer's controls, pActions among them, exist before
            // the code below adds its own controls after them.
            InitializeComponent();
            try
            {
                this.FormBorderStyle = FormBorderStyle.None;
                // The primary screen bounds go through cScreenshot.ScaleRectangle by reference
                // before they become the form's bounds, so the form covers whatever rectangle that
                // call leaves.
                Rectangle oCaptureRectangle = Screen.PrimaryScreen.Bounds;
                cScreenshot.ScaleRectangle(ref oCaptureRectangle);
                this.Bounds = oCaptureRectangle;
                pnlArea.BackColor = Color.Gray;
                pnlArea.BorderStyle = BorderStyle.None;
                pnlArea.Visible = false;
                // The minimum belongs to the panel itself. Setting Size, Width or Height below it
                // gives 120 instead, both for the drag handlers and for ChangeResolution.
                pnlArea.MinimumSize = new Size(120, 120);
                pnlArea.Paint += new PaintEventHandler(pnlArea_Paint);
                // picWebcam goes inside the panel, so it moves with the area and is shown or
                // hidden with it.
                pnlArea.Controls.Add(picWebcam);
                pnlArea.SizeChanged += new EventHandler(pnlArea_SizeChanged);
                lblBottomRight.BackColor = Color.Red;
                // Each grip's cursor shows the direction it drags: diagonal for the corners,
                // vertical for top and bottom, horizontal for left and right, and four-way for the
                // center.
                lblBottomRight.Cursor = Cursors.SizeNWSE;
                lblBottomRight.Width = 8;
                lblBottomRight.Height = 8;
                // These positions come from the panel's bounds at construction time.
                // ShowLabelsAndPosition works them out again before any grip is shown.
                lblBottomRight.Left = pnlArea.Left + pnlArea.Width - 8;
                lblBottomRight.Top = pnlArea.Top + pnlArea.Height - 8;
                lblBottomRight.Visible = false;
                // Each grip gets its own three handlers, and all of them share bResizeProgress and
                // the start fields.
                lblBottomRight.MouseDown += new MouseEventHandler(lblBottomRight_MouseDown);
                lblBottomRight.MouseUp += new MouseEventHandler(lblBottomRight_MouseUp);
                lblBottomRight.MouseMove += new MouseEventHandler(lblBottomRight_MouseMove);

                lblTopRight.BackColor = Color.Red;
                lblTopRight.Cursor = Cursors.SizeNESW;
                lblTopRight.Width = 8;
                lblTopRight.Height = 8;
                lblTopRight.Left = pnlArea.Left + pnlArea.Width - 8;
                lblTopRight.Top = pnlArea.Top;
                lblTopRight.Visible = false;
                lblTopRight.MouseDown += new MouseEventHandler(lblTopRight_MouseDown);
                lblTopRight.MouseUp += new MouseEventHandler(lblTopRight_MouseUp);
                lblTopRight.MouseMove += new MouseEventHandler(lblTopRight_MouseMove);

                lblTopLeft.BackColor = Color.Red;
                lblTopLeft.Cursor = Cursors.SizeNWSE;
                lblTopLeft.Width = 8;
                lblTopLeft.Height = 8;
                lblTopLeft.Left = pnlArea.Left;
                lblTopLeft.Top = pnlArea.Top;
                lblTopLeft.Visible = false;
                lblTopLeft.MouseDown += new MouseEventHandler(lblTopLeft_MouseDown);
                lblTopLeft.MouseUp += new MouseEventHandler(lblTopLeft_MouseUp);
                lblTopLeft.MouseMove += new MouseEventHandler(lblTopLeft_MouseMove);

                lblBottomLeft.BackColor = Color.Red;
                lblBottomLeft.Cursor = Cursors.SizeNESW;
                lblBottomLeft.Width = 8;
                lblBottomLeft.Height = 8;
                lblBottomLeft.Left = pnlArea.Left;
                lblBottomLeft.Top = pnlArea.Top + pnlArea.Height - 8;
                lblBottomLeft.Visible = false;
                lblBottomLeft.MouseDown += new MouseEventHandler(lblBottomLeft_MouseDown);
                lblBottomLeft.MouseUp += new MouseEventHandler(lblBottomLeft_MouseUp);
                lblBottomLeft.MouseMove += new MouseEventHandler(lblBottomLeft_MouseMove);

                lblBottom.BackColor = Color.Red;
                lblBottom.Cursor = Cursors.SizeNS;
                lblBottom.Width = 8;
                lblBottom.Height = 8;
                lblBottom.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                lblBottom.Top = pnlArea.Top + pnlArea.Height - 8;
                lblBottom.Visible = false;
                lblBottom.MouseDown += new MouseEventHandler(lblBottom_MouseDown);
                lblBottom.MouseUp += new MouseEventHandler(lblBottom_MouseUp);
                lblBottom.MouseMove += new MouseEventHandler(lblBottom_MouseMove);

                lblRight.BackColor = Color.Red;
                lblRight.Cursor = Cursors.SizeWE;
                lblRight.Width = 8;
                lblRight.Height = 8;
                lblRight.Left = pnlArea.Left + pnlArea.Width - 8;
                lblRight.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                lblRight.Visible = false;
                lblRight.MouseDown += new MouseEventHandler(lblRight_MouseDown);
                lblRight.MouseUp += new MouseEventHandler(lblRight_MouseUp);
                lblRight.MouseMove += new MouseEventHandler(lblRight_MouseMove);

                lblTop.BackColor = Color.Red;
                lblTop.Cursor = Cursors.SizeNS;
                lblTop.Width = 8;
                lblTop.Height = 8;
                lblTop.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                lblTop.Top = pnlArea.Top;
                lblTop.Visible = false;
                lblTop.MouseDown += new MouseEventHandler(lblTop_MouseDown);
                lblTop.MouseUp += new MouseEventHandler(lblTop_MouseUp);
                lblTop.MouseMove += new MouseEventHandler(lblTop_MouseMove);

                lblLeft.BackColor = Color.Red;
                lblLeft.Cursor = Cursors.SizeWE;
                lblLeft.Width = 8;
                lblLeft.Height = 8;
                lblLeft.Left = pnlArea.Left;
                lblLeft.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                lblLeft.Visible = false;
                lblLeft.MouseDown += new MouseEventHandler(lblLeft_MouseDown);
                lblLeft.MouseUp += new MouseEventHandler(lblLeft_MouseUp);
                lblLeft.MouseMove += new MouseEventHandler(lblLeft_MouseMove);

                lblCenter.BackColor = Color.Red;
                lblCenter.Cursor = Cursors.SizeAll;
                lblCenter.Width = 8;
                lblCenter.Height = 8;
                lblCenter.Left = pnlArea.Left + (pnlArea.Width - 8) / 2;
                lblCenter.Top = pnlArea.Top + (pnlArea.Height - 8) / 2;
                lblCenter.Visible = false;
                lblCenter.MouseDown += new MouseEventHandler(lblCenter_MouseDown);
                lblCenter.MouseUp += new MouseEventHandler(lblCenter_MouseUp);
                lblCenter.MouseMove += new MouseEventHandler(lblCenter_MouseMove);

                // AutoSize stays off, so the label keeps the 1-pixel width set next instead of
                // sizing itself to its text.
                lblLeftBorder.AutoSize = false;
                lblLeftBorder.Width = 1;
                lblLeftBorder.BackColor = Color.Red;
                lblLeftBorder.Left = 0;
                lblLeftBorder.Top = 0;
                lblLeftBorder.Height = pnlArea.Height;
                // With Anchor None the layout does not stretch the lines along with the form; only
                // ResizeBorders places them.
                lblLeftBorder.Anchor = System.Windows.Forms.AnchorStyles.None;

                lblRightBorder.AutoSize = false;
                lblRightBorder.Width = 1;
                lblRightBorder.BackColor = Color.Red;
                lblRightBorder.Left = pnlArea.Width - 1;
                lblRightBorder.Top = 0;
                lblRightBorder.Height = pnlArea.Height;
                lblRightBorder.Anchor = System.Windows.Forms.AnchorStyles.None;

                lblTopBorder.AutoSize = false;
                lblTopBorder.Width = pnlArea.Width;
                lblTopBorder.BackColor = Color.Red;
                lblTopBorder.Left = 0;
                lblTopBorder.Top = 0;
                lblTopBorder.Height = 1;
                lblTopBorder.Anchor = System.Windows.Forms.AnchorStyles.None;

                lblBottomBorder.AutoSize = false;
                lblBottomBorder.Width = pnlArea.Width;
                lblBottomBorder.BackColor = Color.Red;
                lblBottomBorder.Left = 0;
                lblBottomBorder.Top = pnlArea.Height - 1;
                lblBottomBorder.Height = 1;
                lblBottomBorder.Anchor = System.Windows.Forms.AnchorStyles.None;

                // The borders stay hidden until ShowLabelsAndPosition shows them, first during
                // Load.
                lblLeftBorder.Visible = false;
                lblRightBorder.Visible = false;
                lblTopBorder.Visible = false;
                lblBottomBorder.Visible = false;
                this.Controls.Add(lblLeftBorder);
                this.Controls.Add(lblRightBorder);
                this.Controls.Add(lblTopBorder);
                this.Controls.Add(lblBottomBorder);
                // Order matters here. pActions (from InitializeComponent) and the four border
                // labels end up above the panel. Handles added after pnlArea start below it until
                // ShowLabelsAndPosition brings them to front.
                this.Controls.Add(pnlArea);
                this.Controls.Add(lblBottomRight);
                this.Controls.Add(lblTopRight);
                this.Controls.Add(lblTopLeft);
                this.Controls.Add(lblBottomLeft);
                this.Controls.Add(lblBottom);
                this.Controls.Add(lblRight);
                this.Controls.Add(lblTop);
                this.Controls.Add(lblLeft);
                this.Controls.Add(lblCenter);
                // FormClosing is wired here rather than in InitializeComponent.
                this.FormClosing += new FormClosingEventHandler(frmRectAreaSelection_FormClosing);

            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("frmRectAreaSelection", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Moves the area up just enough for a height of nHeight to fit above the bottom of the
        /// primary screen; the panel's height is not changed here. Example: a screen 1080 high, Top
        /// 600 and nHeight 600 leave -120, so Top becomes 480.
        /// </summary>
        public void ReCalculateTopPos(int nHeight)
        {
            try
            {
                int nRemaining = Program.GetPrimaryBoundsHeight() - (nHeight + pnlArea.Top);
                if (nRemaining < 0)
                {
                    pnlArea.Top = pnlArea.Top + nRemaining;
                    // The grips are laid out and the area reported only when the panel was
                    // actually moved.
                    ShowLabelsAndPosition();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ReCalculateTopPos", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// The same as ReCalculateTopPos, but for width and Left. Example: a screen 1920 wide, Left
        /// 1500 and nWidth 640 leave -220, so Left becomes 1280.
        /// </summary>
        public void ReCalculateLeftPos(int nWidth)
        {
            try
            {
                int nRemaining = Program.GetPrimaryBoundsWidth() - (nWidth + pnlArea.Left);
                if (nRemaining < 0)
                {
                    pnlArea.Left = pnlArea.Left + nRemaining;
                    ShowLabelsAndPosition();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ReCalculateLeftPos", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Sets only the size and keeps the current position, then lays the grips out and reports
        /// the area. Bounds are not checked here; ReCalculateTopPos and ReCalculateLeftPos shift
        /// the position for a given size.
        /// </summary>
        public void ChangeResolution(int nWidth, int nHeight)
        {
            try
            {
                pnlArea.Width = nWidth;
                pnlArea.Height = nHeight;
                ShowLabelsAndPosition();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ChangeResolution", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Sets size and position together, so ShowLabelsAndPosition lays out and reports them as
        /// one area.
        /// </summary>
        public void ChangeResolution(int nWidth, int nHeight, int nTempLeft, int nTempTop)
        {
            try
            {
                pnlArea.Width = nWidth;
                pnlArea.Height = nHeight;
                pnlArea.Left = nTempLeft;
                pnlArea.Top = nTempTop;
                ShowLabelsAndPosition();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ChangeResolution", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Sets the area from Program's settings. In full screen it covers the primary bounds, or
        /// the working area when bWithoutTaskBar is set; otherwise it takes the selected width,
        /// height and offsets.
        /// </summary>
        public void ChangeResolution()
        {
            try
            {
                if (Program.bFullScreen == true)
                {
                    if (Program.bWithoutTaskBar == false)
                    {
                        pnlArea.Left = 0;
                        pnlArea.Top = 0;
                        pnlArea.Width = Program.GetPrimaryBoundsWidth();
                        pnlArea.Height = Program.GetPrimaryBoundsHeight();
                    }
                    else
                    {
                        // WorkingArea is the screen minus the taskbar and docked bars, so its X
                        // and Y are not 0 when, for example, the taskbar sits on the left or top.
                        pnlArea.Left = Screen.PrimaryScreen.WorkingArea.X;
                        pnlArea.Top = Screen.PrimaryScreen.WorkingArea.Y;
                        pnlArea.Width = Program.GetPrimaryWorkingAreaWidth();
                        pnlArea.Height = Program.GetPrimaryWorkingAreaHeight();
                    }
                }
                else
                {
                    // For a custom area, ShowLabelsAndPosition below reports these same values
                    // back to the main form.
                    pnlArea.Width = Program.nSelectedResWidth;
                    pnlArea.Height = Program.nSelectedResHeight;
                    pnlArea.Left = Program.nOffSetX;
                    pnlArea.Top = Program.nOffsetY;
                }
                // In full screen the report inside ShowLabelsAndPosition is skipped, so only the
                // layout is redone.
                ShowLabelsAndPosition();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ChangeResolution", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Runs when the form is first shown. It sets the see-through colours, gives the area its
        /// starting 800x600 at the top-left and sets up the buttons, and only then marks the form
        /// as loaded.
        /// </summary>
        private void frmRectAreaSelection_Load(object sender, EventArgs e)           
        {
            try
            {
                // oBitmapForWindow is read only here, so assigning it after Load does not change
                // the background.
                this.BackgroundImage = oBitmapForWindow;
                // Gray is the transparency key, as in frmActions, so the area panel is see-through.
                // As the recording area (frmMain's oAreaSelection) the whole form is, and the Save
                // and Cancel panel, which only the screenshot picker uses, is hidden.
                this.TransparencyKey = Color.Gray;
                if (Program.oMainForm.oAreaSelection == this)
                {
                    this.BackColor = Color.Gray;
                    pActions.Visible = false;
                }
                // The panel was hidden in the constructor; it becomes visible now that the form is
                // showing.
                pnlArea.Visible = true;
                pnlArea.Width = 800;
                pnlArea.Height = 600;
                pnlArea.Left = 0;
                pnlArea.Top = 0;

                // Each button gets one ImageSettings with a normal and a hover icon, drawn at
                // (9,6) inside the button, beside text that starts at the designer's TextLeft of
                // 29.
                ImageSettings oIs = new ImageSettings();
                oIs.ImageNormal = Properties.Resources.Save_n;
                oIs.ImageTop = 6;
                oIs.ImageLeft = 9;
                oIs.ImageHover = Properties.Resources.Save_h;
                this.btnSave.AdvancedImageSettings.Add(oIs);

                oIs = new ImageSettings();
                oIs.ImageNormal = Properties.Resources.Cancel_n;
                oIs.ImageTop = 6;
                oIs.ImageLeft = 9;
                oIs.ImageHover = Properties.Resources.Cancel_h;
                this.btnCancel.AdvancedImageSettings.Add(oIs);

                // The button texts come from the resources, so they follow the language of the
                // interface.
                btnSave.Text = Properties.Resources.Main_Save;
                btnCancel.Text = Properties.Resources.Main_Cancel;

                // For "de" and "pl" the Save icon moves to x 3 and its text to 23, six pixels left
                // of the designer's 29, which leaves the translated text more of the 84-pixel
                // button.
                if (Program.sLanguageCode == "de")
                {
                    this.btnSave.AdvancedImageSettings[0].ImageLeft = 3;
                    this.btnSave.UseTextLeft = true;
                    this.btnSave.TextLeft = 23;
                }
                else if (Program.sLanguageCode == "pl")
                {
                    this.btnSave.AdvancedImageSettings[0].ImageLeft = 3;
                    this.btnSave.UseTextLeft = true;
                    this.btnSave.TextLeft = 23;
                }
                // Lays out the grips and pActions for the 800x600 starting area; bLoaded is still
                // false at this point.
                ShowLabelsAndPosition();
                bLoaded = true;
                this.Cursor = Cursors.Arrow;
                bShowRect = true;
                // The title is shown in capitals, whatever the case of
                // Program.sApplicationNameWithoutIxdalia.
                lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
                // Called last, after the layout above is done, with the form's window handle.
                Program.ShowWindowsTopMost(this.Handle);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("frmRectAreaSelection_Load", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Stores the result before Close, so it is already set when the form closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bTakeScreenshot = true;
                // The rectangle is in the form's client coordinates. Its origin is the form's
                // top-left, which the constructor set from the scaled primary screen bounds.
                oRectScreen = new Rectangle(pnlArea.Location, pnlArea.Size);
                this.Close();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnSave_Click", ex.Message, "frmRectAreaSelection");
            }
        }

        /// <summary>
        /// Cancel leaves no area: the flag goes false and the rectangle empty before the form
        /// closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                bTakeScreenshot = false;
                // Rectangle.Empty marks that no area was chosen.
                oRectScreen = Rectangle.Empty;
                this.Close();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnCancel_Click", ex.Message, "frmRectAreaSelection");
            }
        }
    }
}
