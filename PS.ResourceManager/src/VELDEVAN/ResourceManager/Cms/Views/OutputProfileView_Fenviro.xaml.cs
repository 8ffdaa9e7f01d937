/*
 * Code-behind with no logic beyond loading this view's XAML-declared layout.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputProfileView_Fenviro
    {
        public OutputProfileView_Fenviro()
        {
            // Creates the elements declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
