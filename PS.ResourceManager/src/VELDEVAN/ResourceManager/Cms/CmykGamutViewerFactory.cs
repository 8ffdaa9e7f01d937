/*
 * Builds the CMYK gamut viewer dialog for one selected profile item. ShowDialog puts the item on a
 * CmykGamutViewerModel and loads it. On success it registers the view model's close method as
 * CloseHandler and then creates the view. A failed load shows the serviceCall_error message and
 * cancels the opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CmykGamutViewerFactory : DialogFactory<CmykGamutViewerModel, CmykGamutViewerVM, CmykGamutViewerView>
    {
        private ProFileItemModel _selectedItem;

        public CmykGamutViewerFactory(ItemModel selectedItem)
        {
            // The cast means any ItemModel that is not a ProFileItemModel throws
            // InvalidCastException here, when the factory is built rather than when it opens.
            _selectedItem = (ProFileItemModel)selectedItem;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.cmykGamutViewer_title;
            this.Height = 315;
            Buttons = DialogButtons.OkCancel;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            CmykGamutViewerModel model = new CmykGamutViewerModel(this);

            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if (result)
                {
                    CmykGamutViewerVM vm = new CmykGamutViewerVM(model);
                    // CloseHandler is assigned before CreateDialogView, so it is already in place
                    // when the view is created.
                    CloseHandler = vm.CmykGamutViewerClose;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
