using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for BlankSettingView.
    /// </summary>
    public partial class BlankSettingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the BlankSettingView class.
        /// </summary>
        public BlankSettingView()
        {
            // Markup-only view; it has no code of its own beyond building the XAML content.
            InitializeComponent();
        }
    }
}
