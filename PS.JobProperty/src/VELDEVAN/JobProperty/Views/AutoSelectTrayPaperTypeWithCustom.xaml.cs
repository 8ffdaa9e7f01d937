/*
 * Code-behind for a XAML control implementing IJobProperty that adds no code of its own.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayPaperTypeWithCustom : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperTypeWithCustom()
        {
            InitializeComponent();
        }
    }
}
