/*
 * Code-behind for the CalibAllocateView user control; its constructor runs the base constructor
 * and then InitializeComponent, and it holds no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibAllocateView : VELDEVAN.Controls.UserControl
    {
        public CalibAllocateView():base()
        {
            InitializeComponent();           
        }        
        
    }
}
