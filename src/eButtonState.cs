/*
 * Button states as single bits, so Hover | Down gives 6.
 */
using System;

namespace ScreenRecorder
{
    [Flags]
    public enum eButtonState
    {
        Normal = 1,
        Hover = 2,
        Down = 4,
        Disabled = 8
    }
}
