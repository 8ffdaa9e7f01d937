using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that OutputExportFactory opens.
    /// </summary>
    public partial class OutputExportView : UserControl
    {
        public OutputExportView()
        {
            InitializeComponent();
        }
    }
}
