/*
 * Paints the whole button itself from the appearance properties of its current state. The mouse
 * handlers move m_State between Normal, Hover and Down and invalidate the button. OnPaint then
 * counts a disabled button as Disabled whatever m_State holds. It picks that state's image,
 * colours, font and border, builds the text box, and hands everything to the static PaintFace,
 * which TabButton3State also calls. Errors raised while drawing are written to Program.oErrorLog
 * and not thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// Owner-drawn button with an image, colours, font and border for each of its states
    /// (normal, hover, down, disabled). The state image is drawn first, then each
    /// AdvancedImageSettings layer in the order added, then the text.
    /// </summary>
    public class Button3State : Button, IImageSettingsViewBuilder
    {
        #region Declaration

        /// <summary>
        /// Only the mouse handlers set this, so it never holds Disabled; the disabled look is
        /// worked out from Enabled each time the button paints.
        /// </summary>
        private eButtonState m_State = eButtonState.Normal;
        /// <summary>
        /// Created once in the constructor and exposed only through a getter, so the designer fills
        /// this same collection instead of replacing it.
        /// </summary>
        private ImageSettingsCollection m_AdvancedImageSettings;

        public int ControlId { get; set; }

        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }
        public Image DisabledImage { get; set; }

        /// <summary>
        /// The three-part images (left end, stretched middle, right end) are kept for
        /// ThreePartImage; the designers leave them empty.
        /// </summary>
        public Image LeftNormalImage { get; set; }
        public Image LeftHoverImage { get; set; }
        public Image LeftDownImage { get; set; }
        public Image LeftDisabledImage { get; set; }
        public Image RightNormalImage { get; set; }
        public Image RightHoverImage { get; set; }
        public Image RightDownImage { get; set; }
        public Image RightDisabledImage { get; set; }

        /// <summary>
        /// Color.Empty and a null font mean the normal BackColor, ForeColor and Font.
        /// </summary>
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

        /// <summary>
        /// The text box starts at TextLeft, TextTop with TextWidth, TextHeight where the matching
        /// UseText flag is set; otherwise it is the whole button.
        /// </summary>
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
        public bool UseDefaultAppearance { get; set; }
        public bool WrapText { get; set; }

        /// <summary>
        /// Never null; layers are drawn in the order they were added.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageSettingsCollection AdvancedImageSettings
        {
            get { return m_AdvancedImageSettings; }
        }

        #endregion

        public Button3State()
        {
            m_AdvancedImageSettings = new ImageSettingsCollection(this);
            // UserPaint gives all drawing to OnPaint, AllPaintingInWmPaint skips the separate
            // background erase, and OptimizedDoubleBuffer draws off screen first, so the repaint
            // on every mouse change does not flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Describes the properties of ImageSettings, not those of the button, so a bound
        /// collection shows the fields of one layer.
        /// </summary>
        public PropertyDescriptorCollection GetView()
        {
            return TypeDescriptor.GetProperties(typeof(ImageSettings));
        }

        #region Mouse state

        protected override void OnMouseEnter(EventArgs e)
        {
            SetState(eButtonState.Hover);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            SetState(eButtonState.Normal);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button presses the face; a right or middle press leaves the current
            // look as it is.
            if (e.Button == MouseButtons.Left)
            {
                SetState(eButtonState.Down);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // e.Location is in client coordinates: for a 100x30 button, a release at (50, 10)
            // gives Hover, and a release at (120, 10) after dragging off gives Normal.
            SetState(ClientRectangle.Contains(e.Location) ? eButtonState.Hover : eButtonState.Normal);
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Nothing is stored here; Invalidate makes OnPaint read Enabled again and switch to or
            // from the disabled look.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        private void SetState(eButtonState eState)
        {
            m_State = eState;
            Invalidate();
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // Enabled wins over the mouse, so a disabled button keeps its disabled look even
                // under the pointer.
                eButtonState eState = Enabled ? m_State : eButtonState.Disabled;
                Image oImage = NormalImage;
                Color oBack = Color.Empty;
                Color oFore = Color.Empty;
                Font oFont = null;
                BorderSettings oBorder = NormalBorderSettings;
                // Only the image falls back to NormalImage when a state has none. The state's
                // border is used as it is, so a null HoverBorderSettings means no border while
                // hovered, not the normal border.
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
                // Each side of the text box takes its own value only when its flag is set. For a
                // 120x40 button with only UseTextLeft set and TextLeft 20, the box is (20, 0, 120,
                // 40). UseTextLeft also left-aligns the text in PaintFace.
                RectangleF oTextRect = new RectangleF(UseTextLeft ? TextLeft : 0, UseTextTop ? TextTop : 0, UseTextWidth ? TextWidth : Width, UseTextHeight ? TextHeight : Height);
                PaintFace(e.Graphics, this, eState, oImage, oBack, oFore, oFont, oBorder, m_AdvancedImageSettings, oTextRect, UseTextLeft, WrapText);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("OnPaint", ex.Message, "Button3State");
            }
        }

        /// <summary>
        /// Paints one state of a three-state button: background, state image stretched over the
        /// button, image layers at their own position and size, text, then the border. Empty
        /// colours and a null font fall back to the button's own.
        /// </summary>
        internal static void PaintFace(Graphics g, ButtonBase oButton, eButtonState eState, Image oImage, Color oBack, Color oFore, Font oFont,
            BorderSettings oBorder, IList<ImageSettings> lstLayers, RectangleF oTextRect, bool bTextFromLeft, bool bWrapText)
        {
            // The parent's colour shows wherever the fill below is not opaque, for example with a
            // semi-transparent BackColor; a button with no parent uses the system control colour.
            g.Clear(oButton.Parent != null ? oButton.Parent.BackColor : SystemColors.Control);
            using (SolidBrush oBrush = new SolidBrush(oBack.IsEmpty ? oButton.BackColor : oBack))
            {
                g.FillRectangle(oBrush, oButton.ClientRectangle);
            }
            if (oImage != null)
            {
                g.DrawImage(oImage, oButton.ClientRectangle);
            }
            if (lstLayers != null)
            {
                // Layers are not scaled: each one keeps its own pixel size at ImageLeft, ImageTop,
                // so a layer larger than the button is clipped.
                foreach (ImageSettings oLayer in lstLayers)
                {
                    Image oLayerImage = oLayer.ImageNormal;
                    // Disabled uses ImageDisabled, and both Hover and Down use ImageHover. A state
                    // without its own image uses ImageNormal, and a layer with no image set is
                    // skipped.
                    if (eState == eButtonState.Disabled && oLayer.ImageDisabled != null)
                    {
                        oLayerImage = oLayer.ImageDisabled;
                    }
                    else if ((eState == eButtonState.Hover || eState == eButtonState.Down) && oLayer.ImageHover != null)
                    {
                        oLayerImage = oLayer.ImageHover;
                    }
                    if (oLayerImage != null)
                    {
                        g.DrawImage(oLayerImage, oLayer.ImageLeft, oLayer.ImageTop, oLayerImage.Width, oLayerImage.Height);
                    }
                }
            }
            if (!string.IsNullOrEmpty(oButton.Text))
            {
                using (StringFormat oFormat = new StringFormat())
                using (SolidBrush oBrush = new SolidBrush(oFore.IsEmpty ? oButton.ForeColor : oFore))
                {
                    // Near puts the text at the left of the text box when a TextLeft is given;
                    // otherwise the text is centred. It is always centred vertically.
                    oFormat.Alignment = bTextFromLeft ? StringAlignment.Near : StringAlignment.Center;
                    oFormat.LineAlignment = StringAlignment.Center;
                    if (!bWrapText)
                    {
                        oFormat.FormatFlags = StringFormatFlags.NoWrap;
                    }
                    g.DrawString(oButton.Text, oFont ?? oButton.Font, oBrush, oTextRect, oFormat);
                }
            }
            if (oBorder != null)
            {
                // The border is drawn last, so it covers the image and the text. Each side is a
                // strip filled along its edge. With Width 100 and RightBorderWidth 2, the right
                // strip starts at x 98 and is 2 wide.
                FillBorder(g, oBorder.LeftBorderColor, 0, 0, oBorder.LeftBorderWidth, oButton.Height);
                FillBorder(g, oBorder.TopBorderColor, 0, 0, oButton.Width, oBorder.TopBorderWidth);
                FillBorder(g, oBorder.RightBorderColor, oButton.Width - oBorder.RightBorderWidth, 0, oBorder.RightBorderWidth, oButton.Height);
                FillBorder(g, oBorder.BottomBorderColor, 0, oButton.Height - oBorder.BottomBorderWidth, oButton.Width, oBorder.BottomBorderWidth);
            }
        }

        private static void FillBorder(Graphics g, Color oColor, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // An empty colour, or a width of zero or less, turns a side off, so a BorderSettings
            // with only some sides set draws just those sides.
            if (!oColor.IsEmpty && nWidth > 0 && nHeight > 0)
            {
                using (SolidBrush oBrush = new SolidBrush(oColor))
                {
                    g.FillRectangle(oBrush, nLeft, nTop, nWidth, nHeight);
                }
            }
        }
    }
}
