/*
 * Records exceptions as plain-text entries appended to one log file, creating the file on first
 * use.
 */
using System;
using System.IO;

namespace RotaErrors
{
    public class FileExceptionLogger : IExceptionLogger
    {
        private string _filename;

        public FileExceptionLogger(string filename)
        {
            _filename = filename;
        }

        #region IExceptionLogger Members

        /// <summary>
        /// Each entry holds a header with the exception type name and local date and time, the full
        /// ToString text, an optional extra-data line, and a blank separator line. The writer is
        /// closed in finally even if a write throws.
        /// </summary>
        public void LogException(System.Exception e, string ExtraData)
        {
            FileInfo logFile = new System.IO.FileInfo(_filename);
            StreamWriter logWrite = null;
            if (logFile.Exists)
                logWrite = logFile.AppendText();
            else
                logWrite = logFile.CreateText();
            try
            {
                logWrite.WriteLine(e.GetType().Name + " at " + System.DateTime.Now.ToLongDateString() + " @ " + System.DateTime.Now.ToLongTimeString());
                logWrite.WriteLine(e.ToString());
                if (ExtraData != null)
                    logWrite.WriteLine("EXTRA DATA: " + ExtraData);
                logWrite.WriteLine();
            }
            finally
            {
                if (logWrite != null)
                    logWrite.Close();
            }
        }

        #endregion
    }
}
