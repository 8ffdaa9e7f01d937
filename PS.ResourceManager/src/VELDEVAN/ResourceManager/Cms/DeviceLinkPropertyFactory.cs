/*
 * Stores the IOT, selected profile and data format when constructed, and on each ShowDialog hands
 * them, with itself, to a new model. Only a successful asynchronous Load creates the view model
 * and view with the caller's callback; a failed one is logged, reported as a service call error
 * and cancels the opening.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Properties of a device link profile of the list; the saved name goes back to the caller.
    /// </summary>
    public class DeviceLinkPropertyFactory : DialogFactory<DeviceLinkPropertyModel, DeviceLinkPropertyVM, DeviceLinkPropertyView>
    {
        /// <summary>
        /// Fixed at construction and reused by every opening.
        /// </summary>
        private readonly int _iotId;
        private readonly DeviceLinkProfileItemModel _selectedItem;
        private readonly DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT _dataFormatKind;

        public DeviceLinkPropertyFactory(int iotId, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT dataFormatKind)
        {
            _iotId = iotId;
            _selectedItem = selectedItem;
            _dataFormatKind = dataFormatKind;
            Title = ApplicationStrings.deviceLinkAjst_prop_title;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is made.
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkPropertyModel(_iotId, this, _selectedItem, _dataFormatKind);
            // The view is created only inside this callback, so nothing opens until Load reports
            // its result.
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(new DeviceLinkPropertyVM(model), callerback);
                }
                else
                {
                    Logger.Error("DeviceLinkPropertyModel load failed.");
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
