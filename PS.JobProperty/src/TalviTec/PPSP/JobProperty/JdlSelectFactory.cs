/*
 * Shows a 500x500 OK/Cancel dialog for choosing a JDL from one resource set, with an optional name
 * to preselect. ShowDialog loads a JdlSelectModel for the stored set name. On Success it builds
 * the view model and view and selects the matching file once the view has loaded. A missing
 * resource list set gets a warning naming the set, and any other result gets the generic service
 * error. Both failure branches call CancelOpening.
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
    /// JDL選択ダイアログファクトリ
    /// </summary>
    public class JdlSelectFactory : DialogFactory<JdlSelectModel, JdlSelectVM, JdlSelectView>
    {
        /// <summary>
        /// Passed to the model and quoted in the missing-set warning.
        /// </summary>
        private string _RscSetName = string.Empty;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JdlSelectFactory(string rscSetName)
        {
            Width = 500;
            Height = 500;
            Title = JobPropertyStrings.JdlSelectDialog_Title;
            Buttons = DialogButton.OK | DialogButton.Cancel;
            _RscSetName = rscSetName;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        /// <param name="callerback">OKボタンが押された時に処理を行うコールバック処理を指定して下さい。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The null is written out so that this call resolves to the two-parameter overload and
            // not back to this method.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// Even with the default value, a one-argument call binds to the override above, because C#
        /// prefers a candidate that needs no default filled in.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string selectName = null)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new JdlSelectModel(this, _RscSetName);
            model.Load((result) =>
            {
                if (result == ResourceResult.Success)
                {
                    var vm = new JdlSelectVM(model, selectName);
                    CreateDialogView(vm, callerback);
                    // Preselection waits for Loaded; a null selectName skips it entirely.
                    _dialogView.Loaded += (s, e) =>
                        {
                            if (selectName != null)
                            {
                                // The loop does not break, so if several files share the name, the
                                // last one is selected.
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
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageType.Warning, "jobRes_ResourceList_Recset_NotExist_Error", _RscSetName);
                    CancelOpening();
                }
                else
                {
                    // Covers every result other than Success and ResourceListSetNotExist.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
