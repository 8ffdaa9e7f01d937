/*
 * Code-behind for a view whose constructor only loads its XAML; it holds no logic.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for UICMProgressView.xaml
    /// </summary>
    public partial class UICMProgressView : UserControl
    {
        public UICMProgressView()
        {
            InitializeComponent();
        }
    }
}
