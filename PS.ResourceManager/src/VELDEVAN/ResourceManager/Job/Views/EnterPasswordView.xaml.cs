using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that EnterPasswordFactory opens.
    /// </summary>
    public partial class EnterPasswordView : UserControl
    {
        public EnterPasswordView()
        {
            InitializeComponent();
        }
    }
}
