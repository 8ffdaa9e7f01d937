/*
 * Provides the panel for applying photo settings to text, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ApplyPhotoSettingsToText : UserControl, IJobProperty
    {
        #region Public Constructors

        public ApplyPhotoSettingsToText()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
