/*
 * Stores the settings and file names of one recording group: the combined output file, the video
 * file, a list of audio files, and the microphone audio file. It also stores whether the speaker
 * and the microphone are recorded. A time value and a date and time are kept for audio-only
 * recording. The class only stores these values; it does no file work, so each field means
 * whatever the callers set it to.
 */
using System;
using System.Collections.Generic;

namespace ScreenRecorder
{
    public class cRecordGroup
    {
       
        /// <summary>
        /// File names start as empty strings, not null, so callers can test them with
        /// string.IsNullOrEmpty and never see null unless they set it.
        /// </summary>
        private string m_CombinedFileName=string.Empty;
        private string m_VideoFileName=string.Empty;
        private List<string> m_AudioFiles;
        private string m_MicAudioFileName= string.Empty;
        private bool m_RecordSpeaker;
        private bool m_RecordMic;
        private double m_CurrentSegmentTimeForAudioOnly;
        /// <summary>
        /// DateTime.MinValue means no date or time has been set yet.
        /// </summary>
        private DateTime m_DateTimeForAudioOnly = DateTime.MinValue;


        public double CurrentSegmentTimeForAudioOnly
        {
            get { return m_CurrentSegmentTimeForAudioOnly; }
            set { m_CurrentSegmentTimeForAudioOnly = value; }
        }
        public DateTime DateTimeForAudioOnly
        {
            get { return m_DateTimeForAudioOnly; }
            set { m_DateTimeForAudioOnly = value; }
        }
        public bool RecordMic
        {
            get
            {
                return m_RecordMic;
            }
            set
            {
                m_RecordMic = value;
            }
        }

        public bool RecordSpeaker
        {
            get
            {
                return m_RecordSpeaker;
            }
            set
            {
                m_RecordSpeaker = value;
            }
        }

        public string CombinedFileName
        {
            get
            {
                return m_CombinedFileName;
            }
            set
            {
                m_CombinedFileName = value;
            }
        }

        /// <summary>
        /// The getter returns the live list, so callers that add to it change this group's list.
        /// The setter replaces the list and can set it to null.
        /// </summary>
        public List<string> AudioFiles
        {
            get
            {
                return m_AudioFiles;
            }
            set
            {
                m_AudioFiles = value;
            }
        }

        public string MicAudioFileName
        {
            get
            {
                return m_MicAudioFileName;
            }
            set
            {
                m_MicAudioFileName = value;
            }
        }

        public string VideoFileName
        {
            get
            {
                return m_VideoFileName;
            }
            set
            {
                m_VideoFileName = value;
            }
        }

        /// <summary>
        /// The constructor creates an empty audio file list, so AudioFiles is not null until a
        /// caller sets it to null.
        /// </summary>
        public cRecordGroup()
        {
            m_AudioFiles = new List<string>();
        }
    }
}
