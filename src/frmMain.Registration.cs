using System;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        public void SetRegistrationState() { }
        private void tmrRegister_Tick(object sender, EventArgs e) { }
        private void tabRegisterNow_Click(object sender, EventArgs e) { }
        private void mnuRegister_Click(object sender, EventArgs e) { }
        private void mnuCheckForUpdate_Click(object sender, EventArgs e) { }
        private void tmrUpdate_Tick(object sender, EventArgs e) { }
        private void tmrMessage_Tick(object sender, EventArgs e) { }
        private void tabRecommended_Click(object sender, EventArgs e) { }
        private void mnuWebsite_Click(object sender, EventArgs e) { }
        private void mnuHelp_Click(object sender, EventArgs e) { }
        private void mnuAbout_Click(object sender, EventArgs e) { }
    }
}
