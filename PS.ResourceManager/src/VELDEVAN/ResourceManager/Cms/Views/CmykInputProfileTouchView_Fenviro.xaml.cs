/*
 * Builds the same model and view model pairing as the touch view, but marks the model as coming
 * from the CMS tab.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;


namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileTouchView_Fenviro
    {
        public CmykInputProfileTouchView_Fenviro()
        {
            InitializeComponent();            
            CmykInputProfileModel model = new CmykInputProfileModel();
            model.Load(result => { });
            // FromPage is set after Load is called and before the view model is built.
            model.FromPage = WHERE_FROM_ENUM.CMSTAB;
            CmykInputProfileVM vm = new CmykInputProfileVM(model);
            DataContext = vm;
            // The embedded property info view is bound to the view model's CmykInputPropInfo
            // instead of inheriting the whole view model.
            this.CMSPropInfoView.DataContext = vm.CmykInputPropInfo;
        }
    }
}
