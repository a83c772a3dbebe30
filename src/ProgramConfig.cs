/*
 * Keeps the program's settings in one section of a Windows INI file, read and written through the
 * kernel32 profile-string calls. Each member of the private Properties enum names a key (its
 * lowercased name) and maps to one property through getIniValue and setIniValue, so ReadAll and
 * WriteAll just loop over the enum. The constructor sets the file path and the executable's
 * directory. ReadAll then overwrites every property from the file, those two included, and
 * WriteAll stores the current values back.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace MediaManager
{
    public class ProgramConfig
    {
        #region private properties

        /// <summary>
        /// Member order is the order in which ReadAll applies values. A new member needs matching
        /// cases in both getIniValue and setIniValue, or it reads into nothing and writes an empty
        /// string.
        /// </summary>
        private enum Properties
        {
            ProgramPath,
            IniPath,
            Game,
            Update,
            DoUpdate
        };

        private string appPath = string.Empty;
        private string game = string.Empty;
        private string iniPath = string.Empty;
        private bool update = false;
        private bool doUpdate = false;

        private const string SECTION = "ProgramSettings";

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern int WriteProfile(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int ReadProfile(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Read buffer size in characters; a longer stored value comes back cut to fit.
        /// </summary>
        private const int DEFAULT_CAPACITY = 256;
        #endregion

        #region constructor
        /// <summary>
        /// The Constructor.
        /// </summary>
        /// <param name="file">Gets the file to work on.</param>
        public ProgramConfig(string file)
        {
            IniPath = file;
            // Taken from the running executable, but ReadAll replaces it with whatever the file's
            // programpath key holds.
            ProgramAppPath = Path.GetDirectoryName(Application.ExecutablePath);
        }
        #endregion

        #region Read / Write methods
        /// <summary>
        /// Reads all known values from the configuration file.
        /// </summary>
        public void ReadAll()
        {

            StringBuilder sb = null;
            // The file read stays the one ReadAll began with, though the IniPath it holds may differ.
            string file = IniPath;
            foreach (Properties prop in Enum.GetValues(typeof(Properties)))
            {
                // A fresh buffer for each key, whose capacity is also the size passed to the call.
                sb = new StringBuilder(DEFAULT_CAPACITY);
                // The key is the lowercased enum name, e.g. DoUpdate reads key doupdate. A missing
                // key yields the empty default, which makes strings empty and booleans false.
                ReadProfile(SECTION, prop.ToString().ToLower(), string.Empty, sb, sb.Capacity, file);
                setIniValue(prop, sb.ToString());
            }
        }

        /// <summary>
        /// Writes all known values to the configuration file.
        /// </summary>
        public void WriteAll()
        {
            foreach (Properties prop in Enum.GetValues(typeof(Properties)))
            {
                // Booleans are written as True or False by ToString. bool.TryParse in setIniValue
                // accepts either regardless of case, so a write followed by a read keeps them.
                WriteProfile(SECTION, prop.ToString().ToLower(), getIniValue(prop), IniPath);
            }
        }

        /// <summary>
        /// Maps one enum member to the text stored for it; an unmatched member gives an empty
        /// string.
        /// </summary>
        private string getIniValue(Properties prop)
        {
            string buffer = string.Empty;
            switch (prop)
            {
                case Properties.ProgramPath:
                    {
                        buffer = ProgramAppPath;
                        break;
                    }
                case Properties.IniPath:
                    {
                        buffer = IniPath;
                        break;
                    }
                case Properties.Game:
                    {
                        buffer = Game;
                        break;
                    }
                case Properties.Update:
                    {
                        buffer = Update.ToString();
                        break;
                    }
                case Properties.DoUpdate:
                    {
                        buffer = DoUpdate.ToString();
                        break;
                    }
            }
            return buffer;
        }

        /// <summary>
        /// Counterpart of getIniValue: string settings are copied as they are and booleans are
        /// parsed.
        /// </summary>
        private void setIniValue(Properties prop, string value)
        {
            switch (prop)
            {
                case Properties.ProgramPath:
                    {
                        ProgramAppPath = value;
                        break;
                    }
                case Properties.IniPath:
                    {
                        IniPath = value;
                        break;
                    }
                case Properties.Game:
                    {
                        Game = value;
                        break;
                    }
                case Properties.Update:
                    {
                        // TryParse sets tmp to false when the text is empty or not a boolean, e.g.
                        // yes becomes false.
                        bool tmp = false;
                        bool.TryParse(value, out tmp);
                        Update = tmp;
                        break;
                    }
                case Properties.DoUpdate:
                    {
                        bool tmp = false;
                        bool.TryParse(value, out tmp);
                        DoUpdate = tmp;
                        break;
                    }
            }
        }

        /// <summary>
        /// Parses an integer, returning 0 for empty or non-numeric text.
        /// </summary>
        private int getInt(string stringValue)
        {
            int tmp = 0;
            int.TryParse(stringValue, out tmp);
            return tmp;
        }
        #endregion

        #region Getter and Setter
        /// <summary>
        /// Gets or sets the iniPath from the object.
        /// </summary>
        public string IniPath
        {
            get { return iniPath; }
            set { iniPath = value; }
        }

        /// <summary>
        /// Gets or sets the update flag.
        /// </summary>
        public bool Update
        {
            get { return update; }
            set { update = value; }
        }

        /// <summary>
        /// Gets or sets whether updates are performed.
        /// </summary>
        public bool DoUpdate
        {
            get { return doUpdate; }
            set { doUpdate = value; }
        }

        /// <summary>
        /// Gets or sets the directory of the program.
        /// </summary>
        public string ProgramAppPath
        {
            get { return appPath; }
            set { appPath = value; }
        }

        /// <summary>
        /// Gets or sets the game property.
        /// </summary>
        public string Game
        {
            get { return game; }
            set { game = value; }
        }

        /// <summary>
        /// Gets the version of the program as string.
        /// </summary>
        public string ProgramVersion
        {
            // Fixed text, never read from the file or written to it.
            get { return "Public Release Candidate 1"; }
        }

        /// <summary>
        /// Gets the title shown on the form.
        /// </summary>
        public string ProgramTitle
        {
            // Built from ProgramVersion each time it is read.
            get { return "Ultraviolet Media Manager - " + ProgramVersion; }
        }
        #endregion
    }
}
