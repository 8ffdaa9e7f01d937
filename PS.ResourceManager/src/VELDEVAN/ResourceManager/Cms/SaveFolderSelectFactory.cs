/*
 * Opens a save-location selection dialog tied to one device id. The constructor stores the id and
 * sets the title, the size by touch mode, OK/Cancel buttons and a custom Cancel label. ShowDialog
 * passes the id and WhereFrom to a SaveFolderSelectModel and loads it asynchronously. On success
 * it also copies WhereFrom to the view model and creates the view; on failure it logs the error
 * and cancels the opening.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;
using System;

namespace VELDEVAN.ResourceManager.Cms
{

    public class SaveFolderSelectFactory : DialogFactory<SaveFolderSelectModel, SaveFolderSelectVM, SaveFolderSelectView>
    {
        /// <summary>
        /// The initializer reads the first device entry's id before the constructor body runs, and
        /// the constructor then replaces it with the iotId argument.
        /// </summary>
        uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
        WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// ShowDialog reads this value and gives it to both the model and the view model, so it
        /// must be set before that call.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom { get { return _whereFrom; } set { _whereFrom = value; } }

        public SaveFolderSelectFactory(uint iotId)
        {
            this._iotId = iotId;

            Title = ApplicationStrings.deviceLinkProf_saveLocation_lbl;

            // Set dialog width
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1368;
                Height = 1032;
            }
            else
            {
                Width = 800;
                Height = 700;
            }

            Buttons = DialogButton.OKCancel;
            // Replaces the Cancel button's label with the text for the commonKey_cancel_btn
            // resource key.
            CustomizedButtonLabels(DialogButton.Cancel, "commonKey_cancel_btn");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, Object> callerback)
        {

            if (StartOpening()) return;

            SaveFolderSelectModel model = new SaveFolderSelectModel(this, _iotId);
            model.WhereFrom = WhereFrom;
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    SaveFolderSelectVM vm = new SaveFolderSelectVM(model);
                    vm.WhereFrom = WhereFrom;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
