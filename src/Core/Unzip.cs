using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace MediaManager.Core
{
    /// <summary>
    /// Extracts a zip file into the current directory
    /// </summary>
    public class Unzip
    {
        /// <summary>
        /// Constructor: extracts the given zip file into the current directory
        /// </summary>
        /// <param name="zipFile">the zip file</param>
        public Unzip(string zipFile)
        {
            new FastZip().ExtractZip(zipFile, Directory.GetCurrentDirectory(), null);
        }
    }
}
