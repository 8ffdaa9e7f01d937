/*
 * Opens an OK/Cancel dialog that shows the bad-nozzle search touch view for a media property
 * model, once that model has loaded. The constructor stores the view model and model and sets a
 * taller dialog than the add-nozzle factory: minimum height 800 and width 1000. ShowDialog runs
 * StartOpening, then the model's Load. The load callback builds the view or calls CancelOpening.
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
    public class MediaLibCfPropBadNozzleSearchDialogFactory_Fenviro : DialogFactory<MediaLibPropCfModel, MediaLibPropCfVM, MediaLibCfBadNozzleSearchTouchView_Fenviro>
    {
        MediaLibPropCfModel _model;
        MediaLibPropCfVM _vm;

        public MediaLibCfPropBadNozzleSearchDialogFactory_Fenviro(MediaLibPropCfVM vm, MediaLibPropCfModel model)
        {
            _vm = vm;
            _model = model;
            MinHeight = 800;
            Width = 1000;
            Buttons = DialogButtons.OkCancel  ;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;
            // A false load result builds no view and calls CancelOpening.
            _model.Load(result =>
            {
                if (result)
                {
                    // When the load succeeds but either reference is null, the dialog is not built
                    // and opening is cancelled.
                    if (_vm != null && _model != null)
                    {
                        var dialogVM = new MediaLibPropCfVM(_model);
                        // CreateDialogView receives a fresh view model over _model, yet the
                        // content's DataContext is overwritten with _vm, so the view binds to the
                        // constructor's view model.
                        CreateDialogView(dialogVM, new MediaLibCfBadNozzleSearchTouchView_Fenviro(), null, false, null);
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
