/*
 * Code-behind for the paper format settings panel; it only loads the XAML-defined content and has
 * no state or event handling of its own.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for PaperFormatSettingView.xaml
    /// </summary>
    public partial class PaperFormatSettingView : VELDEVAN.Controls.UserControl
    {
        public PaperFormatSettingView()
        {
            this.InitializeComponent();
        }
    }
}
