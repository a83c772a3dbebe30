using System;
using System.Windows.Forms;
using MediaManager.Core;

namespace MediaManager
{
    static class Program
    {
        /// <summary>
        /// The start of the program: the manager, the main frame and the gui manager that joins them.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Manager manager = new Manager();
            MainFrame frame = new MainFrame();
            new GuiManager(frame, manager);

            // GuiManager closes the frame itself when an update is pending.
            if (!frame.IsDisposed)
            {
                Application.Run(frame);
            }
        }
    }
}
