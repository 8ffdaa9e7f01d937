using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class MarkItemView : VELDEVAN.Controls.UserControl
#if !WPF
        , Portability.IView
#endif
    {
        public MarkItemView()
        {
            InitializeComponent();
        }
    }
}
