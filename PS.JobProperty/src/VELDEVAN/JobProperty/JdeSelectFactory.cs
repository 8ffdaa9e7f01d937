/*
 * Opens the JDE file selection dialog for a resource set and JDL set, and can preselect a file by
 * name. JdeSelectModel loads asynchronously and reports a ResourceResult. JdeSelectVM is built and
 * the view created only on OK, and the set names from the constructor also serve as arguments to
 * the not-found warnings.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty
{
    public class JdeSelectFactory : DialogFactory<JdeSelectModel, JdeSelectVM, JdeSelectView>
    {

        /// <summary>
        /// Both names start empty and are replaced by the constructor. They are passed to the model
        /// and to the not-found messages.
        /// </summary>
        private string _RscSetName = string.Empty;
        private string _JdlSetName = string.Empty;

        public JdeSelectFactory(string rscSetName,string jdlSetName)
        {
            Width = 500;
            Height = 500;
            Title = JobPropertyStrings.JdeSelectDialog_Title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;
            _RscSetName = rscSetName;
            _JdlSetName = jdlSetName;
        }

        /// <summary>
        /// Only the callback overloads open this dialog; the parameterless one throws.
        /// </summary>
        public override void ShowDialog()
        {
            throw new NotSupportedException();
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback,null);
        }

        /// <summary>
        /// selectName goes both to JdeSelectVM and to the Loaded handler. A null value skips the
        /// handler's scan.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback,string selectName)
        {
            if (StartOpening()) return;

            // Only ResourceResult.OK opens the dialog. The two not-found results name the
            // missing set in their warnings, and every other result is reported as a service
            // error. Each failure cancels the opening.
            var model = new JdeSelectModel(this, _RscSetName, _JdlSetName);
            model.Load(result =>
            {
                if(result == ResourceResult.OK)
                {
                    var vm = new JdeSelectVM(model,selectName);
                    CreateDialogView(vm, callerback);
                    // Attached after CreateDialogView, so DialogView exists. Once the view has
                    // loaded, each item whose FileName equals selectName is assigned in turn, so
                    // the last match stays selected.
                    DialogView.Loaded += (s, e) => {
                        if(selectName != null)
                        {
                            foreach (JdeFileItemModel item in vm.FileList)
                            {
                                if(item.FileName == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                } 
                else if (result == ResourceResult.RscSetNotExist)
                {
                    AsyncMessage.ShowWarningMessage(null, (int)ButtonType.OK, "jobRes_ResourceList_Recset_NotExist_Error", _RscSetName);
                    CancelOpening();
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    AsyncMessage.ShowWarningMessage(null, (int)ButtonType.OK, "jobRes_JdeList_Jdl_NotExist_Error", _JdlSetName);
                    CancelOpening();
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
