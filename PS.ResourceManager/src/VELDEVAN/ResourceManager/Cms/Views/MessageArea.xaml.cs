/*
 * Code-behind for a XAML user control; its constructor only builds the markup through
 * InitializeComponent and adds no behaviour.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for MessageArea.xaml
    /// </summary>
    public partial class MessageArea : Controls.UserControl
    {
        public MessageArea()
        {
            InitializeComponent();
        }
    }
}
