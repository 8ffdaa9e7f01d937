/*
 * Builds the dialog for saving an adjustment. The constructor keeps the given property dictionary
 * and sets the title and a width of 400. ShowDialog hands the dictionary and this factory to a
 * DeviceLinkAdjustSaveModel, and creates the view model and view only when its Load succeeds.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using PsCommon = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkAdjustSaveFactory : DialogFactory<DeviceLinkAdjustSaveModel, DeviceLinkAdjustSaveVM, DeviceLinkAdjustSaveView>
    {
        /// <summary>
        /// The empty dictionary created here is replaced by whatever the constructor receives,
        /// including null.
        /// </summary>
        private PsCommon.PropDict _props = new PsCommon.PropDict();

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="props">IOTのOUT</param>
        public DeviceLinkAdjustSaveFactory(PsCommon.PropDict props)
        {
            Title = ApplicationStrings.deviceLinkAdjustSave_title;
			// Height is not set, so the base class default applies; buttons are also left to the
			// base class.
			Width = 400;

            _props = props;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog(Action<string, object> calleback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkAdjustSaveModel(this, _props);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkAdjustSaveVM(model);
                    CreateDialogView(viewModel, calleback, false, null);
                }
                else
                {
                    // A failed load shows a save-specific error key instead of the generic
                    // service-call one, then cancels the opening.
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    CancelOpening();
                }

            });
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }
    }
}
