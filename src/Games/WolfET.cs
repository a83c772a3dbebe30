/*
 * Stores the passed config, sets its demo folder to \demos and its extension to .dm_84, and sets
 * binary et.exe and Current et.
 */
namespace MediaManager.Games
{
    public class WolfET: Game
    {
        public WolfET(GameConfig config)
        {
            this.m_config = config;
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".dm_84";
            GameBinary = "et.exe";
            Current = "et";
        }
    }
}
