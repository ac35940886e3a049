/*
 * Records audio from a numbered wave-in device into an MP3 file through the LAME writer. Callers
 * use PrepareForRecording, then StartRecording, then StopRecording. PrepareForRecording disposes
 * any earlier device and writer, then opens a new device and a 128 kbps writer. While recording,
 * each captured buffer goes from the device's DataAvailable callback into the writer. When the
 * device reports it has stopped, the writer is closed and RecordingStopped is raised. If recording
 * never started, StopRecording closes the writer and raises the event itself, and errors
 * throughout are logged rather than thrown.
 */
using NAudio.Lame;
using NAudio.Wave;
using System;
using System.Collections.Generic;

namespace ScreenRecorder
{
    public class cInputAudio
    {
        #region "Fields"

        private IWaveIn captureDevice;
        private LameMP3FileWriter writer;

        private delRecordingStopped m_RecordingStopped;
        public delegate void delRecordingStopped(object sender);
        public event delRecordingStopped RecordingStopped
        {
            add { m_RecordingStopped = (delRecordingStopped)System.Delegate.Combine(m_RecordingStopped, value); }
            remove { m_RecordingStopped = (delRecordingStopped)System.Delegate.Remove(m_RecordingStopped, value); }
        }

        
        /// <summary>
        /// Set by StartRecording and read by StopRecording to choose between waiting for the
        /// device's stopped callback and finalizing directly.
        /// </summary>
        public bool bRecordingNotStarted = false;

        private string m_ErrorMessage = string.Empty;
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }
        #endregion

        #region "Methods"
        public void PrepareForRecording(string sOutputFilePath, int nDeviceNo)
        {
            try
            {
                // Cleanup disposes and nulls the old device, so the check below normally creates a
                // new device with the requested number.
                Cleanup();

                if (this.captureDevice == null)
                {
                    this.captureDevice = CreateWaveInDevice(nDeviceNo);
                }

                // The writer takes the device's own wave format, so buffers are written without
                // conversion. If no device was created, this throws, the error is logged and
                // writer stays null.
                this.writer = new LameMP3FileWriter(sOutputFilePath, this.captureDevice.WaveFormat, 128, null);

            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("PrepareForRecording", ex.Message, this.GetType().Name);
            }
        }

        public void StartRecording()
        {
            // Each session starts unflagged. Without the writer that PrepareForRecording opens,
            // no buffer could be saved, so the device is not started and the session counts as
            // not started.
            bRecordingNotStarted = (this.writer == null);
            try
            {
                if (!bRecordingNotStarted)
                { captureDevice.StartRecording(); }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StartRecording", ex.Message, this.GetType().Name);
                // Because the device never ran, no stopped callback will come, so StopRecording
                // must finalize and notify by itself.
                bRecordingNotStarted = true;
            }
        }

        
        private void Cleanup()
        {
            try
            {
                if (this.captureDevice != null)
                {
                    this.captureDevice.Dispose();
                    this.captureDevice = null;
                }

                // Also closes an MP3 file left open by a session that was prepared but never
                // stopped.
                FinalizeMp3File();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("Cleanup", ex.Message, this.GetType().Name);
            }
        }

        private void FinalizeMp3File()
        {

            try
            {
                if (this.writer != null)
                { this.writer.Dispose(); }
                // Nulling marks the file as finalized, so later calls from OnRecordingStopped,
                // StopRecording or Cleanup do not dispose it again.
                this.writer = null;

            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("FinalizeMp3File", ex.Message, this.GetType().Name);
            }
        }

        private IWaveIn CreateWaveInDevice(int nDeviceNo)
        {
            IWaveIn newWaveIn = null;
            try
            {
                newWaveIn = new WaveInEvent() { DeviceNumber = nDeviceNo };
                newWaveIn.DataAvailable += this.OnDataAvailable;
                newWaveIn.RecordingStopped += this.OnRecordingStopped;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CreateWaveInDevice", ex.Message, this.GetType().Name);
            }
            return newWaveIn;
        }

        private void OnDataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                // Only BytesRecorded bytes are valid in the buffer. If the writer is already null,
                // the exception is logged and the data is dropped.
                this.writer.Write(e.Buffer, 0, e.BytesRecorded);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("OnDataAvailable", ex.Message, this.GetType().Name);
            }
        }

        private void OnRecordingStopped(object sender, StoppedEventArgs e)
        {
            try
            {
                // The file is closed before subscribers are notified, so they see a complete MP3.
                FinalizeMp3File();

                if (e.Exception != null)
                {
                    // The message stays in ErrorMessage until a caller overwrites it.
                    m_ErrorMessage = string.Format("A problem was encountered during recording {0}", e.Exception.Message);
                }

                // Will raise event only if any client is attached.
                if (m_RecordingStopped != null)
                { m_RecordingStopped(this); }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("OnRecordingStopped", ex.Message, this.GetType().Name);
            }
        }

        public void StopRecording()
        {
            try
            {
                // True when no stopped callback from the device is expected, so this method must
                // close the file and raise the event.
                bool bFinalizeHere = false;

                if (!bRecordingNotStarted)
                {
                    // With a running device, finalizing and notifying happen later in
                    // OnRecordingStopped, when the device reports that it has stopped.
                    if (this.captureDevice != null)
                    { this.captureDevice.StopRecording(); }
                    else
                    { bFinalizeHere = true; }
                }
                else
                { bFinalizeHere = true; }

                if (bFinalizeHere)
                {
                    FinalizeMp3File();

                    // Will raise event only if any client is attached.
                    if (m_RecordingStopped != null)
                    { m_RecordingStopped(this); }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopRecording", ex.Message, this.GetType().Name);
            }
        }
        #endregion
    }
}
