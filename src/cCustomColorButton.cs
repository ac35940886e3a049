/*
 * Draws a flat button whose fill follows its state, ranked disabled, then pressed, then hovered,
 * then normal; a state colour left unset shows BackColor instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// Flat button filled with the colour of its state, framed with BorderColor and showing its
    /// Text centred in ForeColor.
    /// </summary>
    public class cCustomColorButton : Button
    {
        private bool bHover;
        private bool bDown;

        public Color BorderColor { get; set; }
        public Color NormalColor { get; set; }
        public Color HoverColor { get; set; }
        public Color DownColor { get; set; }
        public Color DisabledColor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            bHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            bHover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only a left press shows as pressed; any other press clears the pressed look.
            bDown = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any release clears the pressed look, even one off the button; the hover look stays
            // until the pointer leaves.
            bDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color oFill = !Enabled ? DisabledColor : bDown ? DownColor : bHover ? HoverColor : NormalColor;
            e.Graphics.Clear(oFill.IsEmpty ? BackColor : oFill);
            using (Pen oPen = new Pen(BorderColor))
            {
                // One pixel is taken off each size because a pen rectangle reaches one pixel
                // further right and down; a 128x32 button gets an outline from (0, 0) to (127,
                // 31).
                e.Graphics.DrawRectangle(oPen, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
