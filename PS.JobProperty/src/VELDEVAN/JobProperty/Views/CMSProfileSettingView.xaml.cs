/*
 * Code-behind for the CMS profile setting view; the constructor only builds the XAML-declared
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class CMSProfileSettingView : VELDEVAN.Controls.UserControl
    {
        public CMSProfileSettingView()
        {
            this.InitializeComponent();
        }
    }
}
