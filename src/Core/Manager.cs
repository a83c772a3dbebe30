using System;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using MediaManager.Games;

namespace MediaManager.Core
{
    /// <summary>
    /// This is the games base manager, the main class for all Games
    /// </summary>
    public class Manager
    {
        private const String PROGRAMCONFIG = @"\core\settings.ini";
        private const String GAMECONFIG = @"\games\";
        private const String version = "1.0.0-1621";
        private ProgramConfig m_config;
        private StreamWriter wout;
        private bool firstStart;

        /// <summary>
        /// Constructor: Initializes a new instance of the Manager class
        /// </summary>
        public Manager()
        {
            m_config = getConfig();
        }

        /// <summary>
        /// Gets the program config file
        /// </summary>
        private ProgramConfig getConfig()
        {
            ProgramConfig config;
            String path = Path.GetDirectoryName(Application.ExecutablePath);

            // A missing games folder is what marks a first start, so FirstStart is true only on
            // the run that creates it.
            if (!Directory.Exists(path + GAMECONFIG))
            {
                Directory.CreateDirectory(path + GAMECONFIG);
                this.firstStart = true;
            }

            if (!Directory.Exists(Path.GetDirectoryName(path + PROGRAMCONFIG)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path + PROGRAMCONFIG));
            }
            
            config = new ProgramConfig(path + PROGRAMCONFIG);

            // Without an existing settings file the config keeps its defaults, and that file is
            // not written until exit.
            if (File.Exists(path + PROGRAMCONFIG))
            {
                config.ReadAll();
            }

            // The stored paths are forced to the running executable's folder, so a settings file
            // copied from another install still points here.
            if (!config.IniPath.Equals(path + PROGRAMCONFIG))
            {
                config.IniPath = path + PROGRAMCONFIG;
            }

            if (!config.ProgramAppPath.Equals(path))
            {
                config.ProgramAppPath = path;
            }

            return config;
        }

        /// <summary>
        /// Gets/Sets the current program config
        /// </summary>
        public ProgramConfig Config
        {
            get
            {
                return m_config;
            }
            set
            {
                m_config = value;
            }
        }

        /// <summary>
        /// Gets the current version of the program
        /// </summary>
        public String Version
        {
            get
            {
                return Manager.version;
            }
        }

