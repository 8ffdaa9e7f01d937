/*
 * Code-behind for the CalibConfirmPrintView user control; the constructor chains to the base
 * UserControl constructor and then calls InitializeComponent, with no other logic here.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibConfirmPrintView : VELDEVAN.Controls.UserControl
    {
        public CalibConfirmPrintView() : base()
        {
            InitializeComponent();
        }
    }
}
