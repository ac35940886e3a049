/*
 * Builds small throwaway forms to check two behaviours: checking one TabButton3State unchecks its
 * siblings in the same parent, and Button3State paints the image that matches its mouse and
 * enabled state. Each state image is a single solid colour, so rendering the button and sampling
 * its centre pixel shows which image was drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    /// <summary>
    /// The program's own owner-drawn buttons.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Returns a 20x20 bitmap of one colour, the same size as the test button, so any drawn
        /// image covers the centre. The caller keeps the bitmap.
        /// </summary>
        private static Bitmap Filled(Color oColor)
        {
            Bitmap oImage = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(oImage))
            {
                g.Clear(oColor);
            }
            return oImage;
        }

        /// <summary>
        /// Renders the control at its own size through DrawToBitmap and reads the centre pixel,
        /// which is (10, 10) for the 20x20 button.
        /// </summary>
        private static Color Middle(Control oControl)
        {
            using (Bitmap oShot = new Bitmap(oControl.Width, oControl.Height))
            {
                oControl.DrawToBitmap(oShot, new Rectangle(0, 0, oControl.Width, oControl.Height));
                return oShot.GetPixel(oControl.Width / 2, oControl.Height / 2);
            }
        }

        [Fact]
        public void CheckingATabUnchecksTheOtherTabsOfItsParent()
        {
            Ui.Run(() =>
            {
                using (Form oForm = new Form())
                {
                    TabButton3State oFirst = new TabButton3State { Checked = true };
                    // The tab is moved down so the two tabs don't overlap on the form.
                    TabButton3State oSecond = new TabButton3State { Top = 30 };
                    oForm.Controls.Add(oFirst);
                    oForm.Controls.Add(oSecond);
                    oForm.Show();

                    // Clicking the second tab checks it and unchecks the first, because both share
                    // the same parent form.
                    oSecond.PerformClick();
                    Assert.True(oSecond.Checked);
                    Assert.False(oFirst.Checked);
                }
            });
        }

        [Fact]
        public void ButtonPaintsTheImageOfItsMouseState()
        {
            Ui.Run(() =>
            {
                using (Form oForm = new Form())
                {
                    Button3State oButton = new Button3State { Size = new Size(20, 20), NormalImage = Filled(Color.Red), HoverImage = Filled(Color.Lime), DownImage = Filled(Color.Blue), DisabledImage = Filled(Color.Gray) };
                    oForm.Controls.Add(oButton);
                    oForm.Show();
                    // Colors are compared as ARGB values, because Color equality also compares
                    // names, and Color.Red would never equal a pixel that GetPixel reads back.
                    Assert.Equal(Color.Red.ToArgb(), Middle(oButton).ToArgb());

                    // The protected mouse handlers are called directly, so no real pointer is
                    // needed.
                    Ui.Call(oButton, "OnMouseEnter", EventArgs.Empty);
                    Assert.Equal(Color.Lime.ToArgb(), Middle(oButton).ToArgb());
                    Ui.Call(oButton, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.Equal(Color.Blue.ToArgb(), Middle(oButton).ToArgb());
                    // After the button is released, the pointer still counts as over the button,
                    // so the hover image returns rather than the normal one.
                    Ui.Call(oButton, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.Equal(Color.Lime.ToArgb(), Middle(oButton).ToArgb());
                    Ui.Call(oButton, "OnMouseLeave", EventArgs.Empty);
                    Assert.Equal(Color.Red.ToArgb(), Middle(oButton).ToArgb());
                    // Once the button is disabled, it paints the disabled image regardless of its
                    // last mouse state.
                    oButton.Enabled = false;
                    Assert.Equal(Color.Gray.ToArgb(), Middle(oButton).ToArgb());
                }
            });
        }
    }
}
