/*
 * Opens the automatic tray selection dialog for a job. The job model taken from the properties
 * view model is wrapped, together with this factory, in an AutoSelectTrayModel and shown at once,
 * without any load step.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;

namespace VELDEVAN.JobProperty {
    public class AutoSelectTrayDialogFactory : DialogFactory<JobPropsBaseModel, ViewModels.AutoSelectTray, AutoSelectTrayDialogView> {
        private JobPropsBaseModel _model;

        public AutoSelectTrayDialogFactory(JobPropsViewModel vm) {
            _model = vm.Model;
            Title = Foundation.Resources.Messages.JobProperty.JobPropertyStrings.AutoSelectTrayDialog_Title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;
        }


        public override void ShowDialog() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only this overload opens the dialog. A true result from StartOpening ends the call
        /// before any model is built.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback) {
            if (StartOpening()) return;
            var vm = new ViewModels.AutoSelectTray(new AutoSelectTrayModel(_model, this));
            CreateDialogView(vm, callerback);
        }

    }
}
