/*
 * Code-behind for a XAML-defined view; its constructor only loads the markup.
 */
using VELDEVAN.Controls;
using System.Windows;

namespace VELDEVAN.JobProperty.Summary.Views
{
    public partial class SummaryColumnView : UserControl
    {
        #region << Con
        public SummaryColumnView()
        {
            // Named elements from the markup are null until this runs.
            this.InitializeComponent();
        }
        #endregion
    }
}
