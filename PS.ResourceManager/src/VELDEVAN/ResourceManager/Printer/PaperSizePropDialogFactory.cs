/*
 * Holds three dialog factories for paper size screens: a property dialog, plus export and import
 * dialogs with touch-specific views. The property factory takes the item and its parent manager
 * model, chooses size and title in its constructor, and builds a fresh PaperSizePropModel on each
 * ShowDialog. The export and import factories instead reuse the model passed to their constructor.
 * Every ShowDialog follows the same sequence: StartOpening, asynchronous Load, then
 * CreateDialogView on success or CancelOpening on failure.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
namespace VELDEVAN.ResourceManager.Printer
{
    public class PaperSizePropTouchFactory : DialogFactory<PaperSizePropModel, PaperSizePropVM, PaperSizePropTouchView_Fenviro>
    {
        PaperSizeMgrModel _parentModel;
        PaperSizeItemModel _item;


        public PaperSizePropTouchFactory(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            this._parentModel = model;
            this._item = item;

            if ((SystemConfiguration.Current.PointingDevice == PointingDeviceType.None) &&
                (SystemConfiguration.Current.Theme == ThemeType.JalrovikTouchRV))
            {
                // Only the width is set for the touch theme without a pointing device; the height
                // keeps the base value.
                Width = 720;
            }
            else
            {
              

                this.Height = 620;
                this.Width = 500;
            }
            // A null item means a new paper size. An existing one gets the edit title only if the
            // logged-on user has the PaperSizeMgrView_Edit authority, and the reference title
            // otherwise.
            if(item == null)
            {
                this.Title = ApplicationStrings.PaperSize_Resource_New_title;
            }
            else
            {
                if(!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Edit"))
                {
                    this.Title = ApplicationStrings.PaperSize_Resource_Reference_title;
                }
                else
                {
                    this.Title = ApplicationStrings.PaperSize_Resource_Edit_title;
                }
            }

        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new PaperSizePropModel(_item, _parentModel);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new PaperSizePropVM(model);

                    // The view is named by string here rather than passed as an instance.
                    this.CreateDialogView(viewModel, "PaperSizePropTouchView_Fenviro", null);
                }
                else
                {
                    this.CancelOpening();
                }
            });
           
        }
    }

    class PaperSizeExportFactory_Fenviro : DialogFactory<PaperSizeExportModel, PaperSizeExportVM, PaperSizeExportTouchView_Fenviro>
    {
        PaperSizeExportModel model;
        public PaperSizeExportFactory_Fenviro()
            : base()
        {
            
        }
        public PaperSizeExportFactory_Fenviro(PaperSizeExportModel _model)
             : base()
        {
            this.model = _model;

            // Only the theme is tested here, whereas the property factory also requires no
            // pointing device. With other themes the base size is kept.
            if(SystemConfiguration.Current.Theme == ThemeType.JalrovikTouchRV)
            {
                Width 		= 1368;
                Height		= 900;
            }
        }
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            // The model from the constructor is loaded on each call; no new one is built.
            model.Load(result =>
            {
                if (result)
                {
                    PaperSizeExportVM viewModel = new PaperSizeExportVM(model);
                    PaperSizeExportTouchView_Fenviro v = new PaperSizeExportTouchView_Fenviro();
                    this.CreateDialogView(viewModel, v);

                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }

    class PaperSizeImportFactory_Fenviro : DialogFactory<PaperSizeImportModel, PaperSizeImportVM, PaperSizeImportTouchView_Fenviro>
    {
        PaperSizeImportModel model;
        public PaperSizeImportFactory_Fenviro()
            : base()
        {
            
        }
        public PaperSizeImportFactory_Fenviro(PaperSizeImportModel _model)
            : base()
        {
            this.model = _model;

            // Same theme-only size rule as the export factory.
            if (SystemConfiguration.Current.Theme == ThemeType.JalrovikTouchRV)
            {
                Width = 1368;
                Height = 900;
            }
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            model.Load(result =>
            {
                if (result)
                {
                    PaperSizeImportVM viewModel = new PaperSizeImportVM(model);
                    PaperSizeImportTouchView_Fenviro v = new PaperSizeImportTouchView_Fenviro();
                    this.CreateDialogView(viewModel, v);

                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
