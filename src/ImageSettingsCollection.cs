/*
 * Lists ImageSettings items for data binding. Through ITypedList, the bound columns come from the
 * view builder passed in, not from the public properties of ImageSettings.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace ScreenRecorder {
    public class ImageSettingsCollection : List<ImageSettings>, ITypedList {
        protected IImageSettingsViewBuilder _viewBuilder;
        protected PropertyDescriptorCollection _props;

        public ImageSettingsCollection(IImageSettingsViewBuilder viewBuilder) {
            _viewBuilder = viewBuilder;
        }

        #region ITypedList Members

        /// <summary>
        /// The view builder is asked only on the first call, and its result is cached;
        /// listAccessors is ignored.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) {
            if (_props == null) {
                _props = _viewBuilder.GetView();
            }
            return _props;
        }

        /// <summary>
        /// An empty list name is always returned.
        /// </summary>
        public string GetListName(PropertyDescriptor[] listAccessors) {
            return "";
        }

        #endregion
    }
}
