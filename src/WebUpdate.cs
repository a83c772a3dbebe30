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
        private static readonly int DEF_PACKET_LENGTH = 2048;

        private int intV = 0;
        private bool avi = false;

        FileStream _SaveFileStream;
        HttpWebResponse _Response;
        HttpWebRequest _Request;

        private string dlUrl = string.Empty;
        private string pubV = string.Empty;

        MediaManager.GUI.Update u;

        public WebUpdate(MediaManager.GUI.Update _u, int mod)
        {
            u = _u;
            if (mod == 0)
            {
                doUpdate_short();
                return;
            }
            doUpdate();            
        }

        private void doUpdate_short()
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
                        foreach (XmlNode nix in node.ChildNodes)
                        {
                            foreach (XmlNode any in nix.ChildNodes)
                            {
                                if (any.Name.Equals("PubVersion"))
                                {
                                    pubV = any.InnerText;
                                    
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
        private void doUpdate()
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
                        foreach (XmlNode nix in node.ChildNodes)
                        {
                            foreach (XmlNode any in nix.ChildNodes)
                            {
                                if (any.Name.Equals("IntVersion"))
                                {
                                    int.TryParse(any.InnerText, out intV);
                                }
                                if (any.Name.Equals("PubVersion"))
                                {
                                    pubV = any.InnerText;
                                    u.lblUpdateCurrentVersionVal.Text = any.InnerText;
                                }
                                if (any.Name.Equals("Dlurl"))
                                {
                                    dlUrl = any.InnerText;
                                }
                                if (any.Name.Equals("NewsItem"))
                                {
                                    u.richUpdateInfo.Text = any.InnerText;
                                }
                                if (any.Name.Equals("Available"))
                                {
                                    avi = any.InnerText.Equals("true") ? true : false;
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

                _Request.AddRange((long)0);

                _Response = (HttpWebResponse)_Request.GetResponse();

                Stream _ResponseStream = _Response.GetResponseStream();

                _SaveFileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

                int _Length = (int)_Response.ContentLength;

                int bytesSize = 0;
                byte[] downBuffer = new byte[DEF_PACKET_LENGTH];
                while ((bytesSize = _ResponseStream.Read(downBuffer, 0, downBuffer.Length)) > 0)
                {                    
                    _SaveFileStream.Write(downBuffer, 0, bytesSize);
                    u.updateBar.PerformStep();
                }
                
               
            }
            finally
            {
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

        public bool Avi
        {
            get
            {
                return this.avi;
            }
        }
        public string getUrl
        {
            get 
            {
                return dlUrl;
            }
        }
        public string currV
        {
            get 
            {
                return pubV;
            }
        }
    }
}
