/*
 * Job-property touch control code-behind whose constructor does nothing beyond loading its
 * generated layout.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework.Job;
using System.Windows;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class KOverprint : UserControl, IJobProperty
    {
        public KOverprint()
        {
            this.InitializeComponent();
        }
    }
}
