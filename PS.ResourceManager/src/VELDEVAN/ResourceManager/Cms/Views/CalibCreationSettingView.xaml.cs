/*
 * Code-behind for the CalibCreationSettingView user control; the constructor chains to the base
 * constructor and calls InitializeComponent, and nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibCreationSettingView : VELDEVAN.Controls.UserControl
    {
        public CalibCreationSettingView() : base()
        {
            InitializeComponent();
        }        
    }
}
