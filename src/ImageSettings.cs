using System.Drawing;

namespace ScreenRecorder
{
    /// <summary>
    /// One image layer of a Button3State, drawn at ImageLeft, ImageTop over the button's state
    /// image. ImageHover and ImageDisabled replace ImageNormal in those states when set.
    /// </summary>
    public class ImageSettings
    {
        public Image ImageNormal { get; set; }
        public Image ImageHover { get; set; }
        public Image ImageDisabled { get; set; }
        public int ImageLeft { get; set; }
        public int ImageTop { get; set; }
    }
}
