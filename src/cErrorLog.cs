/*
 * Appends one pipe-separated error record per call to ErrorLog.txt in Program.sAppdataFolderPath,
 * creating the folder on demand and catching every exception so a logging failure never reaches
 * the caller.
 */
using System;
using System.Web.UI;
using System.IO;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public class cErrorLog
    {
        private string m_LogFile = string.Empty;
        private string m_ClassName = string.Empty;

        public String ClassName
        {
            get { return m_ClassName; }
            set { m_ClassName = value; }
        }
        private bool m_DisableLogging = false;
        public Boolean DisableLogging
        {
            get { return m_DisableLogging; }
            set { m_DisableLogging = value; }
        }

        public cErrorLog()
        {
            try
            {
                // If this throws, m_LogFile stays empty.
                m_LogFile = Path.Combine(Program.sAppdataFolderPath, "ErrorLog.txt");
            }
            catch (Exception ex)
            {
                // ignore errors;
            }
        }

        public void Write(string sFunctionName, string sErrorText)
        {
            // Uses the current ClassName, empty unless it has been set, as the class part of the
            // record.
            Write(sFunctionName, sErrorText, m_ClassName);
        }
        
        public void Write(string sFunctionName, string sErrorText, string sClassName)
        {
            try
            {                
                string sLogFolder = Path.GetDirectoryName(m_LogFile);
                // Creating a folder that already exists does nothing, so this step can run on
                // every write.
                Directory.CreateDirectory(sLogFolder);
                if (Directory.Exists(sLogFolder))
                {
                    // The record holds a 24-hour local timestamp, the application version,
                    // Class.Function, then the text, separated by pipes.
                    File.AppendAllText(m_LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "|" + Application.ProductVersion + "|" + sClassName + "." + sFunctionName + "|" + sErrorText + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // ignore errors
            }
        }
    }
}
