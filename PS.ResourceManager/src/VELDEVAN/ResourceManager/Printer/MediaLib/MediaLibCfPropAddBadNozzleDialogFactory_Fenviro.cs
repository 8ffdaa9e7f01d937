/*
 * Opens an OK/Cancel dialog that shows the add-bad-nozzle touch view for a media property model.
 * The dialog is built only after that model finishes loading. The constructor keeps the passed
 * view model and model and fixes the dialog's minimum height, width and buttons. ShowDialog calls
 * StartOpening, asks the model to load, and in the load callback either builds the view or calls
 * CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib.Views;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibCfPropAddBadNozzleDialogFactory_Fenviro : DialogFactory<MediaLibPropCfModel, MediaLibPropCfVM, MediaLibCfAddBadNozzleTouchView_Fenviro >
    {
        MediaLibPropCfModel _model;
        MediaLibPropCfVM _vm;

        public MediaLibCfPropAddBadNozzleDialogFactory_Fenviro(MediaLibPropCfVM vm, MediaLibPropCfModel model)
        {
            _vm = vm;
            _model = model;

            MinHeight = 300;
            Width = 950;
            Buttons = DialogButtons.OkCancel;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;
            // A false load result builds no view and cancels the open.
            _model.Load(result =>
            {
                if (result)
                {
                    // Both references are tested only after a successful load; if either is null,
                    // no view is built and opening is cancelled.
                    if(_vm!=null && _model != null)
                    {
                        var dialogVM = new MediaLibPropCfVM(_model);
                        // The view is created over a new view model wrapping _model, but its
                        // content's DataContext is then set to the constructor's _vm, so the
                        // view's bindings resolve against _vm.
                        CreateDialogView(dialogVM, new MediaLibCfAddBadNozzleTouchView_Fenviro(), null, false, null);
                        ((FrameworkElement)DialogView.DialogContent).DataContext = _vm;
                    }
                    else
                    {
                        CancelOpening();
                        return;
                    }
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
