/*
 * Opens a 700-wide OK/Cancel dialog for the LCDS_SPEC_AS400 setting passed to the constructor. The
 * callback overload creates an LcdsSpecifyAs400SettingModel from that setting and waits for its
 * asynchronous Load. If Load reports true, it builds the view model and view with the caller's
 * callback; if false, it shows a service-call error and calls CancelOpening.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.JobProperty
{
    public class LcdsSpecifyAs400SettingFactory : DialogFactory<LcdsSpecifyAs400SettingModel, LcdsSpecifyAs400SettingVM, LcdsSpecifyAs400Setting>
    {
        /// <summary>
        /// Held from construction and handed to every model that ShowDialog creates, so repeated
        /// openings start from the same setting object.
        /// </summary>
        private LCDS_SPEC_AS400 lcdsAs400Setting;

        public LcdsSpecifyAs400SettingFactory(LCDS_SPEC_AS400 setting)
        {
            Width = 700;
            Title = JobPropertyStrings.LcdsSpecifyAs400SettingDialog_Title;
            Buttons = DialogButtons.Ok | DialogButtons.Cancel;
            this.lcdsAs400Setting = setting;
        }

        public override void ShowDialog()
        {
            return;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            LcdsSpecifyAs400SettingModel model = new LcdsSpecifyAs400SettingModel(this, this.lcdsAs400Setting);
            model.Load(result =>
            {
                if (result)
                {
                    LcdsSpecifyAs400SettingVM vm = new LcdsSpecifyAs400SettingVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
