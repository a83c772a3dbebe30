/*
 * Fetches an XML update description over HTTP and pulls release details out of it, and can
 * download the new release to disk while advancing a progress bar on the update form. The
 * constructor does the fetch at once. Mode 0 only records the public version string. Any other
 * mode also reads the numeric version, the download address, the news text and the availability
 * flag, and writes the version and news into the form's controls. Afterwards the properties expose
 * what was read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace MediaManager
{
    class WebUpdate
    {
        /// <summary>
        /// Bytes requested from the response on each loop pass in DownloadFile.
        /// </summary>
        private static readonly int DEF_PACKET_LENGTH = 2048;

        private int intVersion = 0;
        private bool available = false;

        /// <summary>
        /// Kept as fields so the finally block in DownloadFile can close whichever of them was
        /// opened.
        /// </summary>
        FileStream _SaveFileStream;
        HttpWebResponse _Response;
        HttpWebRequest _Request;

        private string dlUrl = string.Empty;
        private string pubVersion = string.Empty;

        /// <summary>
        /// Form whose controls readUpdate fills and whose progress bar DownloadFile steps.
        /// </summary>
        MediaManager.GUI.Update updateFrame;

        public WebUpdate(MediaManager.GUI.Update updateFrame, int mode)
        {
            this.updateFrame = updateFrame;
            // Mode 0 is the light check; every other value takes the full read.
            if (mode == 0)
            {
                readVersion();
                return;
            }
            readUpdate();            
        }

        private void readVersion()
        {
            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            // Loading sits outside the try, so a failed fetch or malformed XML throws out of the
            // constructor instead of reaching the message box.
            using (XmlReader reader = XmlReader.Create("http://updates.example/MediaManager/update.xml", settings))
            {
                doc.Load(reader);
            }
            XmlElement root = doc.DocumentElement;
            try
            {
                // Walks the root, then children named MediaManager, then every release under them
                // and its items. Each match overwrites the last, so with several releases the
                // final PubVersion wins.
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.Name.Equals("MediaManager"))
                    {
                        foreach (XmlNode release in node.ChildNodes)
                        {
                            foreach (XmlNode item in release.ChildNodes)
                            {
                                if (item.Name.Equals("PubVersion"))
                                {
                                    pubVersion = item.InnerText;
                                    
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void readUpdate()
        {
            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            using (XmlReader reader = XmlReader.Create("http://updates.example/MediaManager/update.xml", settings))
            {
                doc.Load(reader);
            }
            XmlElement root = doc.DocumentElement;
            try
            {
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.Name.Equals("MediaManager"))
                    {
                        foreach (XmlNode release in node.ChildNodes)
                        {
                            foreach (XmlNode item in release.ChildNodes)
                            {
                                if (item.Name.Equals("IntVersion"))
                                {
                                    // An unparsable value leaves intVersion at 0, since TryParse
                                    // writes 0 on failure.
                                    int.TryParse(item.InnerText, out intVersion);
                                }
                                if (item.Name.Equals("PubVersion"))
                                {
                                    pubVersion = item.InnerText;
                                    updateFrame.lblUpdateCurrentVersionVal.Text = item.InnerText;
                                }
                                if (item.Name.Equals("Dlurl"))
                                {
                                    dlUrl = item.InnerText;
                                }
                                if (item.Name.Equals("NewsItem"))
                                {
                                    updateFrame.richUpdateInfo.Text = item.InnerText;
                                }
                                if (item.Name.Equals("Available"))
                                {
                                    // Exact, case-sensitive match, so True or TRUE leaves the flag
                                    // false.
                                    available = item.InnerText.Equals("true");
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Downloads a file and saves it to the given path.
        /// </summary>
        /// <param name="url">The address of the file.</param>
        /// <param name="path">The target path.</param>
        public void DownloadFile(string url, string path)
        {
            try
            {
                _Request = (HttpWebRequest)WebRequest.Create(url);

                // Asks for the range that starts at byte 0, which is the whole file.
                _Request.AddRange(0);

                _Response = (HttpWebResponse)_Request.GetResponse();

                Stream _ResponseStream = _Response.GetResponseStream();

                // FileMode.Create truncates an existing file at path.
                _SaveFileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

                int bytesSize = 0;
                byte[] downBuffer = new byte[DEF_PACKET_LENGTH];
                // Each Read returns at most 2048 bytes, so a 10,000-byte file advances the bar at
                // least five times; the bar's maximum and step size come from the form.
                while ((bytesSize = _ResponseStream.Read(downBuffer, 0, downBuffer.Length)) > 0)
                {                    
                    _SaveFileStream.Write(downBuffer, 0, bytesSize);
                    updateFrame.updateBar.PerformStep();
                }
                
               
            }
            finally
            {
                // There is no catch, so errors still reach the caller after the streams are
                // closed.
                if (_SaveFileStream != null)
                {
                    _SaveFileStream.Close();
                    _SaveFileStream.Dispose();
                }
                if (_Response != null)
                {
                    _Response.Close();
                }
            }

        }

        public bool Available
        {
            get
            {
                return this.available;
            }
        }
        public string DownloadUrl
        {
            get 
            {
                return dlUrl;
            }
        }
        public string CurrentVersion
        {
            get 
            {
                return pubVersion;
            }
        }
    }
}
