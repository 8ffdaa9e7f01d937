/*
 * Opens the imposition manager dialog in one of two ways: as a standalone manager with a Close
 * button, or from job properties as a selection dialog with OK and Cancel. The job-property
 * setters store a resource set name and a local-data flag, and the overload with an action copies
 * them into the model before loading it. The dialog view is only created inside the model's Load
 * callback. A failed load cancels the opening and shows a message chosen from the model's state.
 * On close, the handler detaches the manager model's event handlers when one was kept.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Controls;
using TalviTec.PPSP.Foundation.Design;
using TalviTec.PPSP.Foundation.Localize;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionFactory : DialogFactory<ImpositionManagerModel, ImpositionManagerVM, ImpositionManagerFactoryView>
    {
        /// <summary>
        /// Set by SetJobPropIsLocalDataMode. It only takes effect when ServiceLocator.Standalone is
        /// also true.
        /// </summary>
        private bool _IsLocalDataMode;

        /// <summary>
        /// Only the parameterless ShowDialog assigns this. The Closed handler reads it to detach
        /// event handlers, and skips that step while it is null.
        /// </summary>
        private ImpositionManagerModel _mgrModel;

        public bool IsSpecialPageSettings { get; set; }
    public ImpositionFactory() : this(false, false) {}

    /// <summary>
    /// Used as the job-property resource set until SetJobPropRecSetName replaces it. It is also the
    /// argument of the warning shown for a -15 result detail.
    /// </summary>
    private string _strRecSetName = "SYSTEM_DEFAULT";


    /// <summary>
    /// isProp picks the title and buttons: true gives the select title with OK and Cancel, false
    /// gives the manager title with Close. Both cases get a 1024 by 768 size.
    /// </summary>
    public ImpositionFactory(bool isProp, bool isSpecialPageSettings)
    {
        IsSpecialPageSettings = isSpecialPageSettings;

        if (isProp)
        {
            Title = ApplicationStrings.impositionManager_select_title;
            Buttons = TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel;
        }
        else
        {
            Title = ApplicationStrings.impositionManager_title;
            Buttons = TalviTec.PPSP.Framework.Views.DialogViewButtons.Close;
        }
        Width = 1024;
        Height = 768;
    }
     /// <summary>
    /// 设定JobPropPage传过来的RecSetName
    /// </summary>
    /// <param name="strRecSetName">RecSetName</param>
    public void SetJobPropRecSetName(string strRecSetName)
    {
        _strRecSetName = strRecSetName;
    }
    /// <summary>
    /// 设定JobPropPage传过来的_IsLocalDataMode
    /// </summary>
    /// <param name="bMode">LocalDataMode</param>
    public void SetJobPropIsLocalDataMode(bool bMode)
    {
        _IsLocalDataMode = bMode;
    }
    public override void ShowDialog()
    {
        if (StartOpening())
            return;

        // The dialog is built in the Load callback, so nothing appears until loading ends. When
        // loading fails, an error message is shown and the opening started above is cancelled.
        _mgrModel = new ImpositionManagerModel();
        _mgrModel.Load((result) =>
        {
            if (result)
            {
                ImpositionManagerVM viewModel = new ImpositionManagerVM(_mgrModel);
                CreateDialogView(viewModel);
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                CancelOpening();
            }
        });
    }

    /// <summary>
    /// Passes a null selectName, so showNew and jobId keep their defaults of true and 0.
    /// </summary>
    public override void ShowDialog(System.Action<string, object> action)
    {
        ShowDialog(action, null);
    }

        public void ShowDialog(System.Action<string, object> action, string selectName = null, bool showNew = true, uint jobId = 0)
    {
        if (StartOpening())
        {
            return;
        }

        int iTmp;

        // Local data mode is used only when Standalone and the job-property flag are both set. For
        // example, Standalone true with the flag false gives iTmp 0, so bTmp is false.
        if (!ServiceLocator.Standalone || !_IsLocalDataMode)
            iTmp = 0;
        else
            iTmp = 1;

        bool bTmp = iTmp == 0 ? false : true;

        ImpositionManagerModel model = new ImpositionManagerModel(this,bTmp);

        model.IsSpecialPageSettings = IsSpecialPageSettings;
        model.IsJobProp = true;
        model.JobPropId = jobId;
        model.JobPropResourceSet = _strRecSetName;

        // Whatever showNew the caller passed, it is replaced here, so the New button's visibility
        // depends only on ServiceBase.IsLoopback.
        if (ServiceBase.IsLoopback)
        {
            showNew = true;
        }
        else
        {
            showNew = false;
        }

        model.Load((result) =>
        {
            if (result)
            {
                ImpositionManagerVM viewModel = new ImpositionManagerVM(model,selectName);
                if (showNew)
                {
                    viewModel.IsNewVisibleMode = System.Windows.Visibility.Visible;
                }
                else
                {
                    viewModel.IsNewVisibleMode = System.Windows.Visibility.Collapsed;
                }
                ImpositionManagerFactoryView view = new ImpositionManagerFactoryView(viewModel);
                CreateDialogView(viewModel, view, action);
                DialogView.Closed += addDialog_Closed;
            }
            else
            {
                // The opening is cancelled before the message is chosen. A detail code of -15 gets
                // a warning naming _strRecSetName, local data mode reports a missing file, and any
                // other failure reports a service call error.
                CancelOpening();
                if (model.nResultDetail == -15)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
                }
                else
                {
                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            }
        });
    }

    /// <summary>
    /// Builds result arguments from the dialog result, then detaches _mgrModel's handlers if it was
    /// set. Any exception is only logged at debug level with its stack trace.
    /// </summary>
    void addDialog_Closed(object sender, EventArgs e)
    {
        try
        {
            ServerEventArgs args = new ServerEventArgs();
            args.ArgsAdd("result", DialogView.DialogResult == true);
            args.ArgsAdd("modified", true);

            if (_mgrModel!=null)
            {
                 _mgrModel.RemoveEventHandler();
            }
        }
        catch (Exception err)
        {
            Logger.Debug(err.StackTrace);
        }
    }
    }
}
