/*
 * Code-behind for a page mark list user control. All it does is load the layout declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkListView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarkListView()
        {
            InitializeComponent();
        }
    }
}
