namespace MediaManager.GUI
{
    public partial class Update : System.Windows.Forms.Form
    {
        public Update()
        {
            // The download button, its bar and label stay hidden until an update is found.
            InitializeComponent();
        }
    }
}
