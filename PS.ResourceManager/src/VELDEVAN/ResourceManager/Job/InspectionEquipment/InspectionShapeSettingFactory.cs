/*
 * Builds the inspection area (shape) setting dialog, choosing its title and height from the
 * setting mode and one global flag, with OK, Cancel and Apply buttons. ShowDialog checks
 * StartOpening, stores the mode in the caller's dictionary, and builds and loads the model from
 * it. After loading it builds the view model and, if a code format is present, passes it to
 * InspectionCommon. It then creates the named view and forwards the window's Closed event to the
 * view model.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using System;
    using System.Windows;
    using VELDEVAN.PrintService;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Portability.Controls;

    public class InspectionShapeSettingFactory : DialogFactory<InspectionShapeSettingModel, InspectionShapeSettingVM, InspectionShapeSettingView>
    {
        private PropDict _dict = null;
        private ShapeSettingMode _shapeSettingMode = ShapeSettingMode.Standart;

        public InspectionShapeSettingFactory(PropDict dict, ShapeSettingMode shapeSettingMode)
        {
            this._dict = dict;
            this.Width = 450;
            this.Height = 600;
            this._shapeSettingMode = shapeSettingMode;

            // The height starts at 600 and changes only for the decode modes. For example,
            // NewDecode gives 750, EditDecode gives 450 or 750 depending on the flag, and New,
            // Edit and any other mode keep 600.
            if (shapeSettingMode == ShapeSettingMode.New)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title_new;
            }
            else if (shapeSettingMode == ShapeSettingMode.NewDecode)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title_new_decode;
                this.Height = 750;
            }
            else if (shapeSettingMode == ShapeSettingMode.Edit)
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title_edit;
            }
            else if (shapeSettingMode == ShapeSettingMode.EditDecode)
            {
                // With isMenuListDecodeFlg set, EditDecode uses the "new decode" title and the
                // shorter 450 height; otherwise it uses the edit-decode title at 750.
                if (InspectionCommon.Current.isMenuListDecodeFlg)
                {
                    this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title_new_decode;
                    this.Height = 450;
                }
                else {
                    this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title_edit_decode;
                    this.Height = 750;
                }
            }
            else
            {
                this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.area_title;
            }

            this.Buttons = DialogButtonType.OK | DialogButtonType.Cancel | DialogButtonType.Apply;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Load data and create UI
        /// </summary>
        /// <param name="callerback">Dlg callback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The mode goes into the same dictionary object the caller passed in, so the caller's
            // dictionary gains the "ShapeSettingMode" entry.
            this._dict.Add("ShapeSettingMode", this._shapeSettingMode);

            InspectionShapeSettingModel model = new InspectionShapeSettingModel(this._dict, this);
            model.Load(res =>
            {
                // The model's mode is assigned after Load completes, before the view model is
                // built from the model.
                model.ShapeSettingMode = this._shapeSettingMode;
                InspectionShapeSettingVM vm = new InspectionShapeSettingVM(model);
                // CodeFormat is a string; when it is not null it must hold an integer, because
                // int.Parse throws on any other text.
                if (vm.CodeFormat != null)
                {
                    InspectionCommon.Current.SetBarCodeFormatType(int.Parse(vm.CodeFormat));
                }

                this.CreateDialogView(vm, "InspectionShapeSettingView", callerback);
                // The handler is attached to DialogView after CreateDialogView, and on close it
                // hands the sender and arguments to ShapeSettingWindowClose.
                DialogView.Closed += (sender, e) =>
                {
                    vm.ShapeSettingWindowClose(sender, e);
                };
            });
        }
    }
}
