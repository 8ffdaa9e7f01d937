using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Applying a user adjustment curve file to the device link adjustment.
    /// It works on the adjustment's model and opens over the device link adjustment window.
    /// </summary>
    public class DeviceLinkProfileAdjustUserAdjustmentCurveFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustUserAdjustmentCurveVM, DeviceLinkAdjustUserAdjustmentCurveView>
    {
        private readonly DeviceLinkProfileAdjustModel _model;

        public DeviceLinkProfileAdjustUserAdjustmentCurveFactory(DeviceLinkProfileAdjustModel model)
        {
            _model = model;
            Title = ApplicationStrings.deviceLinkAjst_uac_title;
            Buttons = DialogButtons.OkCancel;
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
            if (StartOpening())
            {
                return;
            }

            var viewModel = new DeviceLinkProfileAdjustUserAdjustmentCurveVM(_model);
            _model.ParentModelessDialogType = DialogFactoryManager.ModelessDialogTypes.EffectGraphEdit;
            CreateDialogView(viewModel, callerback, false, DialogFactoryManager.Instance.GetModelessDialog(_model.ParentModelessDialogType));
        }
    }
}
