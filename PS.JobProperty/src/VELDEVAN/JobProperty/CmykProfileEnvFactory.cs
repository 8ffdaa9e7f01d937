/*
 * Opens the CMYK profile environment dialog for a job, passing the whole properties view model to
 * CmykProfileEnvModel. The view is created only after the model loads successfully. A failed load
 * shows a service error, writes a log entry and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using System;

namespace VELDEVAN.JobProperty
{
    public class CmykProfileEnvFactory : DialogFactory<CmykProfileEnvModel, CmykProfileEnvViewModel, CmykProfileEnvView>
    {
        JobPropsViewModel _vm;
        public CmykProfileEnvFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            // Only the width and title are set here; the button set is left as the base class has
            // it.
            Width = 580;
            Title = JobPropertyStrings.CmykProfileEnv_Title;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening()) return;
            CmykProfileEnvModel model = new CmykProfileEnvModel(_vm, this);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new CmykProfileEnvViewModel(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    Logger.Error("CmykProfileEnvModel load failed.");
                    CancelOpening();
                }
            });

        }

        public override void ShowDialog()
        {
            StartOpening();
        }
    }
}
