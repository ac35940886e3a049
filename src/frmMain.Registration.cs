using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region Registration

        /// <summary>
        /// Shows in the header and the options menu whether the copy is registered, unregistered
        /// or expired. Only a registered copy that has not expired hides the ways to register and
        /// purchase.
        /// </summary>
        public void SetRegistrationState()
        {
            try
            {
                bool bFullVersion = Program.bRegistered && !Program.bExpired;
                if (bFullVersion)
                {
                    lblRegStatus.Text = string.IsNullOrEmpty(Program.sUserEmail) ? "Registered" : "Registered to " + Program.sUserEmail;
                }
                else if (Program.bExpired)
                {
                    lblRegStatus.Text = "Expired";
                }
                else
                {
                    lblRegStatus.Text = "Unregistered";
                }
                // The status follows the title, whose width depends on the font found.
                lblRegStatus.Left = lblTitle.Right + 6;
                tabRegisterNow.Visible = !bFullVersion;
                btnPurchaseTop.Visible = !bFullVersion;
                mnuRegister.Visible = !bFullVersion;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("SetRegistrationState", ex.Message, "frmMain");
            }
        }

        private void tmrRegister_Tick(object sender, EventArgs e)
        {
            try
            {
                // The nag shows once after start, so the timer stops at its first tick.
                tmrRegister.Enabled = false;
                if (Program.bRegistered && !Program.bExpired)
                {
                    return;
                }

                frmModalBackground oModalBackground = new frmModalBackground();
                oModalBackground.Show(this);

                bool bShowRegisterDialog;
                using (frmRegisterNag1 oNag = new frmRegisterNag1())
                {
                    oNag.ShowDialog(oModalBackground);
                    bShowRegisterDialog = oNag.bShowRegisterDialog;
                }

                // Opened from the nag, frmRegister has no calling form, so it centres itself on
                // the screen as the nag did.
                if (bShowRegisterDialog)
                {
                    using (frmRegister oRegister = new frmRegister())
                    {
                        oRegister.ShowDialog(oModalBackground);
                    }
                }
                oModalBackground.Close();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrRegister_Tick", ex.Message, "frmMain");
            }
        }

        private void tabRegisterNow_Click(object sender, EventArgs e)
        {
            try
            {
                // With the calling form set, frmRegister lies over the main form.
                using (frmRegister oRegister = new frmRegister())
                {
                    oRegister.oCallingForm = this;
                    oRegister.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabRegisterNow_Click", ex.Message, "frmMain");
            }
        }

        private void mnuRegister_Click(object sender, EventArgs e)
        {
            try
            {
                tabRegisterNow_Click(sender, e);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuRegister_Click", ex.Message, "frmMain");
            }
        }

        #endregion

        #region Updates and messages

        private void mnuCheckForUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                CheckForUpdate(true);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuCheckForUpdate_Click", ex.Message, "frmMain");
            }
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            try
            {
                // One check after start; a check the user made already answered it.
                tmrUpdate.Enabled = false;
                if (Program.bAutoUpdate && !bUpdateChecked)
                {
                    CheckForUpdate(false);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrUpdate_Tick", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Asks the service for the newest version and keeps the recommended pages its answer
        /// lists. A newer version is always offered; bAsked (the menu) also tells that the
        /// program is up to date or that the service can't be reached.
        /// </summary>
        private void CheckForUpdate(bool bAsked)
        {
            try
            {
                NameValueCollection oValues = new NameValueCollection();
                oValues["product"] = Program.sApplicationName;
                oValues["version"] = Application.ProductVersion;

                Dictionary<string, object> oAnswer = Program.AskService("update", oValues);
                if (oAnswer == null)
                {
                    if (bAsked)
                    {
                        MessageBox.Show("The update service can't be reached. Please check your internet connection and try again later.", Program.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }
                bUpdateChecked = true;

                oRecommendUrlListMessage = new List<string>();
                if (oAnswer.ContainsKey("recommended"))
                {
                    foreach (object oUrl in (IEnumerable)oAnswer["recommended"])
                    {
                        oRecommendUrlListMessage.Add(Convert.ToString(oUrl));
                    }
                }

                // A version may carry build or pre-release text after a '+' or '-', which Version
                // can't read.
                string sNewVersion = Convert.ToString(oAnswer["version"]);
                Version oNewVersion = new Version(sNewVersion.Split('+', '-')[0]);
                Version oThisVersion = new Version(Application.ProductVersion.Split('+', '-')[0]);
                if (oNewVersion > oThisVersion)
                {
                    if (MessageBox.Show(string.Format("Version {0} of {1} is available. Do you want to open its download page?", sNewVersion, Program.sApplicationName), Program.sApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start(Convert.ToString(oAnswer["url"]));
                    }
                }
                else if (bAsked)
                {
                    MessageBox.Show(string.Format("{0} is up to date (version {1}).", Program.sApplicationName, oThisVersion), Program.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CheckForUpdate", ex.Message, "frmMain");
            }
        }

        private void tmrMessage_Tick(object sender, EventArgs e)
        {
            try
            {
                OpenNextRecommendedPage();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrMessage_Tick", ex.Message, "frmMain");
            }
        }

        private void tabRecommended_Click(object sender, EventArgs e)
        {
            try
            {
                OpenNextRecommendedPage();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabRecommended_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// nMessageTickCount counts the recommended pages opened so far, so each call opens the
        /// next page the service listed, and nothing once all of them were opened.
        /// </summary>
        private void OpenNextRecommendedPage()
        {
            try
            {
                if (Program.bDoNotShowMessage || oRecommendUrlListMessage == null || nMessageTickCount >= oRecommendUrlListMessage.Count)
                {
                    return;
                }
                string sUrl = oRecommendUrlListMessage[nMessageTickCount];
                nMessageTickCount++;
                Process.Start(sUrl);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("OpenNextRecommendedPage", ex.Message, "frmMain");
            }
        }

        #endregion

        #region Options menu

        private void mnuWebsite_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://vendor.example");
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuWebsite_Click", ex.Message, "frmMain");
            }
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://vendor.example/help");
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuHelp_Click", ex.Message, "frmMain");
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(Program.sApplicationName + "\nVersion " + Application.ProductVersion + "\n" + Application.CompanyName, Program.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuAbout_Click", ex.Message, "frmMain");
            }
        }

        #endregion
    }
}
