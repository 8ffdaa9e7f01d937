/*
 * Shows a 400x500 OK/Cancel dialog for choosing a JDE entry within a resource set and a JDL set,
 * with an optional name to preselect. ShowDialog loads a JdeSelectModel for the two stored set
 * names and branches on the ResourceResult. Success builds the view model and view. A missing
 * resource list set or a missing JDL each gets its own warning naming that set, and any other
 * result gets the generic service error. Each non-success branch ends with CancelOpening.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using System;
using System.Windows;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// JDE選択ダイアログファクトリ
    /// </summary>
    public class JdeSelectFactory : DialogFactory<JdeSelectModel, JdeSelectVM, JdeSelectView>
    {
        /// <summary>
        /// The resource set and JDL set names are both passed to the model and quoted in the
        /// not-exist warnings.
        /// </summary>
        private string _RscSetName = string.Empty;
        private string _JdlSetName = string.Empty;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JdeSelectFactory(string rscSetName, string jdlSetName)
        {
            Width = 400;
            Height = 500;
            Title = JobPropertyStrings.JdeSelectDialog_Title;
            Buttons = DialogButton.OK | DialogButton.Cancel;
            _RscSetName = rscSetName;
            _JdlSetName = jdlSetName;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        /// <param name="callerback">OKボタンが押された時に処理を行うコールバック処理を指定して下さい。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The base-class entry point delegates with no preselected name.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new JdeSelectModel(this, _RscSetName, _JdlSetName);
            model.Load((result) =>
            {
                if (result == ResourceResult.Success)
                {
                    // selectName goes to the view model and is also matched again after the view
                    // loads.
                    var vm = new JdeSelectVM(model, selectName);
                    CreateDialogView(vm, callerback);
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            // The loop does not stop early, so with duplicate names the last match
                            // is selected; entries X, Y, X with selectName X select the third.
                            foreach (var item in vm.FileList)
                            {
                                if (item.FileName == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else if (result == ResourceResult.ResourceListSetNotExist)
                {
                    // A missing resource list set is reported by name, as a warning, not as a
                    // service error.
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageType.Warning, "jobRes_ResourceList_Recset_NotExist_Error", _RscSetName);
                    CancelOpening();
                }
                else if (result == ResourceResult.JdlNotExist)
                {
                    // A missing JDL is reported with the JDL set name, separately from a missing
                    // resource set.
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageType.Warning, "jobRes_JdeList_Jdl_NotExist_Error", _JdlSetName);
                    CancelOpening();
                }
                else
                {
                    // Any other ResourceResult value falls here, including results added later to
                    // the enumeration.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
