/*
 * Code-behind for the base touch view whose construction only loads the generated layout.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class JobPropsBaseTouchView : UserControl
    {
        public JobPropsBaseTouchView()
        {
            this.InitializeComponent();
        }
    }
}
