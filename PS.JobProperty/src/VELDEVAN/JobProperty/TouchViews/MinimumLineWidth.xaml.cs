/*
 * Job-property touch control whose constructor only loads its generated layout.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class MinimumLineWidth : UserControl, IJobProperty
    {
        public MinimumLineWidth()
        {
            this.InitializeComponent();
        }
    }
}
