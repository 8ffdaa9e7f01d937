/*
 * Provides the panel for CMYK adjustment on spot colors, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ApplyCMYKAdjustmenttoSpotColors : UserControl, IJobProperty
    {
        #region Public Constructors

        public ApplyCMYKAdjustmenttoSpotColors()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
