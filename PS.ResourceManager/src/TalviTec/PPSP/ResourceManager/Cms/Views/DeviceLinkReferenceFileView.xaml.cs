/*
 * Code-behind whose only work is building the view's XAML-defined element tree when it is
 * constructed; it holds no handlers or state of its own.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Properties;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    ///     Interaction logic for DeviceLinkReferenceFileView.xaml
    /// </summary>
    public partial class DeviceLinkReferenceFileView
    {
        /// <summary>
        ///    Init DeviceLinkReferenceFileView
        /// </summary>
        public DeviceLinkReferenceFileView()
        {
            // Loads the markup and connects named elements, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
