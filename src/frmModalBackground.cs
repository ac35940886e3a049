using System;
using System.Windows.Forms;

namespace ScreenRecorder
{
	public partial class frmModalBackground : Form
	{
		public frmModalBackground()
		{
			InitializeComponent();
		}

		private void frmModalBackground_Load(object sender, EventArgs e)
		{
			try
			{
				int iY = 0;
				int iX = 0;

				// Aligns with the main form's top-left corner. Any failure leaves the default
				// location.
				iY = Program.oMainForm.Location.Y;
				iX = Program.oMainForm.Location.X;
				this.Location = new System.Drawing.Point(iX, iY);
			}
			catch (Exception) { }
		}
	}
}
