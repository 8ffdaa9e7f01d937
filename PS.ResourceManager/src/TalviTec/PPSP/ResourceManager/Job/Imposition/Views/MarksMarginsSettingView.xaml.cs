/*
 * Code-behind that only loads the marks and margins markup; nothing else.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
   
    public partial class MarksMarginsSettingView : UserControl
    {
        public MarksMarginsSettingView()
        {
            InitializeComponent();
        }
    }
}
