/*
 * Opens the tint curve dialog for a spot color halftone item, in either new or edit mode. The
 * constructor picks the title and keeps the mode and the item. ShowDialog copies both onto a fresh
 * TintCurveModel before Load. On success it builds the view model and view; on failure it shows an
 * error and calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
  public class TintCurveFactory : DialogFactory<TintCurveModel, TintCurveVM, TintCurveView>
  {
    private SpotColorHalftoneManagerListItemModel _selectedItem;
    private bool userTrcIsEdit;

    public TintCurveFactory(bool isEdit, ItemModel selectedItem)
    {
      userTrcIsEdit = isEdit;
      if (selectedItem != null)
      {
        // This is an explicit cast, so any other ItemModel type throws InvalidCastException; a
        // null item leaves _selectedItem null.
        _selectedItem = (SpotColorHalftoneManagerListItemModel) selectedItem;
      }
      if (userTrcIsEdit)
      {
        // Edit mode without the edit authority gets the reference title, and with it the edit
        // title; new mode always gets the new title.
        if (!Foundation.SystemState.LogonState.HasAuthority("SpotColorHalftoneManagerView_Edit"))
          Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.tintCurveReference_title;
        else
          Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.tintCurveEdit_title;
      }
      else
      {
        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.tintCurveNew_title;
      }
    }

    public override void ShowDialog(Action<string, object> calleback)
    {
      if (StartOpening())
        return;

      var model = new TintCurveModel(this);
      model.isEdit = userTrcIsEdit;
      model.SelectedItem = _selectedItem;
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new TintCurveVM(model);
          this.CreateDialogView(viewModel, "TintCurveView", calleback, false, null);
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
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }
  }

}
