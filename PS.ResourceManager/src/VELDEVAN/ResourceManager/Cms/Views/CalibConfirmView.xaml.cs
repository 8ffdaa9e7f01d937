/*
 * Code-behind for the CalibConfirmView user control; the constructor chains to the base
 * constructor and calls InitializeComponent, and nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibConfirmView : VELDEVAN.Controls.UserControl
    {
        public CalibConfirmView() : base()
        {
            InitializeComponent();
        }
    }
}
