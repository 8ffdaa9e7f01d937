/*
 * Builds the page size view and adjusts one margin when IsAltabexTouch is set.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class PageSizeControl : UserControl,IJobProperty
    {
        public PageSizeControl()
        {
            InitializeComponent();
            if (SystemConfiguration.Current.IsAltabexTouch)
            {
                // This replaces the whole margin from the markup with a top-only margin of 8.
                JobCheck.Margin = new System.Windows.Thickness(0, 8, 0, 0);
            }
        }
    }
}
