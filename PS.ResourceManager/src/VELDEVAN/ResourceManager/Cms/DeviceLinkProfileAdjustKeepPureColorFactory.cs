using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Setting of the pure colours a device link adjustment keeps (C, M, Y and K alone); OK sends
    /// the setting.
    /// It works on the adjustment's model and opens over the device link adjustment window.
    /// </summary>
    public class DeviceLinkProfileAdjustKeepPureColorFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustKeepPureColorVM, DeviceLinkAdjustKeepPureColorUIView>
    {
        private readonly DeviceLinkProfileAdjustModel _model;

        public DeviceLinkProfileAdjustKeepPureColorFactory(DeviceLinkProfileAdjustModel model)
        {
            _model = model;
            Title = ApplicationStrings.deviceLinkAjst_preservecolor_title;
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

            var viewModel = new DeviceLinkProfileAdjustKeepPureColorVM(_model);
            _model.ParentModelessDialogType = DialogFactoryManager.ModelessDialogTypes.EffectGraphEdit;
            CreateDialogView(viewModel, callerback, false, DialogFactoryManager.Instance.GetModelessDialog(_model.ParentModelessDialogType));
        }
    }
}
