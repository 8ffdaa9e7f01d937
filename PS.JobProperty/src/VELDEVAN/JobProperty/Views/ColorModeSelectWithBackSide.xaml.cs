/*
 * Code-behind for a XAML job-property control whose only step is loading markup.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class ColorModeSelectWithBackSide : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorModeSelectWithBackSide()
        {
            InitializeComponent();
        }
    }
}
