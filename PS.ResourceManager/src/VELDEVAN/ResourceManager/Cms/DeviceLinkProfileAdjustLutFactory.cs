using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// The device link adjustment's LUT curves, shown for reference only.
    /// It works on the adjustment's model and opens over the device link adjustment window.
    /// </summary>
    public class DeviceLinkProfileAdjustLutFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustLutVM, DeviceLinkAdjustLutUIView>
    {
        private readonly DeviceLinkProfileAdjustModel _model;

        public DeviceLinkProfileAdjustLutFactory(DeviceLinkProfileAdjustModel model)
        {
            _model = model;
            Title = ApplicationStrings.deviceLinkAjst_lut_title;
            Buttons = DialogButtons.Close;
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

            var viewModel = new DeviceLinkProfileAdjustLutVM(_model);
            _model.ParentModelessDialogType = DialogFactoryManager.ModelessDialogTypes.EffectGraphEdit;
            CreateDialogView(viewModel, callerback, false, DialogFactoryManager.Instance.GetModelessDialog(_model.ParentModelessDialogType));
        }
    }
}
