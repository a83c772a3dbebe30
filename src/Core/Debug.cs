using System.IO;

namespace MediaManager.Core
{
    /// <summary>
    /// Writes debug text to one log file, which is truncated when the instance is created.
    /// </summary>
    public class Debug
    {
        private StreamWriter writer;
        private FileInfo logFile;
        public Debug(string file)
        {
            
            logFile = new FileInfo(file);
            writer = logFile.CreateText();
            writer.Close();
        }

        /// <summary>
        /// Appends a message to the debug file.
        /// </summary>
        /// <param name="msg">The Msg you want to write.</param>
        public void write(string msg)
        {
            // Each message opens and closes its own writer, so the file is not held open between
            // writes.
            writer = logFile.AppendText();
            writer.Write(msg);
            writer.Close();
        }
    }
}
