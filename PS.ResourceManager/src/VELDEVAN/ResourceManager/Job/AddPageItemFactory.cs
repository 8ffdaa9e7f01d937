/*
 * Opens an OK/Cancel dialog for adding a page item. The model built from AddPageItemParameter is
 * loaded asynchronously, and the AddPageItemVM and view are created only when the load succeeds.
 * On failure it shows the generic service-call error and calls CancelOpening to match the
 * StartOpening check at the start of ShowDialog.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    public class AddPageItemFactory : DialogFactory<AddPageItemModel, AddPageItemVM, AddPageItemView>
    {
        private AddPageItemParameter _parameter;
        public AddPageItemFactory(AddPageItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_addpage_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            this._parameter = parameter;
            // Only the width is chosen here: 650 for a hybrid mouse on the new theme, 400 for
            // touch. The height is not set in this constructor.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.HybridMouse)
            {
                this.Width = 650;
            }
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 400;
            }

        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new AddPageItemModel(this._parameter);
            // CreateDialogView runs inside the callback, so the dialog never appears before the
            // model reports a successful load.
            model.Load(res =>
            {
                if (res)
                {
                    var viewmodel = new AddPageItemVM(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
