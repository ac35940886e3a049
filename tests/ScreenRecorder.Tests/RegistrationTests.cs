/*
 * Drives the registration, nag and update-check flows of the main form against a separate
 * VendorService.exe process started on a free loopback port. Each test starts that process, points
 * Program.sServiceUrl at it, runs the flow on the UI thread through Ui.Run, and answers the
 * dialogs that open with Ui.Answer. The service writes one line to standard output per request it
 * gets, so after the UI work the test reads that line to check what the program sent. Program's
 * static fields are shared by all tests, so the tests that change them set them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ScreenRecorder.Tests
{
    /// <summary>
    /// Registration, nag and update check against the vendor-service stand-in. The main form is
    /// made but not shown, so its start-up timers stay off and only the flow under test runs;
    /// the dialogs it opens are answered by a timer on the UI thread.
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>
        /// Enters a key, has the service refuse it, and then checks that the program neither marks
        /// itself registered nor writes RegKey to the registry.
        /// </summary>
        [Fact]
        public void EnteredKeyIsRefusedAndNothingIsSavedAsRegistered()
        {
            // Started before Ui.Run so that the service URL is set before the form sends its
            // request.
            Process oService = StartService("1.0");
            try
            {
                Ui.Run(() =>
                {
                    frmMain oMain = new frmMain();
                    // The same handler runs on every timer tick while frmRegister is open: first
                    // to type the key and click, then to close the form once the refusal has been
                    // answered.
                    List<string> lstSeen = Ui.Answer(oForm =>
                    {
                        RegControl oRegControl = Ui.Get<RegControl>(oForm, "regCont");
                        // An empty key means this is the first tick for this dialog; once the key
                        // is set, later ticks take the else branch.
                        if (oRegControl.SEnteredKey == string.Empty)
                        {
                            oRegControl.SEnteredKey = "ABCD-1234";
                            // Queued with BeginInvoke so the click, and the MessageBox it opens,
                            // run after this tick returns and not inside it.
                            oForm.BeginInvoke((MethodInvoker)(() => Ui.Get<Button>(oRegControl, "btnRegister").PerformClick()));
                        }
                        else
                        {
                            // By now Answer has noted and closed the refusal MessageBox, so
                            // closing the form ends ShowDialog and lets oStart return.
                            oForm.Close();
                        }
                    }, () => Ui.Call(oMain, "tabRegisterNow_Click", oMain, EventArgs.Empty));
                    oMain.Close();

                    // frmRegister is recorded once even though it is handed over on several ticks,
                    // because Answer skips a form it has already noted.
                    Assert.Equal(new[] { "frmRegister", "This registration key is not valid." }, lstSeen);
                    Assert.False(Program.bRegistered);
                    // The subkey may not exist if nothing was ever saved, so a missing key counts
                    // the same as a missing value.
                    using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(@"Software\" + Program.sRegistrySubLocation))
                    {
                        Assert.Null(oKey == null ? null : oKey.GetValue("RegKey"));
                    }
                });
                // Read on the test thread after the UI work. StartService has already consumed the
                // first line, so this is the request line.
                Assert.Equal("register key=ABCD-1234", oService.StandardOutput.ReadLine());
            }
            finally
            {
                // In finally so that a failed assert does not leave the service process running.
                oService.Kill();
            }
        }

        /// <summary>
        /// Saves a key the way a registered copy would, clears the flags in memory, and checks that
        /// loading the settings asks the service again and ends up unregistered.
        /// </summary>
        [Fact]
        public void StoredKeyIsRefusedAgainAtStart()
        {
            Process oService = StartService("1.0");
            try
            {
                Ui.Run(() =>
                {
                    // Stored as SaveInRegistry stores the key of a registered copy.
                    Program.bRegistered = true;
                    Program.sRegKey = "STORED-KEY";
                    Program.SaveInRegistry(false);
                    // Cleared so that only LoadSettings can set bRegistered back to true.
                    Program.bRegistered = false;
                    Program.sRegKey = string.Empty;

                    Program.LoadSettings();
                    Assert.False(Program.bRegistered);
                });
                Assert.Equal("register key=STORED-KEY", oService.StandardOutput.ReadLine());
            }
            finally
            {
                oService.Kill();
                // These statics are shared by all tests, so they are reset, and the stored RegKey
                // is removed so that later tests start unregistered; the false argument keeps
                // DeleteValue from throwing when the value is missing.
                Program.bRegistered = false;
                Program.sRegKey = string.Empty;
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(@"Software\" + Program.sRegistrySubLocation, true))
                {
                    oKey.DeleteValue("RegKey", false);
                }
            }
        }

        /// <summary>
        /// Fires the registration timer's handler directly and expects the nag to open over a
        /// visible frmModalBackground; choosing Register in the nag should then open frmRegister,
        /// and the background should be gone afterwards.
        /// </summary>
        [Fact]
        public void NagShowsOverTheModalBackgroundAndItsRegisterChoiceOpensRegister()
        {
            Ui.Run(() =>
            {
                frmMain oMain = new frmMain();
                bool bBackgroundShown = false;
                List<string> lstSeen = Ui.Answer(oForm =>
                {
                    if (oForm is frmRegisterNag1)
                    {
                        // Checked while the nag is open, since the background only has to be
                        // visible for as long as the nag is up.
                        bBackgroundShown = Application.OpenForms.OfType<frmModalBackground>().Any(o => o.Visible);
                        oForm.BeginInvoke((MethodInvoker)(() => Ui.Get<Button>(oForm, "btnRegister").PerformClick()));
                    }
                    else
                    {
                        oForm.Close();
                    }
                }, () => Ui.Call(oMain, "tmrRegister_Tick", oMain, EventArgs.Empty));
                oMain.Close();

                Assert.Equal(new[] { "frmRegisterNag1", "frmRegister" }, lstSeen);
                Assert.True(bBackgroundShown);
                // Assert.Empty on OfType only holds if the background form was closed, not just
                // hidden.
                Assert.Empty(Application.OpenForms.OfType<frmModalBackground>());
            });
        }

        /// <summary>
        /// The "same" value means the service answers with the program's own version, and null
        /// means no service at all; {0} in an expected text is filled with that version.
        /// </summary>
        [Theory]
        [InlineData("99.0", "Version 99.0 of IxdaLia Screen Recorder is available. Do you want to open its download page?")]
        [InlineData("same", "IxdaLia Screen Recorder is up to date (version {0}).")]
        [InlineData(null, "The update service can't be reached. Please check your internet connection and try again later.")]
        public void CheckForUpdateTellsNewerSameOrUnreachable(string sServiceVersion, string sExpected)
        {
            string sOwnVersion = null;
            // Drops any build suffix after '+' or '-' and normalises the rest through Version, so
            // "1.4.2+abc" becomes "1.4.2".
            Ui.Run(() => sOwnVersion = new Version(Application.ProductVersion.Split('+', '-')[0]).ToString());
            Process oService = sServiceVersion == null ? null : StartService(sServiceVersion == "same" ? sOwnVersion : sServiceVersion);
            if (oService == null)
            {
                // A port that was just free has no listener, so the request fails and the
                // unreachable message is expected.
                Program.sServiceUrl = "http://127.0.0.1:" + FreePort();
            }
            try
            {
                Ui.Run(() =>
                {
                    frmMain oMain = new frmMain();
                    // Every dialog is closed as it appears; a single MessageBox text is expected.
                    List<string> lstSeen = Ui.Answer(oForm => oForm.Close(), () => Ui.Call(oMain, "mnuCheckForUpdate_Click", oMain, EventArgs.Empty));
                    oMain.Close();
                    // Texts without {0} pass through string.Format unchanged.
                    Assert.Equal(new[] { string.Format(sExpected, sOwnVersion) }, lstSeen);
                });
            }
            finally
            {
                if (oService != null)
                {
                    oService.Kill();
                }
            }
        }

        #region Helpers

        /// <summary>
        /// Binding to port 0 makes the system choose a free loopback port; the listener is stopped
        /// so that the service can bind that port.
        /// </summary>
        private static int FreePort()
        {
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int nPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            return nPort;
        }

        /// <summary>
        /// Starts the stand-in on a free loopback port, answering updates with sVersion, and
        /// points the program at it.
        /// </summary>
        private static Process StartService(string sVersion)
        {
            int nPort = FreePort();
            string sUrl = "http://127.0.0.1:" + nPort;
            // Arguments: the port, the version to report, and the download URL the service hands
            // out.
            ProcessStartInfo oInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendorService.exe"), nPort + " " + sVersion + " " + sUrl + "/download");
            oInfo.UseShellExecute = false;
            oInfo.RedirectStandardOutput = true;
            Process oService = Process.Start(oInfo);
            // Waiting for this first line means the service is listening before the test goes on,
            // and it leaves only request lines for the tests to read.
            Assert.StartsWith("Listening on", oService.StandardOutput.ReadLine());
            Program.sServiceUrl = sUrl;
            return oService;
        }

        #endregion
    }
}
