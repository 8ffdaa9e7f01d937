using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetJobPropView.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSetJobPropView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Only initializes the XAML layout; the view has no code-behind logic.
        /// </summary>
        public ResourceSetJobPropView()
        {
            InitializeComponent();
        }
    }
}
