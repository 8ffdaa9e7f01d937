/*
 * Code-behind for the CalibG7ViewResultsView user control; the constructor only calls
 * InitializeComponent, and the class adds no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibG7ViewResultsView : VELDEVAN.Controls.UserControl
    {
        public CalibG7ViewResultsView()
        {
            InitializeComponent();
        }
    }
}
