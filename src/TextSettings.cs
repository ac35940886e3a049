/*
 * Holds one text string together with a font and a color for each of four states named normal,
 * hover, down and disabled, plus a left and top position. Every value is exposed through a plain
 * get/set property that stores and returns the field with no checks or side effects.
 */
using System;
using System.Drawing;

namespace ScreenRecorder
{
    public class TextSettings
    {
        #region "Declaration"

        /// <summary>
        /// Starts as string.Empty, so Text reads non-null until a caller assigns null.
        /// </summary>
        private string m_Text = string.Empty;

        /// <summary>
        /// The four font fields start null, and getters return null until a caller sets them.
        /// </summary>
        private Font m_TextNormalFont;

        private Font m_TextHoverFont;

        private Font m_TextDownFont;

        private Font m_TextDisabledFont;
        
        /// <summary>
        /// The four colors start as Color.Empty, whose IsEmpty property lets callers tell an unset
        /// color from a chosen one.
        /// </summary>
        private Color m_TextNormalColor = Color.Empty;

        private Color m_TextHoverColor = Color.Empty;

        private Color m_TextDownColor = Color.Empty;

        private Color m_TextDisabledColor = Color.Empty;        
        
        /// <summary>
        /// Both coordinates default to zero until set.
        /// </summary>
        private Single m_TextLeft;

        private Single m_TextTop;

        #endregion

        #region "Properties"

        public string Text
        {
            get { return m_Text; }
            // Null is stored as given.
            set { m_Text = value; }
        }       

        public Font TextNormalFont
        {
            get { return m_TextNormalFont; }
            set { m_TextNormalFont = value; }
        }

        public Font TextHoverFont
        {
            get { return m_TextHoverFont; }
            set { m_TextHoverFont = value; }
        }

        public Font TextDownFont
        {
            get { return m_TextDownFont; }
            set { m_TextDownFont = value; }
        }

        public Font TextDisabledFont
        {
            get { return m_TextDisabledFont; }
            set { m_TextDisabledFont = value; }
        }

        public Color TextNormalColor
        {
            get { return m_TextNormalColor; }
            set { m_TextNormalColor = value; }
        }

        public Color TextHoverColor
        {
            get { return m_TextHoverColor; }
            set { m_TextHoverColor = value; }
        }

        public Color TextDownColor
        {
            get { return m_TextDownColor; }
            set { m_TextDownColor = value; }
        }

        public Color TextDisabledColor
        {
            get { return m_TextDisabledColor; }
            set { m_TextDisabledColor = value; }
        }

        public Single TextLeft
        {
            get { return m_TextLeft; }
            set { m_TextLeft = value; }
        }

        public Single TextTop
        {
            get { return m_TextTop; }
            set { m_TextTop = value; }
        }

        #endregion
    }
}
