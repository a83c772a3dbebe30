/*
 * Stores the passed config, sets its demo folder to \demos and its extension to .dm_60, and sets
 * binary wolfmp.exe and Current rtcw.
 */
namespace MediaManager.Games
{
    public class Rtcw: Game
    {
        public Rtcw(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".dm_60";
            GameBinary = "wolfmp.exe";
            Current = "rtcw";
        }
    }
}
