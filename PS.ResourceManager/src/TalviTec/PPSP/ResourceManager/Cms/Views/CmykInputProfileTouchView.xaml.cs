/*
 * Builds its own data context: it creates a CmykInputProfileModel, calls Load on it, and wraps the
 * model in a new CmykInputProfileVM.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileTouchView : Controls.UserControl
    {
        public CmykInputProfileTouchView()
        {
            InitializeComponent();
            var model = new CmykInputProfileModel();
            // The empty callback ignores what Load reports, and the view model is created as soon
            // as this call returns.
            model.Load(result => { });
            DataContext = new CmykInputProfileVM(model);
        }
    }
}
