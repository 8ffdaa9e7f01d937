/*
 * Opens the printer tray (media) selection dialog. ShowDialog builds a MediaSelectModel and waits
 * for its asynchronous Load. Only on success does it wrap the model in a MediaSelectVM and create
 * the view with the caller's callback. On failure it logs, shows the service-call error message
 * and calls CancelOpening, so each attempt that passed StartOpening ends in either
 * CreateDialogView or CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;


namespace VELDEVAN.ResourceManager.Cms
{
  /// <summary>
  /// 프린터 상자(용지) 리스트 팝업
  /// </summary>
  public class MediaSelectFactory : DialogFactory<MediaSelectModel, MediaSelectVM, MediaSelectView>
  {
    public MediaSelectFactory()
    {
      Width = 800;
      Height = 500;
      Title = Foundation.Resources.Messages.ApplicationStrings.printerResource_lbl;
      Buttons = DialogButtons.OK |

          DialogButtons.Cancel;

    }
    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      var model = new MediaSelectModel(this);
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new MediaSelectVM(model);
          this.CreateDialogView(viewModel, callerback);
        }
        else
        {
          // Only reached when result is false, so the logged value is always False.
          Foundation.Logger.Error("MediaSelectModel load failed by Other from {0}",result);
          AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
          CancelOpening();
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
  }
}
