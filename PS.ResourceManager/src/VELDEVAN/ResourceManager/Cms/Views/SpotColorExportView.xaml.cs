/*
 * Code-behind for a WPF user control with no logic of its own; the constructor only loads the
 * control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorExportView : VELDEVAN.Controls.UserControl
    {
        public SpotColorExportView()
        {
            InitializeComponent();
        }
    }
}
