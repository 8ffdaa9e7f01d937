/*
 * Opens an OK/Cancel dialog for adding a mark item. It wraps an AddMarkItemModel built from the
 * given EditMarkItemParameter in a CommonEditMarkItemVM. The view is created directly, with no
 * asynchronous load step.
 */
using System.Windows;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job
{
    public class AddMarkItemFactory:DialogFactory<AddMarkItemModel,CommonEditMarkItemVM,CommonEditMarkItem>
    {
        private readonly EditMarkItemParameter _parameter;
        public AddMarkItemFactory(EditMarkItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_addmark_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            this._parameter = parameter;
            // New theme with a hybrid mouse gets 650x550, and a touch device sets only the width
            // to 600. The checks are independent, but PointingDevice holds one value, so at most
            // one of them applies.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.HybridMouse)
            {
                this.Width = 650;
                this.Height = 550;

            }
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.Touch)
            {
                this.Width = 600;
            }
        } 
        public override void ShowDialog()
        {
            // Nothing is built when StartOpening returns true.
            if (this.StartOpening()) return;

            var viewmodel = new CommonEditMarkItemVM(new AddMarkItemModel(this._parameter));

            this.CreateDialogView(viewmodel);
        }
    
    

    }
}
