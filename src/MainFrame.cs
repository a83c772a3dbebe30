/*
 * Main window form; the constructor builds all controls, and a GuiManager must be attached
 * afterwards through Manager.
 */
using System.Windows.Forms;
using MediaManager.Core;

namespace MediaManager {
    /// <summary>
    /// Der Haupt-MainFrame für den Media Manager
    /// </summary>
    public partial class MainFrame : Form {
        private GuiManager m_manager;
        public MainFrame() {
            InitializeComponent();
        }

        /// <summary>
        /// Has no null check, and the constructor never sets it, so it stays null until assigned.
        /// </summary>
        public GuiManager Manager {
            get { return m_manager; }
            set { m_manager = value; }
        }
    }
}
