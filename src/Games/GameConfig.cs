using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MediaManager.Games
{
    /// <summary>
    /// Provides the settings of one game, kept in games\[tag].uvgame beside the program
    /// </summary>
    public class GameConfig
    {
        #region private properties

        private enum Properties
        {
            Path,
            Mod,
            DemoDir,
            StartCmd,
            FragType,
            MapName
        };

        private string path = string.Empty;
        private string exe = string.Empty;
        private string mod = string.Empty;
        private string fragType = string.Empty;
        private string mapName = string.Empty;
        private string startCmd = string.Empty;
        private string demoDir = string.Empty;
        private string demoDirCopy = string.Empty;
        private string extension = string.Empty;
        private string iniPath = string.Empty;

        private const string SECTION = "GameSettings";

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern int WriteProfile(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int ReadProfile(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        private const int DEFAULT_CAPACITY = 1024;
        #endregion

        #region constructor
        /// <summary>
        /// The Constructor.
        /// </summary>
        /// <param name="game">the tag of the game, e.g. q3</param>
        public GameConfig(string game)
        {
            iniPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\games\\" + game + ".uvgame";
        }
        #endregion

        #region Read / Write methods
        /// <summary>
        /// Reads all known values from the game file.
        /// </summary>
        public void ReadAll()
        {
            StringBuilder sb = null;
            foreach (Properties prop in Enum.GetValues(typeof(Properties)))
            {
                sb = new StringBuilder(DEFAULT_CAPACITY);
                ReadProfile(SECTION, prop.ToString().ToLower(), string.Empty, sb, sb.Capacity, iniPath);
                setIniValue(prop, sb.ToString());
            }
        }

        /// <summary>
        /// Writes all known values to the game file.
        /// </summary>
        public void WriteAll()
        {
            foreach (Properties prop in Enum.GetValues(typeof(Properties)))
            {
                WriteProfile(SECTION, prop.ToString().ToLower(), getIniValue(prop), iniPath);
            }
        }

        private string getIniValue(Properties prop)
        {
            switch (prop)
            {
                case Properties.Path: return Path;
                case Properties.Mod: return Mod;
                case Properties.DemoDir: return DemoDir;
                case Properties.StartCmd: return StartCmd;
                case Properties.FragType: return FragType;
                default: return MapName;
            }
        }

        private void setIniValue(Properties prop, string value)
        {
            switch (prop)
            {
                case Properties.Path: Path = value; break;
                case Properties.Mod: Mod = value; break;
                case Properties.DemoDir: DemoDir = value; break;
                case Properties.StartCmd: StartCmd = value; break;
                case Properties.FragType: FragType = value; break;
                default: MapName = value; break;
            }
        }
        #endregion

        #region Getter and Setter
        /// <summary>
        /// Gets or sets the folder of the game.
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Gets or sets the file name of the game binary.
        /// </summary>
        public string Exe
        {
            get { return exe; }
            set { exe = value; }
        }

        /// <summary>
        /// Gets or sets the current mod.
        /// </summary>
        public string Mod
        {
            get { return mod; }
            set { mod = value; }
        }

        /// <summary>
        /// Gets or sets the frag types, joined by "%".
        /// </summary>
        public string FragType
        {
            get { return fragType; }
            set { fragType = value; }
        }

        /// <summary>
        /// Gets or sets the map names, joined by "%".
        /// </summary>
        public string MapName
        {
            get { return mapName; }
            set { mapName = value; }
        }

        /// <summary>
        /// Gets or sets the additional start cvars.
        /// </summary>
        public string StartCmd
        {
            get { return startCmd; }
            set { startCmd = value; }
        }

        /// <summary>
        /// Gets or sets the demo directory.
        /// </summary>
        public string DemoDir
        {
            get { return demoDir; }
            set { demoDir = value; }
        }

        /// <summary>
        /// Gets or sets the demo directory below a mod folder.
        /// </summary>
        public string DemoDirCopy
        {
            get { return demoDirCopy; }
            set { demoDirCopy = value; }
        }

        /// <summary>
        /// Gets or sets the file extension of the demos.
        /// </summary>
        public string Extension
        {
            get { return extension; }
            set { extension = value; }
        }
        #endregion
    }
}
