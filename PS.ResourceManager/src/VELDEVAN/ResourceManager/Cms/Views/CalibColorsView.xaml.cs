/*
 * Code-behind for the CalibColorsView user control; its only member is a constructor that calls
 * InitializeComponent to build the markup-defined content.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibColorsView : VELDEVAN.Controls.UserControl
    {
        public CalibColorsView()
        {
            InitializeComponent();
        }
    }
}
