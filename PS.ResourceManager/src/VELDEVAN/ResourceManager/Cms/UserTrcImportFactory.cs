/*
 * Opens the dialog that imports user TRC files, sized 802 by 700 in the touch configuration and
 * 808 by 700 otherwise. ShowDialog loads a new UserTrcImportModel. On success it creates the view
 * with the caller's callback; on failure it shows the service-call error and calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
  public class UserTrcImportFactory : DialogFactory<UserTrcImportModel, UserTrcImportVM, UserTrcImportView>
  {
    public UserTrcImportFactory()
    {
      Title = Foundation.Resources.Messages.ApplicationStrings.userTrc_import_tilte;
      if (VELDEVAN.Framework.SystemConfiguration.Current.IsFenviroTouch)
      {
        this.Width = 802;
        this.Height = 700;
      }
      else
      {
        this.Width = 808;
        this.Height = 700;
      }
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      var model = new UserTrcImportModel(this);
      // The view is created inside Load's callback, only once the result is known.
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UserTrcImportVM(model);
          this.CreateDialogView(viewModel, callerback);
        }
        else
        {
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
