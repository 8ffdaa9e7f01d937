using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PageItemView : VELDEVAN.Controls.UserControl
#if !WPF
        , Portability.IView
#endif
    {
        public PageItemView()
        {
            InitializeComponent();
        }
    }
}
