/*
 * Sets up the touch output profile view: it creates an OutputProfileModel, starts its Load, and
 * binds a new OutputProfileVM over it.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputProfileTouchView_Fenviro
    {
        public OutputProfileTouchView_Fenviro()
        {
            // Must run before CMSPropInfo_output is used below, since it creates that named
            // element.
            InitializeComponent();

            OutputProfileModel setupBranchModel = new OutputProfileModel();
            // The callback is empty, so nothing here reacts to the load result.
            setupBranchModel.Load(result =>
            {
            });

            var entity = new OutputProfileVM(setupBranchModel);
            DataContext = entity;
            // The child control gets the nested OutputPropInfoVM rather than the whole view model.
            this.CMSPropInfo_output.DataContext = entity.OutputPropInfoVM;
        }
    }

}
