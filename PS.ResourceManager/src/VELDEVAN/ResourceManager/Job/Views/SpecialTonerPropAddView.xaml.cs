using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that JobRes opens.
    /// </summary>
    public partial class SpecialTonerPropAddView : UserControl
    {
        public SpecialTonerPropAddView()
        {
            InitializeComponent();
        }
    }
}
