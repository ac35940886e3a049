using System;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// Folder picker for the recording location. DirectoryPath is the folder it opens at and,
    /// after OK, the folder chosen; ShowDialog returns 0 for OK.
    /// </summary>
    public class FolderBrowser2
    {
        public string DirectoryPath { get; set; }

        public int ShowDialog(IntPtr hWndOwner)
        {
            using (FolderBrowserDialog oDialog = new FolderBrowserDialog())
            {
                oDialog.SelectedPath = DirectoryPath;
                if (oDialog.ShowDialog(Control.FromHandle(hWndOwner)) == DialogResult.OK)
                {
                    DirectoryPath = oDialog.SelectedPath;
                    return 0;
                }
            }
            return 1;
        }
    }
}
