/*
 * Stores the passed config, sets its demo folder to \demos and its extension to .wd10, and sets
 * binary warsow.exe and Current wsw.
 */
namespace MediaManager.Games
{
    public class Wsw: Game
    {
        public Wsw(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".wd10";
            GameBinary = "warsow.exe";
            Current = "wsw";
        }
    }
}
