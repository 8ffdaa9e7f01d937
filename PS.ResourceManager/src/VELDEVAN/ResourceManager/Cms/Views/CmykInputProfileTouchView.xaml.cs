/*
 * Loads the markup, then builds a CMYK input profile model, starts its Load and wraps it in a view
 * model used as DataContext.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileTouchView
    {
        public CmykInputProfileTouchView()
        {
            InitializeComponent();
            CmykInputProfileModel model = new CmykInputProfileModel();
            // The callback does nothing, so whatever Load reports is not acted on here.
            model.Load(result => { });
            DataContext = new CmykInputProfileVM(model);
        }
    }
}
