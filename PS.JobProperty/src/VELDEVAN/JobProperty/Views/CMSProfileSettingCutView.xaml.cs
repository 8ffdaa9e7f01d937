/*
 * Code-behind for a CMS profile setting cut view that loads its XAML and, unlike the job-property
 * views, implements no IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CMSProfileSettingCutView : VELDEVAN.Controls.UserControl
    {
        public CMSProfileSettingCutView()
        {
            this.InitializeComponent();
        }
    }
}
