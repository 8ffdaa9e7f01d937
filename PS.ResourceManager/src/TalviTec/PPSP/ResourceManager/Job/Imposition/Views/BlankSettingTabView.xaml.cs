using System.Windows;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for BlankSettingTabView.
    /// </summary>
    public partial class BlankSettingTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the BlankSettingTabView class.
        /// </summary>
        public BlankSettingTabView()
        {
            // Markup-only view; all of its behaviour comes from the XAML and its bindings.
            InitializeComponent();
        }
    }
}
