/*
 * Code-behind that only loads the control's XAML markup; its layout and bindings live there.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class CommonEditMarkItem : VELDEVAN.Controls.UserControl
    {
        public CommonEditMarkItem()
        {
            InitializeComponent();
        }
    }
}
