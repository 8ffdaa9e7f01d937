using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class ImageShiftScale : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the ImageShiftScale view.
        /// </summary>
        public ImageShiftScale()
        {
            // Any code added later that touches named elements must follow this call.
            InitializeComponent();
        }
    }
}
