/*
 * Code-behind for a XAML user control; the constructor just builds the view from its markup.
 */
namespace VELDEVAN.ResourceManager.Job.Views {
    /// <summary>
    /// PCLItemSettingView
    /// </summary>
    public partial class PCLItemSettingView : VELDEVAN.Controls.UserControl {
        
        public PCLItemSettingView() {
            InitializeComponent();
        }
    }
}
