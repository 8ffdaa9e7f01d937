/*
 * Opens the paper size property dialog with the standard view, for a new item when the item is
 * null or an existing one otherwise. The constructor fixes size and title. ShowDialog builds a new
 * PaperSizePropModel from the item and parent model, loads it, and then creates the view by name
 * on success or cancels the opening on failure.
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
    public class PaperSizePropFactory : DialogFactory<PaperSizePropModel, PaperSizePropVM, PaperSizePropView>
    {
        PaperSizeMgrModel _parentModel;
        PaperSizeItemModel _item;


        public PaperSizePropFactory(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            this._parentModel = model;
            this._item = item;

            // The touch theme without a pointing device gets 1368 by 1032; any other setup gets
            // 500 wide by 530 high.
            if ((SystemConfiguration.Current.PointingDevice == PointingDeviceType.None) &&
                (SystemConfiguration.Current.Theme == ThemeType.JalrovikTouchRV))
            {
                this.Width = 1368;
                this.Height = 1032;
            }
            else
            {
              

                this.Height = 530;
                this.Width = 500;
            }
            if(item == null)
            {
                this.Title = ApplicationStrings.PaperSize_Resource_New_title;
            }
            else
            {
                // Users lacking the PaperSizeMgrView_Edit authority get the reference title;
                // others get the edit title.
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

                    this.CreateDialogView(viewModel, "PaperSizePropView", null);
                }
                else
                {
                    this.CancelOpening();
                }
            });
           
        }
    }
}
