/*
 * Fills the given config with the demos copy folder and .demo extension, plus binary quake4.exe
 * and key q4.
 */
namespace MediaManager.Games
{
    public class Q4: Game
    {
        public Q4(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".demo";
            GameBinary = "quake4.exe";
            Current = "q4";
        }
    }
}
