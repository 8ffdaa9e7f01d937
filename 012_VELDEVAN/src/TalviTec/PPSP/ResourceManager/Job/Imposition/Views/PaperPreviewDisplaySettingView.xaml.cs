using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewDisplaySettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Code-behind only builds the XAML tree for preview display.
        /// </summary>
        public PaperPreviewDisplaySettingView()
        {
            InitializeComponent();
        }
    }
}
