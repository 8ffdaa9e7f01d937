/*
 * Loads the XAML, then sets a new ResourceSetBarVM as DataContext. Because the value is set
 * locally, each instance has its own view model instead of the one its parent would pass down.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetBarView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetBarView()
        {
            InitializeComponent();
            this.DataContext = new ResourceSetBarVM();
        }
    }
}
