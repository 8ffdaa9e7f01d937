/*
 * Opens the export dialog for media library entries chosen in a MediaLibMgrModel. The constructor
 * picks a large size for the touch theme when there is no pointing device, and snapshots the
 * selected stock list items. ShowDialog combines them with the current selection's name and
 * comment, loads the export model, and builds the view only when loading succeeds.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
    using System.Collections.Generic;
    using System.Linq;
 
    public class MediaLibraryExportFactory : DialogFactory<MediaLibCfExportModel, MediaLibCfExportVM, MediaLibCfExportView>
    {
        MediaLibMgrModel _model;
        List<MediaResourceListItemModel> _items = new List<MediaResourceListItemModel>();

        public MediaLibraryExportFactory(MediaLibMgrModel model)
        {
            this._model = model;

            if((SystemConfiguration.Current.PointingDevice == PointingDeviceType.None) &&
                (SystemConfiguration.Current.Theme == ThemeType.JalrovikTouchRV))
            {
                this.Width          = 1368;
                this.Height         = 1032;
            }
            else
            {
                this.Width          = 800;
                this.Height         = 600;
            }
            // OfType drops selected entries of other types, and ToList copies the list, so later
            // selection changes do not alter the exported items. The name and comment, by
            // contrast, are read when ShowDialog runs.
            this._items = model.StockListSelectedItems.OfType<MediaResourceListItemModel>().ToList();
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;
            var model = new MediaLibCfExportModel(1U, this._model.StockListSelect.MediaName, this._model.StockListSelect.MediaComment, this._items);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new MediaLibCfExportVM(model);
                    this.CreateDialogView(viewModel);

                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
} //end of namespace
