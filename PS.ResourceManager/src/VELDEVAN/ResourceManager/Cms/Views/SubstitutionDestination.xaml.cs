/*
 * Code-behind for a XAML user control that only loads its markup and adds no logic.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SubstitutionDestination : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SubstitutionDestination()
        {
            // Builds the child elements declared in the paired XAML file; without it the control
            // shows nothing.
            InitializeComponent();
        }
        #endregion
    }
}
