/*
 * Settings dialog form whose constructor only builds its designer-defined controls.
 */
namespace MediaManager.GUI
{
    public partial class SettingsFrame : System.Windows.Forms.Form
    {
        public SettingsFrame()
        {
            // Every control field stays null until this call returns.
            InitializeComponent();
        }
    }
}
