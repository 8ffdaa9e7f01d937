/*
 * Opens an OK/Cancel dialog for editing an existing mark item. It pairs the mark with the
 * EditMarkItemParameter in an EditMarkItemModel and uses the same CommonEditMarkItemVM as the
 * add-mark dialog. The dialog is created directly, with no asynchronous load.
 */
using System.Windows;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job
{
    public class EditMarkItemFactory : DialogFactory<EditMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        private readonly MarkItemModel _mark;
        private readonly EditMarkItemParameter _parameter;
        public EditMarkItemFactory(MarkItemModel mark, EditMarkItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_editmark_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            // The chain is tested in order and the first match wins: new theme with a hybrid mouse
            // gives 650x550, any other hybrid mouse 450x420, touch 450x500, and anything else
            // 380x450. For example, a hybrid mouse on a theme other than New falls to the second
            // branch and gets 450x420.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.HybridMouse)
            {
                this.Width = 650;
                this.Height = 550;

            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 450;
                this.Height = 420;

            }

            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 450;
                this.Height = 500;
            }
            else
            {
                this.Width = 380;
                this.Height = 450;
            }
            this._mark = mark;
            this._parameter = parameter;
        }

        public override void ShowDialog()
        {
            // Returns without creating the model or view model when StartOpening returns true.
            if (this.StartOpening()) return;

            var viewmodel = new CommonEditMarkItemVM(new EditMarkItemModel(this._mark, this._parameter));

            this.CreateDialogView(viewmodel);
        }
    }


}