        /// <summary>
        /// The program exit from the program
        /// </summary>
        public void exit()
        {
            try
            {
                // Settings are only persisted on exit; a failure is shown to the user rather than
                // thrown, so shutdown goes on.
                m_config.WriteAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gets if the program was the first time executed
        /// </summary>
        public Boolean FirstStart
        {
            get
            {
                return firstStart;
            }
        }

        /// <summary>
        /// Loads all demo informations from the database
        /// </summary>
        /// <param name="list">the list where all demos should be stored</param>
        public void loadDemoList(DemoList list)
        {
            if (!File.Exists(m_config.ProgramAppPath + @"\core\database.xml"))
            {
                // An empty file is created so Load has a target; loading it throws on the missing
                // root element, which the catch below absorbs, leaving the list unchanged.
                File.Create(m_config.ProgramAppPath + @"\core\database.xml").Close();
            }

            try
            {
                XmlDocument document = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities named in the
                // file.
                document.XmlResolver = null;
                document.Load(m_config.ProgramAppPath + @"\core\database.xml");
                XmlElement xmlNode = document.DocumentElement;

                foreach (XmlNode demoItem in xmlNode.ChildNodes)
                {
                    Demo d = xmlNode2Demo(demoItem);
                    // Demos are keyed by full path; a repeated path in the file replaces the demo
                    // added before under that path.
                    list.Add(d.DemoFullPath, d);
                }
            }
            catch (Exception ex)
            {
                // Parse errors only go to the console; callers get whatever demos were added
                // before the failure.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads all demo informations from the database
        /// </summary>
        /// <param name="list">the list where all demos should be stored</param>
        public void loadDemoList2(DemoList list)
        {
            // The import file is optional, so its absence is a silent no-op.
            if (!File.Exists(m_config.ProgramAppPath + @"\import\database.xml"))
            {
                return;
            }

            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(m_config.ProgramAppPath + @"\import\database.xml");
                XmlElement xmlNode = document.DocumentElement;

                // The import layout nests one level deeper than the core database: root, then one
                // child per game version, then demo nodes.
                foreach (XmlNode gameVersion in xmlNode.ChildNodes)
                {
                    foreach (XmlNode demoItem in gameVersion.ChildNodes)
                    {
                        Demo d = xmlNode2Demo(demoItem);
                        list.Add(d.DemoFullPath, d);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Saves all demo informations into the database
        /// </summary>
        /// <param name="list">the list where all demos are stored</param>
        public void saveDemoList(DemoList list)
        {
            if (!File.Exists(m_config.ProgramAppPath + @"\core\database.xml"))
            {
                File.Create(m_config.ProgramAppPath + @"\core\database.xml").Close();
            }

            try
            {
                FileInfo fi = new FileInfo(m_config.ProgramAppPath + @"\core\database.xml");
                // CreateText truncates the database, so if writing fails partway the file is left
                // incomplete; the error is shown to the user.
                wout = fi.CreateText();

                wout.Write("<DemoList>");

                foreach (String key in list.Keys)
                {
                    demo2XmlNode(list[key], wout);
                }

                wout.Write("</DemoList>");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (wout != null)
                {
                    wout.Close();
                }
            }
        }

        /// <summary>
        /// Exports the selected demos
        /// </summary>
        /// <param name="list">the list where all demos are stored</param>
        /// <param name="wout">the streamwriter</param>
        public void exportDemoList(DemoList list, StreamWriter wout)
        {
            // This method closes the caller's writer once done, so the writer cannot be reused
            // afterwards.
            wout.Write("<DemoList>");

            foreach (String key in list.Keys)
            {
                // Demos whose FragType is "Copy" are left out of exports.
                if (!list[key].FragType.Equals("Copy"))
                {
                    demo2XmlNode(list[key], wout);
                }
            }

            wout.Write("</DemoList>");

            wout.Close();
        }

        /// <summary>
        /// Exports the selected demos
        /// </summary>
        /// <param name="list">the list where all demos are stored</param>
        /// <param name="wout">the streamwriter</param>
        public void exportDemoList2(DemoList list, StreamWriter wout, String version)
        {
            // The version text and the DemoList element are siblings inside GameVersion, matching
            // what loadDemoList2 walks.
            wout.Write("<GameVersion>" + SecurityElement.Escape(version));
            wout.Write("<DemoList>");

            foreach (String key in list.Keys)
            {
                if (!list[key].FragType.Equals("Copy"))
                {
                    demo2XmlNode(list[key], wout);
                }
            }

            wout.Write("</DemoList>");
            wout.Write("</GameVersion>");

            wout.Close();
        }

        /// <summary>
        /// Converts the xml node to a demo object
        /// </summary>
        /// <param name="node">the xml node</param>
        /// <returns>a new demo</returns>
        private Demo xmlNode2Demo(XmlNode node)
        {
            Demo demo = new Demo();

            foreach (XmlNode item in node)
            {
                if (item.Name.Equals("DemoName"))
                {
                    demo.DemoName = item.InnerText;
                }
                else if (item.Name.Equals("Watched"))
                {
                    // Boolean.Parse and Convert.ToInt32 throw on malformed text, which aborts the
                    // whole load via the caller's catch.
                    demo.Watched = Boolean.Parse(item.InnerText);
                }
                else if (item.Name.Equals("FullPath"))
                {
                    demo.DemoFullPath = item.InnerText;
                }
                else if (item.Name.Equals("GameMod"))
                {
                    demo.DemoMod = item.InnerText;
                }
                else if (item.Name.Equals("Marked"))
                {
                    demo.Marked = Boolean.Parse(item.InnerText);
                }
                else if (item.Name.Equals("Recorded"))
                {
                    demo.Recorded = Boolean.Parse(item.InnerText);
                }
                else if (item.Name.Equals("StartTime"))
                {
                    demo.StartTime = item.InnerText;
                }
                else if (item.Name.Equals("EndTime"))
                {
                    demo.EndTime = item.InnerText;
                }
                else if (item.Name.Equals("FragInfo"))
                {
                    demo.FragInfo = item.InnerText;
                }
                else if (item.Name.Equals("FragCount"))
                {
                    demo.FragCount = Convert.ToInt32(item.InnerText);
                }
                else if (item.Name.Equals("FragType"))
                {
                    demo.FragType = item.InnerText;
                }
                else if (item.Name.Equals("MapName"))
                {
                    demo.MapName = item.InnerText;
                }
                else if (item.Name.Equals("Rating"))
                {
                    demo.DemoRating = Convert.ToInt32(item.InnerText);
                }
            }
            return demo;
        }

        /// <summary>
        /// Converts a demo to a xml node
        /// </summary>
        /// <param name="value">demo object</param>
        /// <param name="wout">stream writer</param>
        private void demo2XmlNode(Demo value, StreamWriter wout)
        {
                // Text fields pass through SecurityElement.Escape so markup characters stay valid
                // XML; booleans and integers are written raw, and bools print as "True"/"False",
                // which Boolean.Parse reads back.
                wout.Write("<Demo>" +
                    "<FullPath>" + SecurityElement.Escape(value.DemoFullPath) + "</FullPath>" +
                "<DemoName>" + SecurityElement.Escape(value.DemoName) + "</DemoName>" +
                "<GameMod>" + SecurityElement.Escape(value.DemoMod) + "</GameMod>" +
                "<Watched>" + value.Watched.ToString() + "</Watched>" +
                "<Marked>" + value.Marked.ToString() + "</Marked>" +
                    "<Recorded>" + value.Recorded.ToString() + "</Recorded>" +
                "<StartTime>" + SecurityElement.Escape(value.StartTime) + "</StartTime>" +
                "<EndTime>" + SecurityElement.Escape(value.EndTime) + "</EndTime>" +
                "<FragInfo>" + SecurityElement.Escape(value.FragInfo) + "</FragInfo>" +
                "<FragType>" + SecurityElement.Escape(value.FragType) + "</FragType>" +
                "<FragCount>" + value.FragCount + "</FragCount>" +
                "<MapName>" + SecurityElement.Escape(value.MapName) + "</MapName>" +
                "<Rating>" + value.DemoRating + "</Rating>" +
                "</Demo>");
        }

        /// <summary>
        /// Search for a specific demo by full path
        /// </summary>
        /// <param name="list">the list with all data</param>
        /// <param name="search">what shold be search for</param>
        /// <returns></returns>
        public Demo searchDemo(DemoList list, String search)
        {
            // A null list yields null; otherwise the indexer's behaviour for a missing path
            // decides the result.
            if (list == null)
            {
                return null;
            }
            else
            {
                return list[search];
            }
        }
    }
}
