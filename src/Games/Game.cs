using System;


namespace MediaManager.Games
{
    /// <summary>
    /// Provides the base class for all games
    /// </summary>
    public class Game
    {
        private string currentGame = String.Empty;
        private string qwhack = String.Empty;
        /// <summary>
        /// Every property except Current reads or writes through this field, so it must be set
        /// before any of them is used.
        /// </summary>
        public GameConfig m_config;

        /// <summary>
        /// Constructor: Initializes a new instance of the Game class
        /// </summary>
        public Game()
        {
        }

        /// <summary>
        /// Gets/Sets the Games Path
        /// </summary>
        public string GamePath
        {
            get
            {
                return m_config.Path;
            }
            set
            {
                m_config.Path = value;
            }
        }

        /// <summary>
        /// Gets the games full binary path
        /// </summary>
        public string GameBinaryPath
        {
            get
            {
                // Path and Exe are joined with one backslash and no trimming, so a Path ending in
                // "\" yields a doubled separator.
                return m_config.Path + "\\" + m_config.Exe;
            }
        }

        /// <summary>
        /// Gets/Sets the games current mod
        /// </summary>
        public string GameMod
        {
            get
            {
                return m_config.Mod;
            }
            set
            {
                m_config.Mod = value;
            }
        }

        /// <summary>
        /// Gets/Sets the games frag types
        /// </summary>
        public string FragTypes
        {
            get
            {
                // Stored text keeps one entry per line joined by "%"; the getter turns each "%"
                // back into a CRLF line break, so "a%b" reads as "a\r\nb".
                return m_config.FragType.Replace("%", "\r\n");
            }
            set
            {
                // Each "\n" becomes "%" and every "\r" is dropped, so "a\r\nb" is stored as "a%b".
                // A "%" typed inside an entry also reads back as a line break.
                m_config.FragType = value.Replace("\n", "%").Replace("\r", "");
            }
        }

        /// <summary>
        /// Gets/Sets the games map names
        /// </summary>
        public string MapName
        {
            get
            {
                // Same "%" line encoding as FragTypes; the getter expands each "%" into a CRLF
                // break.
                return m_config.MapName.Replace("%", "\r\n");
            }
            set
            {
                // Lines are flattened to a single "%"-joined string for storage, with carriage
                // returns removed.
                m_config.MapName = value.Replace("\n", "%").Replace("\r", "");
            }
        }

        /// <summary>
        /// Gets/Sets the games startcommand
        /// </summary>
        public string StartCmd
        {
            get
            {
                return m_config.StartCmd;
            }
            set
            {
                m_config.StartCmd = value;
            }
        }

        /// <summary>
        /// Gets/Sets the games demo directory
        /// </summary>
        public string GameDemoDirectory
        {
            get
            {
                return m_config.DemoDir;
            }
            set
            {
                m_config.DemoDir = value;
            }
        }

        /// <summary>
        /// Gets/Sets the games binary
        /// </summary>
        public string GameBinary
        {
            get
            {
                return m_config.Exe;
            }
            set
            {
                m_config.Exe = value;
            }
        }

        /// <summary>
        /// Gets the game config object
        /// </summary>
        public GameConfig Config
        {
            get
            {
                return m_config;
            }
        }

        /// <summary>
        /// Gets/Sets the current attached game
        /// </summary>
        public string Current
        {
            get
            {
                return currentGame;
            }
            set
            {
                currentGame = value;
            }
        }
    }
}
