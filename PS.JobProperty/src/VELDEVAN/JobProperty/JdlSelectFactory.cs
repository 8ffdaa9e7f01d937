/*
 * Shows an OK/Cancel dialog listing the JDL files of one resource set and can preselect a file by
 * name. The one-argument ShowDialog forwards with no name. The two-argument form loads a
 * JdlSelectModel for the set, and only a ResourceResult.OK result builds the view model and view.
 * A missing set or any other result shows a message and calls CancelOpening.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty
{

public class JdlSelectFactory : DialogFactory<JdlSelectModel, JdlSelectVM, JdlSelectView>
{
    private string _RscSetName = String.Empty;

    public JdlSelectFactory(string rscSetName)
    {
        this.Width = 600;
        this.Height = 500;
        this.Title = JobPropertyStrings.JdlSelectDialog_Title;
        this.Buttons = DialogButtons.Ok | DialogButtons.Cancel;

        _RscSetName = rscSetName;
    }

    public override void ShowDialog()
    {
        return;
    }

    public override void ShowDialog(Action<string, System.Object> callerback)
    {
        ShowDialog(callerback, null);
    }

    /// <summary>
    /// selectName goes both to the view model constructor and to the Loaded handler below, which
    /// compares it against FileList by exact FileName.
    /// </summary>
    public void ShowDialog(Action<string, System.Object> callerback, string selectName = null)
    {
        if (StartOpening())
            return;

        JdlSelectModel model = new JdlSelectModel(this, _RscSetName);
        model.Load(result => {
            if (result == ResourceResult.OK)
            {
                JdlSelectVM vm = new JdlSelectVM(model, selectName);
                CreateDialogView(vm, callerback);

                // イベント登録はウィンドウを生成した後
                _dialogView.Loaded += (object s, RoutedEventArgs e) =>
                {
                    // The loop does not stop at a match, so if several items share the name the
                    // last one stays selected. A null name or no match leaves the selection as the
                    // view model set it.
                    if (selectName != null)
                    {
                        foreach (JdlFileItemModel itemModel in vm.FileList)
                        {
                            if (itemModel.FileName == selectName)
                            {
                                vm.SelectedItem = itemModel;
                            }
                        }
                    }
                };
            }
            else if (result == ResourceResult.RscSetNotExist)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", _RscSetName);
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

} // namespace VELDEVAN.JobProperty
