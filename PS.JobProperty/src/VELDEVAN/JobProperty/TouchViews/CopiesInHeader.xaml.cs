/*
 * Job-property control code-behind whose constructor only loads its generated layout.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class CopiesInHeader : UserControl, IJobProperty
    {
        public CopiesInHeader()
        {
            this.InitializeComponent();
        }
    }
}
