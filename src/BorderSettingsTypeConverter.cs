using System.ComponentModel;

namespace ScreenRecorder
{
    /// <summary>
    /// Shows a BorderSettings value as one expandable entry with its four sides beneath.
    /// </summary>
    public class BorderSettingsTypeConverter : ExpandableObjectConverter
    {
    }
}
