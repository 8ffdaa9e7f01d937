/*
 * Code-behind for a XAML user control; the constructor only loads the markup through
 * InitializeComponent and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Path = System.IO.Path;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibSelectReaderView.xaml
    /// </summary>
    public partial class CalibSelectReaderView : Controls.UserControl
    {
        public CalibSelectReaderView()
        {
            InitializeComponent();
        }
    }
}
