/*
 * Code-behind for a XAML user control; the constructor loads its markup through
 * InitializeComponent and defines no other behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using Path = System.IO.Path;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibUnassignView.xaml
    /// </summary>
    public partial class CalibUnassignView : Controls.UserControl
    {
        public CalibUnassignView()
        {
            InitializeComponent();
        }
    }
}
