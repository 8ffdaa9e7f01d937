/*
 * Builds the OK/Cancel dialog for output creation settings. The constructor stores the IOT ID, RGB
 * type, CLUT grid type and printer file string. Each ShowDialog passes these to a new model and
 * loads it asynchronously. A successful load creates the view model and view.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class OutputCreationSettingFactory : DialogFactory<OutputCreationSettingModel, OutputCreationSettingVM, OutputCreationSettingView>
    {
        private uint _rgbType;
        private uint _clutGridType;
        /// <summary>
        /// Field initializers run before the constructor body, so Items[0] is read on every
        /// construction before the iotId argument is assigned.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
        private string _printerFileStr = string.Empty;

        public OutputCreationSettingFactory(uint iotId, uint rgbType, uint clutGridType, string printerFileStr)
        {
            Title = ApplicationStrings.outputProfile_creationSettings_title;
            // Touch setups get width 720 and all others get 400. No height is set.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
            }
            else
            {
                Width = 400;
            }
            this.Buttons = DialogButtons.Cancel | DialogButtons.OK;

            this._iotId = iotId;
            _rgbType = rgbType;
            _clutGridType = clutGridType;
            _printerFileStr = printerFileStr;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// コールバック関数付Show
        /// </summary>
        /// <param name="callerback">閉じるときのコールバック関数</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // A new model is built on each call from the four values stored by the constructor.
            OutputCreationSettingModel model = new OutputCreationSettingModel(this, _iotId, _rgbType, _clutGridType, _printerFileStr);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationSettingVM viewModel = new OutputCreationSettingVM(model);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // Cancels the opening with no log entry or message, unlike the sibling
                    // factories.
                    CancelOpening();
                }
            });
        }
    }
}
