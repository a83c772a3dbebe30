/*
 * Fills the given config with the demos copy folder and .ndm extension, plus binary etqw.exe and
 * key etqw.
 */
namespace MediaManager.Games
{
    public class Etqw: Game
    {
        public Etqw(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".ndm";
            GameBinary = "etqw.exe";
            Current = "etqw";
        }
    }
}
