/*
 * Event data for progress notifications: a progress value, a total file size and the size received
 * so far, all set by the constructor and held in plain read-write properties.
 */
using System;

namespace ScreenRecorder
{
    public class ProgressChangedEventArgs : EventArgs
    {
        private int m_Progress;

        public int Progress
        {
            get { return m_Progress; }
            set { m_Progress = value; }
        }

        private Int64 m_FileSize;

        public Int64 FileSize
        {
            get { return m_FileSize; }
            set { m_FileSize = value; }
        }

        private Int64 m_ReceivedSize;

        public Int64 ReceivedSize
        {
            get { return m_ReceivedSize; }
            set { m_ReceivedSize = value; }
        }

        public ProgressChangedEventArgs(int progress, long FileSize, long ReceivedSize)
        {
            // The parameter names match the property names, so the this. qualifier is what makes
            // these lines assign the properties.
            this.Progress = progress;
            this.FileSize = FileSize;
            this.ReceivedSize = ReceivedSize;
        }
    }
}
