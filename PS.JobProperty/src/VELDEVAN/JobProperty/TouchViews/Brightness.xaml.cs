/*
 * Code-behind for a touch view, marked as an IJobProperty, whose layout and behaviour come
 * entirely from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class Brightness : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Brightness()
        {
            InitializeComponent();
        }
    }
}
