/*
 * Code-behind for a WPF user control with no logic; its constructor only loads the XAML markup.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorPalettePrintView : VELDEVAN.Controls.UserControl
    {
        public SpotColorPalettePrintView()
        {
            InitializeComponent();
        }
   }
}
