namespace MediaManager.GUI
{
    public partial class Import : System.Windows.Forms.Form
    {
        public Import()
        {
            // Shows the steps of a running import.
            InitializeComponent();
        }
    }
}
