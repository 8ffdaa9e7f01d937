/*
 * Opens the dialog for saving a U/C color matching result, 480 by 580 with OK and Cancel. The
 * overload that takes a PropDict hands it to a new UICMSaveModel and loads it. On success it
 * creates the view with the caller's callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;


namespace VELDEVAN.ResourceManager.Cms
{
  public class UICMSaveFactory : DialogFactory<UICMSaveModel, UICMSaveVM, UICMSaveView>
  {
    const int WIDTH = 480;
    const int HEIGHT = 580;
    public UICMSaveFactory()
    {
      Width = WIDTH;
      Height = HEIGHT;
      Title = Foundation.Resources.Messages.ApplicationStrings.uicm_save_title;
      Buttons = DialogButtons.OK |
                DialogButtons.Cancel;
    }

    public override void ShowDialog()
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }

    public void ShowDialog(PrintService.PropDict paramDict, Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      var model = new UICMSaveModel(paramDict, this);
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UICMSaveVM(model);
          this.CreateDialogView(viewModel, callerback);
        }
        else
        {
          // Unlike the sibling dialogs, a failed load shows no error message here; the opening is
          // only cancelled.
          CancelOpening();
        }
      });
    }
  }
}
