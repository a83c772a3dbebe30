namespace MediaManager.GUI
{
    public partial class AboutBox : System.Windows.Forms.Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // The title and version come from the program config; its file is not read for them.
            ProgramConfig config = new ProgramConfig(string.Empty);
            this.Text = "About " + config.ProgramTitle;
            this.lblTitle.Text = config.ProgramTitle;
            this.lblVersion.Text = "Version: " + config.ProgramVersion;
        }
    }
}
