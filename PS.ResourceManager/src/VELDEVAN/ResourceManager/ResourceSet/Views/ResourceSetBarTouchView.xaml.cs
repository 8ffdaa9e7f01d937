/*
 * Loads this view's markup and binds it to a new ResourceSetBarVM, so each instance of the control
 * gets its own view model.
 */
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetBarTouchView : VELDEVAN.Controls.UserControl
    {
        public ResourceSetBarTouchView()
        {
            InitializeComponent();
            DataContext = new ResourceSetBarVM();
        }
    }
}
