/*
 * Opens the raster image environment setting dialog. The constructor sets the title, the
 * OK/Cancel/Reset buttons and a height chosen by whether the first device supports SP toner.
 * ShowDialog copies the stored SP toner settings into a new model, loads the model asynchronously,
 * then builds the view model and the view. A failed load cancels the opening and shows a service
 * call error.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class EnvironmentSettingFactory : DialogFactory<EnvironmentSettingModel, EnvironmentSettingVM, EnvironmentSettingView>
    {

        private const int WIDTH = 400;
        private const int HEIGTHCHM2 = 500;
        private const int HEIGTH = 340;

        private RasterImageEnvironmentSettingInfo _stInfo;

        public EnvironmentSettingFactory(RasterImageEnvironmentSettingInfo info)
        {
            Title = ApplicationStrings.EnvironmentSettingView_Title;
            Width = WIDTH;
            // Only the first entry of DeviceInfo.Items is read, so the list must hold at least one
            // item. SP toner support gives a height of 500 instead of 340.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                Height = HEIGTHCHM2;
            }
            else
            {
                Height = HEIGTH;
            }
            _stInfo = info;
            Buttons = DialogButtons.OkCancel | DialogButtonType.Reset;
        }

        public override void ShowDialog(Action<string, Object> callback)
        {
            if (StartOpening())
            {
                return;
            }

            EnvironmentSettingModel model = new EnvironmentSettingModel(this);
            // Stored values are copied only under the same condition that chose the taller height.
            // Otherwise the model keeps whatever its constructor set.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                model.UseSpToner = _stInfo.UseSpToner;
                model.SpTonerUseMode = _stInfo.SpTonerUseMode;
                model.SpColorFrontOverLay = _stInfo.SpColorFrontOverLay;
                model.SpecifyColorFront = _stInfo.SpecifyColorFront;
                model.ColorFront = _stInfo.ColorFront;
                model.SpColorBackOverLay = _stInfo.SpColorBackOverLay;
                model.SpTonerOverlayModeFront = _stInfo.SpTonerOverlayModeFront;
                model.SpecifyColorBack = _stInfo.SpecifyColorBack;
                model.ColorBack = _stInfo.ColorBack;
                model.Emboss = _stInfo.Emboss;
                model.Gloss = _stInfo.Gloss;
                model.IsPinkForMagentaFront = _stInfo.PinkForMagentaFront;
                model.IsPinkForMagentaBack = _stInfo.PinkForMagentaBack;

                model.SavedSTColorFront = _stInfo.SavedSTColorFront;
                model.SavedSTColorBack = _stInfo.SavedSTColorBack;
            }

            // The view model and view are created only inside the Load callback, once result is
            // true. On false, CancelOpening runs before the error message is shown.
            model.Load((result) =>
            {
                if (result)
                {
                    EnvironmentSettingVM vm = new EnvironmentSettingVM(model);
                    CreateDialogView(vm, callback);
                }
                else
                {
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });

        }

        /// <summary>
        /// This overload runs only the StartOpening check and creates no model or view.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }

    }
}
