using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for MemoPositionBasis.xaml
    /// </summary>
    public partial class MemoPositionBasis : UserControl, IJobProperty
    {
        /// <summary>
        /// All memo placement behaviour lives in markup and bindings; InitializeComponent must run
        /// before any named element is used.
        /// </summary>
        public MemoPositionBasis()
        {
            InitializeComponent();
        }
    }
}
