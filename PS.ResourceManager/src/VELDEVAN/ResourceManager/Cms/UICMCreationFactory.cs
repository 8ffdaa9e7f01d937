/*
 * Opens the dialog that creates a U/C color matching job. The constructor reads the job id and
 * name from the shared PropDict, registers itself in that dictionary under "Factory", and sizes
 * the window by locale. ShowDialog loads a UICMCreationModel built from the same dictionary. On
 * success it reports the job to the optional recently-used callback before creating the view; on
 * failure it cancels and reports back through the callback.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
  /// <summary>
  /// u/c 컬러 매칭 작업 생성 팝업
  /// </summary>
  public class UICMCreationFactory : DialogFactory<UICMCreationModel, UICMCreationVM, UICMCreationView>
  {
    const int DIALOG_WIDTH = 660;

    public UICMCreationFactory(PropDict dict,
      Action<uint, string> addRecentlyUsedJobsAction = null)
    {
      _dict = dict;
      _dict.Set<UICMCreationFactory>("Factory", this);
      Title = Foundation.Resources.Messages.ApplicationStrings.UICM_New_title;
      // Width follows the current locale: for example, "de-DE" gives 900, and any unlisted locale
      // falls back to DIALOG_WIDTH, which is 660.
      if ("en-US".Equals(AppSettings.Current.CurrentLocale))
        Width = 810;
      else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
        Width = 900;
      else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
        Width = 1010;
      else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
        Width = 1060;
      else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
        Width = 1060;
      else
        Width = DIALOG_WIDTH;
      Buttons = DialogButtons.Cancel;

      this.addRecentlyUsedJobs = addRecentlyUsedJobsAction;

      // Absent keys leave JobId at 0 and JobName empty, and the recently-used callback then
      // receives those defaults.
      if (dict.Contains("JobId"))
        JobId = dict.Get<uint>("JobId");

      if (dict.Contains("JobName"))
        JobName = dict.Get<string>("JobName");
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      _model = new UICMCreationModel(_dict);
      _model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UICMCreationVM(_model);
          AddRecentlyUsedJobs();
          this.CreateDialogView(viewModel, callerback);
          // This touches _dialogView, so it must come after CreateDialogView.
          _dialogView.HasCloseButton = false;
        }
        else
        {
          // On failure CancelOpening is called, and the caller receives "StartOK" with
          // null once the error message is closed.
          CancelOpening();
          AsyncMessage.ShowErrorMessage((sender, e) =>
          {
            callerback("StartOK", null);
          }, "serviceCall_error");
        }
      });
    }

    public override void ShowDialog()
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }

    uint JobId;
    string JobName = string.Empty;

    Action<uint, string> addRecentlyUsedJobs { get; set; }

    /// <summary>
    /// Runs only when a callback was supplied; the constructor's parameter defaults to null.
    /// </summary>
    void AddRecentlyUsedJobs()
    {
      if (addRecentlyUsedJobs != null)
      {
        addRecentlyUsedJobs(JobId, JobName);
      }
    }

    private PropDict _dict;
    private UICMCreationModel _model;
  }
}
