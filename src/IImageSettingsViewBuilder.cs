using System.ComponentModel;

namespace ScreenRecorder
{
    /// <summary>
    /// Supplies the columns an ImageSettingsCollection shows when it is bound.
    /// </summary>
    public interface IImageSettingsViewBuilder
    {
        PropertyDescriptorCollection GetView();
    }
}
