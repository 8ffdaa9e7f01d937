using System.Windows;
using System.Windows.Controls;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class Folder : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the Folder view.
        /// </summary>
        public Folder()
        {
            // Any code added later that touches named elements must follow this call.
            InitializeComponent();
        }
    }
}
