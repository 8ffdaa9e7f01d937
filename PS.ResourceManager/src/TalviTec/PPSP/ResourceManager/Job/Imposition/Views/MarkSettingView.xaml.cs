using System.Windows;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for MarkSettingView.
    /// </summary>
    public partial class MarkSettingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MarkSettingView class.
        /// </summary>
        public MarkSettingView()
        {
            // Markup-only view; it has no code of its own beyond building the XAML content.
            InitializeComponent();
        }
    }
}
