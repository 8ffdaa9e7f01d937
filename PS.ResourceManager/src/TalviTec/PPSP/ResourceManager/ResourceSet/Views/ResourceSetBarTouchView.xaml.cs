/*
 * Code-behind that loads its XAML and then gives the control its own new ResourceSetBarVM as
 * DataContext. Its bindings therefore resolve against that view model rather than one inherited
 * from a parent.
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
    public partial class ResourceSetBarTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetBarTouchView()
        {
            InitializeComponent();
            this.DataContext = new ResourceSetBarVM();
        }
    }
}
