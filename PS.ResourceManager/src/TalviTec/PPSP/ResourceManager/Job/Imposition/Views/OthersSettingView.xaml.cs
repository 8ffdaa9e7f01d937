/*
 * Code-behind that only loads this control's markup; it adds no behaviour.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    
    public partial class OthersSettingView : UserControl
    {
        public OthersSettingView()
        {
            InitializeComponent();
        }
    }
}
