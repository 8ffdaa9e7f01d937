/*
 * Code-behind for the property panel that ClusterView places inside its view and edit dialog. The
 * constructor only loads the XAML layout, and the dialog supplies the DataContext from outside.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    public partial class ClusterPropView : VELDEVAN.Controls.UserControl
    {
        public ClusterPropView()
        {
            InitializeComponent();
        }
    }
}
