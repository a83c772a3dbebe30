namespace MediaManager.Core
{
    /// <summary>
    /// The stored informations of one demo
    /// </summary>
    public class Demo
    {
        private string demoName = string.Empty;
        private string demoFullPath = string.Empty;
        private string demoMod = string.Empty;
        private bool watched = false;
        private bool marked = false;
        private bool recorded = false;
        private string startTime = string.Empty;
        private string endTime = string.Empty;
        private string fragInfo = string.Empty;
        private string fragType = string.Empty;
        private int fragCount = 0;
        private string mapName = string.Empty;
        private int demoRating = 0;

        /// <summary>
        /// Gets/Sets the file name of the demo
        /// </summary>
        public string DemoName
        {
            get { return demoName; }
            set { demoName = value; }
        }

        /// <summary>
        /// Gets/Sets the path of the demo below the games demo directory
        /// </summary>
        public string DemoFullPath
        {
            get { return demoFullPath; }
            set { demoFullPath = value; }
        }

        /// <summary>
        /// Gets/Sets the mod the demo belongs to
        /// </summary>
        public string DemoMod
        {
            get { return demoMod; }
            set { demoMod = value; }
        }

        /// <summary>
        /// Gets/Sets if the demo was watched
        /// </summary>
        public bool Watched
        {
            get { return watched; }
            set { watched = value; }
        }

        /// <summary>
        /// Gets/Sets if the demo is marked
        /// </summary>
        public bool Marked
        {
            get { return marked; }
            set { marked = value; }
        }

        /// <summary>
        /// Gets/Sets if the demo was recorded
        /// </summary>
        public bool Recorded
        {
            get { return recorded; }
            set { recorded = value; }
        }

        /// <summary>
        /// Gets/Sets the start time (minutes:seconds)
        /// </summary>
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Gets/Sets the end time (minutes:seconds)
        /// </summary>
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// Gets/Sets the description of the frags
        /// </summary>
        public string FragInfo
        {
            get { return fragInfo; }
            set { fragInfo = value; }
        }

        /// <summary>
        /// Gets/Sets the frag type
        /// </summary>
        public string FragType
        {
            get { return fragType; }
            set { fragType = value; }
        }

        /// <summary>
        /// Gets/Sets the frag count
        /// </summary>
        public int FragCount
        {
            get { return fragCount; }
            set { fragCount = value; }
        }

        /// <summary>
        /// Gets/Sets the map name
        /// </summary>
        public string MapName
        {
            get { return mapName; }
            set { mapName = value; }
        }

        /// <summary>
        /// Gets/Sets the rating (1 to 5)
        /// </summary>
        public int DemoRating
        {
            get { return demoRating; }
            set { demoRating = value; }
        }
    }
}
