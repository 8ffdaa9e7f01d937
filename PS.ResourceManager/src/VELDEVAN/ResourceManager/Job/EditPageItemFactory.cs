/*
 * Two dialog factories live here, one for editing a page item and one for editing the printable
 * area. Each constructor sets the title, OK and Cancel buttons, and a fixed size chosen from the
 * theme, the pointing device and, for the page item editor, the printer and dot-unit setting. It
 * then stores the parameters. ShowDialog builds a new model from those parameters and loads it
 * asynchronously. The view model and dialog are created only in the load callback on success; on
 * failure an error is shown and the opening is cancelled.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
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
    /// <summary>
    /// Opens the page item editor. The size depends on theme, pointing device and whether dot units
    /// apply.
    /// </summary>
    public class EditPageItemFactory : DialogFactory<EditPageItemModel, EditPageItemVM, EditPageItemView>
    {
        /// <summary>
        /// Both fields are set once in the constructor and handed unchanged to a new model on every
        /// ShowDialog.
        /// </summary>
        private readonly PageItemModel _pageItem;
        private readonly EditPageItemParameter _parameter;
        public EditPageItemFactory(PageItemModel pageItem, EditPageItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_editpage_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            // The new theme with a hybrid mouse takes 1000x500 without checking the printer.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 1000;
                this.Height = 500;
            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // A continuous-sheet, monochrome printer in dot-unit mode needs a wider dialog,
                // 1000 against 740. This reads Items[0], which must exist.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
                {

                    this.Width = 1000;
                    this.Height = 480;
                }
                else
                {

                    this.Width = 740;
                    this.Height = 570;
                }
            }
            else
            {
                // The hybrid mouse can only reach this point under a non-New theme, so this branch
                // serves slide view with a hybrid mouse or no pointing device.
                if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == ThemeType.NEWSlideView && (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse || VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.None))
                {
                    // Example: a slide view theme with no pointing device, a continuous monochrome
                    // printer and dot units gives 900x420. Any of the three conditions being false
                    // gives 720x420; the height is the same in both cases.
                    if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        this.Width = 900;
                        this.Height = 420;
                    }
                    else
                    {
                        this.Width = 720;
                        this.Height = 420;
                    }
                }
                else
                {
                    // Under the same printer and dot-unit condition, desktop gets 790x370 instead
                    // of 680x420.
                    if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        this.Width = 790;
                        this.Height = 370;
                    }
                    else
                    {
                        this.Width = 680;
                        this.Height = 420;
                    }
                }
            }
            // The fields are assigned after sizing. No sizing branch reads them, so this order has
            // no effect on the chosen size.
            this._pageItem = pageItem;
            this._parameter = parameter;
        }

        public override void ShowDialog()
        {
            // The guard stops a repeated call from starting a second model load while one is
            // pending.
            if (this.StartOpening()) return;

            // A fresh model is built on each call, so no loaded state carries over between
            // openings.
            var model = new EditPageItemModel(this._pageItem, this._parameter);
            // The dialog appears only once Load reports back. Until then nothing is shown, and the
            // opening state stays held.
            model.Load(result =>
            {
                if (result)
                {
                    var viewmodel = new EditPageItemVM(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Without CancelOpening the held opening state would remain, and later
                    // ShowDialog calls would return at the guard.
                    this.CancelOpening();
                }
            });
        }
    }
    /// <summary>
    /// Opens the printable area editor after the model loads.
    /// </summary>
    public class EditPrintableAreaFactory : DialogFactory<EditPrintableAreaModel, EditPrintableAreaVM, EditPrintableAreaView>
    {
        /// <summary>
        /// The parameter is kept only to build the model in ShowDialog.
        /// </summary>
        private EditPrintableAreaParameter actionParameter;
        public EditPrintableAreaFactory(EditPrintableAreaParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_printable_area_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            // Example: the New theme with a hybrid mouse gives 580x490, the tallest size this
            // factory sets.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 580;
                this.Height = 490;

            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                // Every non-New theme with a hybrid mouse lands here, slide view included, so all
                // of them get 580x400.
                this.Width = 580;
                this.Height = 400;

            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Touch gets the narrowest width, 340, and no printer or dot-unit check applies.
                this.Width = 340;
                this.Height = 450;
            }
            else
            {
                // The HybridMouse case was already handled above, so only the None device can
                // reach slide view here.
                if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.NEWSlideView && (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse || VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.None))
                {
                    // Only a slide view theme with no pointing device reaches this 500x400 size.
                    this.Width = 500;
                    this.Height = 400;
                }
                else
                {
                    // All remaining cases, such as another theme with no pointing device, fall
                    // back to 380x400.
                    this.Width = 380;
                    this.Height = 400;
                }
            }
            this.actionParameter = parameter;
        }
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            // The model receives the same parameter on each call and is loaded fresh, as in the
            // page item factory.
            var model = new EditPrintableAreaModel(actionParameter);
            model.Load(result =>
            {
                if (result)
                {
                    var viewmodel = new EditPrintableAreaVM(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    // The generic service error is shown for every failed load; no failure detail
                    // is checked here.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
