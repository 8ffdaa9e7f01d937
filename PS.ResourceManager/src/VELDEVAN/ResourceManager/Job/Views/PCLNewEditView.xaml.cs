namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PCLNewEditFactory opens.
    /// </summary>
    public partial class PCLNewEditView : VELDEVAN.Controls.UserControl
    {
        public PCLNewEditView()
        {
            InitializeComponent();
        }
    }
}
