/*
 * Code-behind that only builds its XAML-defined content; it sets no DataContext and attaches no
 * handlers.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ImpositionStartUpSettingView.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionStartUpSettingView : VELDEVAN.Controls.UserControl
    {
        public ImpositionStartUpSettingView()
        {
            InitializeComponent();
        }
    }
}
