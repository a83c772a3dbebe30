namespace MediaManager.Games
{
    /// <summary>
    ///  Provides the cod2 class
    /// </summary>
    public class Cod2 : Game
    {
        /// <summary>
        /// Constructor: Initializes a new instance of the Cod2 class
        /// </summary>
        /// <param name="config">the program config</param>
        public Cod2(GameConfig config)
        {
            // The given config is used directly and then changed, so the caller sees these Cod2
            // defaults on its own object.
            m_config                = config;                
            m_config.DemoDirCopy    = @"\demos";            
            m_config.Extension      = ".dm_1";
            // GameBinary writes into m_config, so it has to come after m_config is assigned above.
            this.GameBinary         = "cod2mp_s.exe";
            this.Current            = "cod2";
        }
    }
}
