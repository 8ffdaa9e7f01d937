/*
 * Code-behind for the CalibG7ColorsView user control; the constructor only calls
 * InitializeComponent to build the markup-defined content.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibG7ColorsView : VELDEVAN.Controls.UserControl
    {
        public CalibG7ColorsView()
        {
            InitializeComponent();
        }
    }
}
