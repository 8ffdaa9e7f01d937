using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// Interaction logic for TrappingPropImage.xaml
    /// </summary>
    public partial class TrappingPropImage
    {
        /// <summary>
        /// The base class comes from the XAML root element, since this partial declares none.
        /// </summary>
        public TrappingPropImage()
        {
            // The call must come first so cmbTrapDist exists before use.
            InitializeComponent();
        }
    }
}
