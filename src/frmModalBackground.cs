/*
 * Borderless, semi-transparent black backdrop form; on load it moves to the main form's location,
 * ignoring any exception.
 */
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
				this.Location = Program.oMainForm.Location;
			}
			catch (Exception) { }
		}
	}
}
