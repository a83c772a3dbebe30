using System.Collections.Generic;

namespace MediaManager.Core
{
    /// <summary>
    /// The demos, keyed by their full path
    /// </summary>
    public class DemoList
    {
        private Dictionary<string, Demo> demos = new Dictionary<string, Demo>();

        /// <summary>
        /// Stores a demo under its full path; a demo already stored there is replaced
        /// </summary>
        public void Add(string fullPath, Demo demo)
        {
            demos[fullPath] = demo;
        }

        /// <summary>
        /// Removes the demo stored under the full path, if any
        /// </summary>
        public void Remove(string fullPath)
        {
            demos.Remove(fullPath);
        }

        /// <summary>
        /// Removes all demos
        /// </summary>
        public void Clear()
        {
            demos.Clear();
        }

        /// <summary>
        /// Gets the number of demos
        /// </summary>
        public int Count
        {
            get { return demos.Count; }
        }

        /// <summary>
        /// Gets the full paths of all demos
        /// </summary>
        public ICollection<string> Keys
        {
            get { return demos.Keys; }
        }

        /// <summary>
        /// Gets the demo stored under the full path, null if there is none
        /// </summary>
        public Demo this[string fullPath]
        {
            get
            {
                Demo demo;
                demos.TryGetValue(fullPath, out demo);
                return demo;
            }
        }
    }
}
