/*
 * Opens the dialog that exports a list of user TRC items from one IOT. The constructor keeps the
 * items and the IOT id. ShowDialog passes them to a new UserTrcExportModel and loads it. On
 * success it creates the view; on failure it shows an error and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
  public class UserTrcExportFactory : DialogFactory<UserTrcExportModel, UserTrcExportVM, UserTrcExportView>
  {
    private List<UserTrcListItemModel> _items = new List<UserTrcListItemModel>();
    /// <summary>
    /// The field initializer reads the first entry of DeviceInfo.Items at construction, and the
    /// constructor then replaces it with the given id.
    /// </summary>
    private uint _iotId = DeviceInfo.Items[0].Id;

    public UserTrcExportFactory(List<UserTrcListItemModel> items, uint iotId)
    {
      Title = Foundation.Resources.Messages.ApplicationStrings.userTrc_export_tilte;
      if (VELDEVAN.Framework.SystemConfiguration.Current.IsFenviroTouch)
      {
        this.Width = 800;
        this.Height = 700;
      }
      else
      {
        this.Width = 800;
        this.Height = 700;
      }
      // The caller's list is stored as is, not copied.
      _items = items;
      _iotId = iotId;
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      var model = new UserTrcExportModel(this, _items, _iotId);
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UserTrcExportVM(model);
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
