/*
 * Code-behind whose only logic, after the XAML loads, hides the resource set label.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorReplaceTouchView : Controls.UserControl
    {
        public ColorReplaceTouchView()
        {
            InitializeComponent();

            // Collapsed rather than Hidden, so the label also takes no layout space.
            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
