/*
 * Opens an OK/Cancel dialog for editing a page item's offset, passing the page item and a callback
 * into EditPageItemOffsetModel. The constructor picks a size from theme, brand, pointing device
 * and, as a last resort, the first printer device's properties. ShowDialog loads the model
 * asynchronously and builds the view model and dialog only on success. Otherwise it shows the
 * service-call error and calls CancelOpening.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job
{
    public class EditPageItemOffsetFactory:DialogFactory<EditPageItemOffsetModel,EditPageItemOffsetVM,EditPageItemOffsetView>
    {
        private readonly PageItemModel _pageItem;
        private readonly Action _callback;
        public EditPageItemOffsetFactory(PageItemModel page,Action callback)
        {
            this._pageItem = page;
            this._callback = callback;
            this.Title = ApplicationStrings.Imposition_editpage_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            // 320x350 is the size kept when no branch below sets one.
            this.Width = 320;
            this.Height = 350;
            // Branches are tested in order and the first match wins. New theme with a hybrid mouse
            // (480x400) takes precedence over the new-brand checks. The plain hybrid-mouse case
            // (420x300) applies only when neither the theme nor the brand matched.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.HybridMouse)
            {
                this.Width = 480;
                this.Height = 400;
            }
            else if (VELDEVAN.Framework.ThemeSetting.IsNewBrand && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 450;
                this.Height = 300;
            }
            else if (VELDEVAN.Framework.ThemeSetting.IsNewBrand && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.None)
            {
                this.Width = 450;
                this.Height = 350;
            }
            else if (VELDEVAN.Framework.ThemeSetting.IsNewBrand && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 450;
                this.Height = 400;
            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 420;
                this.Height = 300;

            }
            else
            {
                // Only the first DeviceInfo item is consulted. A continuous-sheet, non-colour
                // device with the dot-unit setting gets 380x310; anything else keeps 320x350.
                // Indexing Items[0] requires at least one device entry.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    this.Width = 380;
                    this.Height = 310;
                }
            }
        }
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new EditPageItemOffsetModel(this._pageItem, this._callback);
            model.Load(res =>
            {
                // The early return stops the view model from being built over a model that did not
                // load.
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                    return;
                }
                var viewmodel = new EditPageItemOffsetVM(model);
                this.CreateDialogView(viewmodel);
            });
        }
    }
    
}
