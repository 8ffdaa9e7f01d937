/*
 * Loads the XAML layout of the TopAndTailTrimPreview job property view and adds no further logic.
 */
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class TopAndTailTrimPreview : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public TopAndTailTrimPreview()
        {
            InitializeComponent();
        }
    }
}
