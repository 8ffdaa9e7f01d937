/*
 * Code-behind for a WPF user control whose only work is loading the layout declared in its XAML.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageItemView : TalviTec.PPSP.Controls.UserControl
    {
        public PageItemView()
        {
            InitializeComponent();
        }

    }
}
