/*
 * Code-behind for the context help view that only loads its XAML content and keeps no logic or
 * state of its own.
 */
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ContextHelpView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ContextHelpView : Controls.UserControl
    {
        public ContextHelpView()
        {
            InitializeComponent();
        }
    }
}
