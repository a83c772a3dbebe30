/*
 * Fills the given config with the demos copy folder and .dm_68 extension, plus binary quake3.exe
 * and key q3.
 */
namespace MediaManager.Games
{
    public class Q3: Game
    {
        public Q3(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".dm_68";
            GameBinary = "quake3.exe";
            Current = "q3";
        }
    }
}
