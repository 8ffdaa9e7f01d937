/*
 * Opens the copy print dialog for a job. The caller can fill NameList before ShowDialog, and that
 * same list reference is handed to CopyPrintModel. The view is built once the model's Load
 * callback runs, and closing the view tells the model to cancel.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.JobProperty {
    public class CopyPrintFactory: DialogFactory<CopyPrintModel, CopyPrintVM, CopyPrintView> {
        private JobPropsViewModel _vm;
        public List<String> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }
        private List<string> _nameList = new List<string>();

        public CopyPrintFactory( JobPropsViewModel vm) {
            _vm = vm;
            Width = 530;
            Title = JobPropertyStrings.Copy_Print_Title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;
        }
        public override void ShowDialog(Action<string, object> callerback) {
            if (StartOpening()) return;
            var model = new CopyPrintModel(_vm, this);
            // The list itself is shared, not copied, so later changes to NameList are visible to
            // the model. A null NameList is passed on as null.
            model.NameList = NameList;
            model.Load(result =>
            {
                var vm = new CopyPrintVM(model);
                CreateDialogView(vm, "CopyPrintView", callerback);

                DialogView.Closed += (x, z) => {
                    model.Cancel(ret => {});
                };

            });
        }

        public override void ShowDialog() {
            StartOpening();
        }
    }
}
