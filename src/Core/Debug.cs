using System.IO;

namespace MediaManager.Core
{
    public class Debug
    {
        private StreamWriter tex;
        private FileInfo t;
        public Debug(string file)
        {
            
            t = new FileInfo(file);
            tex = t.CreateText();
            tex.Close();
        }

        /// <summary>
        /// Appends a message to the debug file.
        /// </summary>
        /// <param name="msg">The Msg you want to write.</param>
        public void write(string msg)
        {
            tex = t.AppendText();
            tex.Write(msg);
            tex.Close();
        }
    }
}
