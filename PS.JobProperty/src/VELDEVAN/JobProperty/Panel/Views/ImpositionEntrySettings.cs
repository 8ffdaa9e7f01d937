/*
 * Code-behind for a control whose constructor only loads its generated layout.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panel.Views
{
    public partial class ImpositionEntrySettings : UserControl
    {

        public ImpositionEntrySettings()
        {
            this.InitializeComponent();
        }
    }
}
