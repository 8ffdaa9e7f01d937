/*
 * Code-behind that only loads the sheet trim markup; no logic.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
   
    public partial class SheetTrimView : UserControl
    {
        public SheetTrimView()
        {
            InitializeComponent();
        }
     }
}
