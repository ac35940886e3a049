using System;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmRectAreaSelection : Form
    {
        public void ShowHideWebcam() { }
        public void ClearMemory() { }
    }
}
