/*
 * Holds the width and color of each of the four sides of a border, with plain get/set properties
 * and no checks on values. The attached type converter controls how the component model converts
 * the object, for example when it is shown in a property grid. A new instance starts with all
 * widths at 0 and all colors empty.
 */
using System.ComponentModel;
using System.Drawing;

namespace ScreenRecorder
{
    /// <summary>
    /// The component model asks BorderSettingsTypeConverter for conversions of this type instead of
    /// the default converter.
    /// </summary>
    [TypeConverter(typeof(BorderSettingsTypeConverter))]
    public class BorderSettings
    {
        /// <summary>
        /// Widths default to 0 and are stored exactly as given, so negative or very large values
        /// are kept as they are.
        /// </summary>
        private int m_LeftBorderWidth;
        private int m_TopBorderWidth;
        private int m_RightBorderWidth;
        private int m_BottomBorderWidth;

        /// <summary>
        /// Color.Empty means no color was chosen; its IsEmpty is true, which is not the same as a
        /// real transparent or black color.
        /// </summary>
        private Color m_LeftBorderColor=Color.Empty;
        private Color m_TopBorderColor = Color.Empty;
        private Color m_RightBorderColor = Color.Empty;
        private Color m_BottomBorderColor = Color.Empty;

        public int LeftBorderWidth
        {
            get
            {
                return m_LeftBorderWidth;
            }
            set
            {
                m_LeftBorderWidth = value;
            }
        }

        public int TopBorderWidth
        {
            get
            {
                return m_TopBorderWidth;
            }
            set
            {
                m_TopBorderWidth = value;
            }
        }

        public int RightBorderWidth
        {
            get
            {
                return m_RightBorderWidth;
            }
            // Each side's width and color can be set on its own; none of the setters affects
            // another side.
            set
            {
                m_RightBorderWidth = value;
            }
        }

        public int BottomBorderWidth
        {
            get
            {
                return m_BottomBorderWidth;
            }
            set
            {
                m_BottomBorderWidth = value;
            }
        }

        public Color LeftBorderColor
        {
            get
            {
                return m_LeftBorderColor;
            }
            set
            {
                m_LeftBorderColor = value;
            }
        }

        public Color TopBorderColor
        {
            get
            {
                return m_TopBorderColor;
            }
            set
            {
                m_TopBorderColor = value;
            }
        }

        public Color RightBorderColor
        {
            get
            {
                return m_RightBorderColor;
            }
            set
            {
                m_RightBorderColor = value;
            }
        }
        public Color BottomBorderColor
        {
            get
            {
                return m_BottomBorderColor;
            }
            // The last of the four color setters stores the value unchanged, like the others.
            set
            {
                m_BottomBorderColor = value;
            }
        }

    }
}
