using System;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        private void tabRecordVideo_Click(object sender, EventArgs e) { }
        private void tabRecordAudio_Click(object sender, EventArgs e) { }
        private void tabSettings_Click(object sender, EventArgs e) { }
        private void lblFullscreen_Click(object sender, EventArgs e) { }
        private void lblCustom_Click(object sender, EventArgs e) { }
        private void btnFullScrOption_Click(object sender, EventArgs e) { }
        private void mnuFullscreenWithTaskBar_Click(object sender, EventArgs e) { }
        private void mnuFullscreenWithoutTaskBar_Click(object sender, EventArgs e) { }
        private void btnSave_Click(object sender, EventArgs e) { }
        private bool ValidateAndSaveSettings() { return true; }
        private void lnkReset_Click(object sender, EventArgs e) { }
        private void txtStartStop_KeyUp(object sender, KeyEventArgs e) { }
        private void tmrinitprocess_Tick(object sender, EventArgs e) { }
        private void btnFlag_Click(object sender, EventArgs e) { }
        private void mnuLanguageItem_Click(object sender, EventArgs e) { }
        private void btnWebcamIcon_Click(object sender, EventArgs e) { }
        private void btnWebcamBtn_Click(object sender, EventArgs e) { }
        private void btnWebcamOptions_Click(object sender, EventArgs e) { }
        private void CheckAndPopulateDshowDevices() { }
        private void btnMinimize_Click(object sender, EventArgs e) { }
        private void frmMain_Resize(object sender, EventArgs e) { }
        private void tmrHide_Tick(object sender, EventArgs e) { }
        private void btnSettingsIcon_Click(object sender, EventArgs e) { }
        private void mnuSettings_Click(object sender, EventArgs e) { }
    }
}
