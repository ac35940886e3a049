/*
 * Paints a radio button as a tab with the same PaintFace routine that Button3State uses, but with
 * no image layers. OnPaint ranks the sources of state: a disabled tab looks disabled, a checked
 * tab looks pressed, and only otherwise does the pointer's Normal or Hover state count. Mouse
 * enter and leave and every change of Checked invalidate the tab, so its look follows both the
 * pointer and the selection. After the face is painted, the close button's image for its current
 * state is drawn on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// Owner-drawn tab. It is a RadioButton, so checking one tab unchecks the other tabs in the
    /// same parent. A checked tab is drawn with its down image, colours and font; an unchecked
    /// one follows the mouse like a Button3State. CloseButton is drawn on it when shown.
    /// </summary>
    public class TabButton3State : RadioButton
    {
        #region Declaration

        /// <summary>
        /// A small button drawn inside the tab at Bounds, with the image of its ButtonState.
        /// </summary>
        public class InnerButton
        {
            /// <summary>
            /// In the tab's client coordinates, because the image is drawn with the tab's own
            /// Graphics; the image is stretched to fill this rectangle.
            /// </summary>
            public Rectangle Bounds { get; set; }
            /// <summary>
            /// Only read when the tab paints. Nothing in the tab changes it, so code that handles
            /// the close button must set it and invalidate the tab.
            /// </summary>
            public eButtonState ButtonState { get; set; }
            public bool ShowButton { get; set; }
            public string ToolTipText { get; set; }
            public Image NormalImage { get; set; }
            public Image HoverImage { get; set; }
            public Image DownImage { get; set; }
        }

        /// <summary>
        /// Only OnMouseEnter and OnMouseLeave set this, so it holds Normal or Hover; the pressed
        /// look comes from Checked.
        /// </summary>
        private eButtonState m_State = eButtonState.Normal;

        public int ControlId { get; set; }
        public bool LoadingComplete { get; set; }
        public InnerButton CloseButton { get; set; }

        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }
        public Image DisabledImage { get; set; }
        public Image LeftNormalImage { get; set; }
        public Image LeftHoverImage { get; set; }
        public Image LeftDownImage { get; set; }
        public Image LeftDisabledImage { get; set; }
        public Image RightNormalImage { get; set; }
        public Image RightHoverImage { get; set; }
        public Image RightDownImage { get; set; }
        public Image RightDisabledImage { get; set; }

        public Color HoverBackColor { get; set; }
        public Color DownBackColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color HoverForecolor { get; set; }
        public Color DownForecolor { get; set; }
        public Color DisabledForecolor { get; set; }
        public Font HoverFont { get; set; }
        public Font DownFont { get; set; }
        public Font DisabledFont { get; set; }

        public BorderSettings NormalBorderSettings { get; set; }
        public BorderSettings HoverBorderSettings { get; set; }
        public BorderSettings DownBorderSettings { get; set; }
        public BorderSettings DisabledBorderSettings { get; set; }

        public float TextLeft { get; set; }
        public float TextTop { get; set; }
        public float TextWidth { get; set; }
        public float TextHeight { get; set; }
        public bool UseTextLeft { get; set; }
        public bool UseTextTop { get; set; }
        public bool UseTextWidth { get; set; }
        public bool UseTextHeight { get; set; }

        public bool ThreePartImage { get; set; }
        public bool ResizableButton { get; set; }
        public bool UseColorTransition { get; set; }
        public bool WrapText { get; set; }

        #endregion

        public TabButton3State()
        {
            // Uses the same styles as Button3State, so OnPaint draws the whole tab, including the
            // area the radio circle would use, without flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Mouse state

        protected override void OnMouseEnter(EventArgs e)
        {
            m_State = eButtonState.Hover;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_State = eButtonState.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Checking one tab unchecks its siblings, and each of those gets this call too, so
            // both the old and the new tab repaint.
            Invalidate();
            base.OnCheckedChanged(e);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // For example, an enabled, checked tab under the pointer paints as Down, and the
                // same tab when disabled paints as Disabled.
                eButtonState eState = !Enabled ? eButtonState.Disabled : Checked ? eButtonState.Down : m_State;
                Image oImage = NormalImage;
                Color oBack = Color.Empty;
                Color oFore = Color.Empty;
                Font oFont = null;
                BorderSettings oBorder = NormalBorderSettings;
                if (eState == eButtonState.Hover)
                {
                    oImage = HoverImage ?? NormalImage; oBack = HoverBackColor; oFore = HoverForecolor; oFont = HoverFont; oBorder = HoverBorderSettings;
                }
                else if (eState == eButtonState.Down)
                {
                    oImage = DownImage ?? NormalImage; oBack = DownBackColor; oFore = DownForecolor; oFont = DownFont; oBorder = DownBorderSettings;
                }
                else if (eState == eButtonState.Disabled)
                {
                    oImage = DisabledImage ?? NormalImage; oBack = DisabledBackColor; oFore = DisabledForecolor; oFont = DisabledFont; oBorder = DisabledBorderSettings;
                }
                RectangleF oTextRect = new RectangleF(UseTextLeft ? TextLeft : 0, UseTextTop ? TextTop : 0, UseTextWidth ? TextWidth : Width, UseTextHeight ? TextHeight : Height);
                // Passing null for the layers skips that step of PaintFace.
                Button3State.PaintFace(e.Graphics, this, eState, oImage, oBack, oFore, oFont, oBorder, null, oTextRect, UseTextLeft, WrapText);

                if (CloseButton != null && CloseButton.ShowButton)
                {
                    // Down and Hover pick their own images, and any other state, Disabled
                    // included, uses NormalImage. If the chosen image is unset, no close button is
                    // drawn; there is no fallback.
                    Image oCloseImage = CloseButton.ButtonState == eButtonState.Down ? CloseButton.DownImage
                        : CloseButton.ButtonState == eButtonState.Hover ? CloseButton.HoverImage : CloseButton.NormalImage;
                    if (oCloseImage != null)
                    {
                        // Drawn after PaintFace, so it sits over the tab's image, text and border.
                        e.Graphics.DrawImage(oCloseImage, CloseButton.Bounds);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not thrown again, so a failed paint leaves the tab drawn
                // as far as it got.
                Program.oErrorLog.Write("OnPaint", ex.Message, "TabButton3State");
            }
        }
    }
}
