namespace MediaManager.GUI
{
    public partial class ExportList : System.Windows.Forms.Form
    {
        public ExportList()
        {
            // The demos to back up, and the controls of the export.
            InitializeComponent();
        }
    }
}
