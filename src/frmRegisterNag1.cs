/*
 * Shows a prompt to upgrade from the limited or expired version. On load it centres itself on the
 * primary working area, brings itself to the front, fills its labels from localized resources and
 * then shifts controls or shrinks the headline font for some language codes. The purchase and
 * register handlers set bShowRegisterDialog before closing. The close button and continue-trial
 * link only close the form. Every handler logs exceptions instead of letting them escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
	public partial class frmRegisterNag1 : Form
	{
		/// <summary>
		/// Becomes true only through the purchase or register handlers; closing any other way
		/// leaves it false. It is public so it can be read after the form closes.
		/// </summary>
		public bool bShowRegisterDialog;

		public frmRegisterNag1()
		{
			InitializeComponent();
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			try
			{
				string sUrl = "https://www.shop.example/purchase?utm_source=" + Program.sSetupSource + "&utm_campaign=" + Program.sSetupCampaign + "&step=app_rbuy";

				// The affiliate parameter is appended only when an id is present; a null or empty
				// id leaves it off the query.
				if (!string.IsNullOrEmpty(Program.sAffiliateId))
					sUrl += "&p_affid=" + Program.sAffiliateId;

				// The flag and Close come after Process.Start, so if opening the URL throws, the
				// form stays open and the error is only logged.
				System.Diagnostics.Process.Start(sUrl);
				bShowRegisterDialog = true;
				
				this.Close();
			}
			catch (Exception ex)
			{
				Program.oErrorLog.Write("btnPurchase_Click", ex.Message, "frmRegisterNag1");
			}
		}

		private void lnkContinuetrial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				Program.oErrorLog.Write("btnPurchase_Click", ex.Message, "frmRegisterNag1");
			}
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			try
			{
				// The flag is set before Close so it already holds true once closing completes.
				bShowRegisterDialog = true;
				this.Close();
			}
			catch (Exception ex)
			{
				Program.oErrorLog.Write("btnRegister_Click", ex.Message, "frmRegisterNag1");
			}
		}

		private void frmRegisterNag1_Load(object sender, EventArgs e)
		{
			try
			{
				// Integer centring on the primary working area, e.g. width 1920 and form width 812
				// give Left = (1920 - 812) / 2 = 554.
				this.Left = (Program.GetPrimaryWorkingAreaWidth() - this.Width) / 2;
				this.Top = (Program.GetPrimaryWorkingAreaHeight() - this.Height) / 2;

				// Activate plus SetForegroundWindow pull the form in front of other windows when
				// it opens.
				this.Activate();
				Program.SetForegroundWindow(this.Handle);

				lblUsing.Text = Properties.Resources.RegisterNag1_LimitedFeature;
				// The subheading resource is a format string whose {0} receives the application
				// title.
				lblUpgrade.Text = string.Format(Properties.Resources.RegisterNag1_Subheading, Program.sAppTitle);
				lblFeature1.Text = Properties.Resources.RegisterNag1_Feature1;
				lblFeature2.Text = Properties.Resources.RegisterNag1_Feature2;
				lblFeature3.Text = Properties.Resources.RegisterNag1_Feature3;
				lnkContinuetrial.Text = Properties.Resources.Register_ContinueTrial;
				btnPurchase.Text = Properties.Resources.Register_PurchaseNow;
				btnRegister.Text = Properties.Resources.Register_RegisterNow;

				label1.Text = Properties.Resources.Main_tabRecommendedText;
				
				lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
				lblCompanyNameShort.Text = Program.sCompanyNameShort;

				// This must follow the first lblUsing assignment, because it replaces that
				// headline with the expired text.
				if (Program.bExpired)
					lblUsing.Text = Properties.Resources.RegisterNag1_TrialExpired;

				//Adjust positions of items according to the translated text-length
				if (Program.sLanguageCode == "da")
				{
					lnkContinuetrial.Left = 375;
				}
				else if (Program.sLanguageCode == "nl")
				{
					lnkContinuetrial.Left = 420;
				}
				else if (Program.sLanguageCode == "hi")
				{
					// A new Font keeps the family and style and changes only the pixel size; 22 is
					// below the designer's 26.
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 22, lblUsing.Font.Style, GraphicsUnit.Pixel);
					lnkContinuetrial.Left = 420;
				}
				else if (Program.sLanguageCode == "fr")
				{
					lnkContinuetrial.Left = 430;
				}
				else if (Program.sLanguageCode == "de")
				{
					// For German the headline shrinks only when the longer expired text is shown.
					if (Program.bExpired)
						lblUsing.Font = new Font(lblUsing.Font.FontFamily, 23, lblUsing.Font.Style, GraphicsUnit.Pixel);
	
					lnkContinuetrial.Left = 410;
				}
				else if (Program.sLanguageCode == "it")
				{
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 22, lblUsing.Font.Style, GraphicsUnit.Pixel);
					lnkContinuetrial.Left = 410;
				}
				else if (Program.sLanguageCode == "pt")
				{
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 24, lblUsing.Font.Style, GraphicsUnit.Pixel);
					lnkContinuetrial.Left = 410;
				}
				else if (Program.sLanguageCode == "es")
				{
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 24, lblUsing.Font.Style, GraphicsUnit.Pixel);
					lnkContinuetrial.Left = 410;
				}
				else if (Program.sLanguageCode == "sv")
				{
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 24, lblUsing.Font.Style, GraphicsUnit.Pixel);
					lnkContinuetrial.Left = 392;
				}
				else if (Program.sLanguageCode == "ru")
				{
					lblUsing.Font = new Font(lblUsing.Font.FontFamily, 21, lblUsing.Font.Style, GraphicsUnit.Pixel);
					// Russian shifts the whole left column 20 pixels left, e.g. lblUsing 181→161,
					// ticks 193→173, feature labels 210→190.
					lblUsing.Left = 161;
					lblUpgrade.Left = 166;

					pictureBox1.Left = 173;
					pictureBox2.Left = 173;
					pictureBox3.Left = 173;

					lblFeature1.Left = 190;
					lblFeature2.Left = 190;
					lblFeature3.Left = 190;

					pic30days.Left = 167;

					lnkContinuetrial.Left = 279;
				}
				else if (Program.sLanguageCode == "tr")
				{
					lnkContinuetrial.Left = 350;
				}
			}
			catch (Exception ex)
			{
				// A failure stops the remaining load steps, but the form still opens with whatever
				// text and layout were already set.
				Program.oErrorLog.Write("frmRegisterNag1_Load", ex.Message, "frmRegisterNag1");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				Program.oErrorLog.Write("btnClose_Click", ex.Message, "frmRegisterNag1");
			}
		}

		private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// The header panel and title label both route here, so dragging either one moves
				// the form.
				Program.DragForm(this, e);
			}
			catch (Exception ex)
			{
				Program.oErrorLog.Write("pnlHeader_MouseDown", ex.Message, "frmRegisterNag1");
			}
		}
	}
}
