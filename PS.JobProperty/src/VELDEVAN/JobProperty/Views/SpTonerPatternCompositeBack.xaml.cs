/*
 * Code-behind for an IJobProperty user control whose constructor loads the content declared in
 * XAML and nothing else.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerPatternCompositeBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerPatternCompositeBack()
        {
            this.InitializeComponent();
        }
    }
}
