/*
 * Code-behind that only loads the layout setting markup; no logic here.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
   
    public partial class LayoutSettingView : UserControl
    {
        public LayoutSettingView()
        {
            InitializeComponent();
        }
    }
}
