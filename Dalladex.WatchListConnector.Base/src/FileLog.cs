/*
 * Appends timestamped lines to one file at FileLocation plus FileName, writing only messages whose
 * severity flag is enabled. All flags start false, so nothing is written until Configure or the
 * Is…Enabled properties turn some on. Each call opens, appends to and closes the file itself, and
 * write failures are swallowed.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace Dalladex.WatchListConnector.Base
{
    [ComVisible(false)]
    public class FileLog : LogBase
    {

        public FileLog()
        {
            _fileLocation = "C:\\";
            _fileName = "test.log";
            IsDebugEnabled = false;
            IsInfoEnabled = false;
            IsWarnEnabled = false;
            IsErrorEnabled = false;
            IsFatalEnabled = false;
        }
        private string _fileLocation = "";
        private string _fileName = "";
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
        public string FileLocation
        {
            get
            {
                return _fileLocation;
            }
            set
            {
                _fileLocation = value;
                // An empty value stays empty, because LastIndexOf returns -1, which equals Length
                // - 1; "D:\logs" becomes "D:\logs\".
                if (_fileLocation.LastIndexOf("\\") != _fileLocation.Length - 1)
                {
                    _fileLocation += "\\";
                }
            }
        }

        /// <summary>
        /// Any listed letter found anywhere turns its flag on; for example, "IE" enables info and
        /// error. It never clears a flag, and no letter enables fatal.
        /// </summary>
        public void Configure(string settings)
        {
            if (settings.IndexOf('I') != -1) IsInfoEnabled = true;
            if (settings.IndexOf('D') != -1) IsDebugEnabled = true;
            if (settings.IndexOf('W') != -1) IsWarnEnabled = true;
            if (settings.IndexOf('E') != -1) IsErrorEnabled = true;
        }

        private bool isDebugEnabled;
        private bool isInfoEnabled;
        private bool isWarnEnabled;
        private bool isErrorEnabled;
        private bool isFatalEnabled;

        public bool IsDebugEnabled { get => isDebugEnabled; set => isDebugEnabled = value; }
        public bool IsInfoEnabled { get => isInfoEnabled; set => isInfoEnabled = value; }
        public bool IsWarnEnabled { get => isWarnEnabled; set => isWarnEnabled = value; }
        public bool IsErrorEnabled { get => isErrorEnabled; set => isErrorEnabled = value; }
        public bool IsFatalEnabled { get => isFatalEnabled; set => isFatalEnabled = value; }

        public override void RecordMessage(Exception exception, MessageType severity)
        {
            this.RecordMessage(exception.Message, severity);
        }

        public override void RecordMessage(string message, MessageType severity)
        {

            StreamWriter sw = null;
            StringBuilder sb = new StringBuilder();
            // A severity with no matching enabled flag returns before the file is touched.
            if (!((severity == MessageType.Info && IsInfoEnabled) ||
                 (severity == MessageType.Failure && IsFatalEnabled) ||
                 (severity == MessageType.Warning && IsWarnEnabled) ||
                 (severity == MessageType.Error && IsErrorEnabled) ||
                 (severity == MessageType.Debug && IsDebugEnabled)))
                return;
            try
            {
                FileStream fs = new FileStream(_fileLocation + _fileName, FileMode.OpenOrCreate, FileAccess.Write);
                sw = new StreamWriter(fs);
                // OpenOrCreate does not truncate, so seeking to the end makes each write append
                // instead of overwriting earlier lines.
                sw.BaseStream.Seek(0, SeekOrigin.End);
                // Line format is local time, then "|", severity name, "|" and message.
                sb.Append(DateTime.Now.ToString()).Append("|").Append(severity.ToString()).Append("|").Append(message);
                sw.WriteLine(sb.ToString());
                sw.Flush();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closing the writer also closes its FileStream; sw stays null if opening the file
                // threw.
                if (sw != null) sw.Close();
            }
        }
    }
}
