/*
 * Wraps a GameConfig and fixes its demo subfolder and demo file extension.
 */
namespace MediaManager.Games
{
    public class Cod: Game
    {
        public Cod(GameConfig config)
        {
            this.m_config = config;
            // This also changes the caller's config, because the object is shared and not copied.
            this.m_config.DemoDirCopy = "\\demos";
            this.m_config.Extension = ".dm_6";
            GameBinary = "codmp.exe";
            Current = "cod";
        }
    }
}
