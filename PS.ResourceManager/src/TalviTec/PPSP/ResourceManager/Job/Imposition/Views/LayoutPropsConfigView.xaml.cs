/*
 * Code-behind that only loads the control's markup and holds no logic.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
   
    public partial class LayoutPropsConfigView : UserControl
    {
        public LayoutPropsConfigView()
        {
            InitializeComponent();
        }
    }
}
