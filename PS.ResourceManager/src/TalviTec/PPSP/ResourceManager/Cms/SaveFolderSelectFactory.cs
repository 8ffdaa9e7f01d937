using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SaveFolderSelectFactory : DialogFactory<SaveFolderSelectModel, SaveFolderSelectVM, SaveFolderSelectView>
    {
        /// <summary>
        /// Requires DeviceInfo.Items to hold at least one entry, because this initializer runs
        /// before the constructor body, which then overwrites the value with iotId.
        /// </summary>
        private UInt32 _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Callers may set WhereFrom after construction; it is read only when ShowDialog runs.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Initialization of save folder select dialog
        /// <param name="iotId">device ID</param>
        /// </summary>
        public SaveFolderSelectFactory(UInt32 iotId)
        {
            _iotId = iotId;
            Title = Foundation.Resources.Messages.ApplicationStrings.deviceLinkProf_saveLocation_lbl;
            Width = 800;
            Height = 700;
            Buttons = DialogButtons.Cancel | DialogButtons.Ok;
            // Replaces the Cancel caption with the commonKey_cancel_btn resource key.
            CustomizedButtonLabels(DialogButtons.Cancel, "commonKey_cancel_btn");
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Start opening dialog
            if (base.StartOpening()) return;
            // Initialize the model of the dialog
            SaveFolderSelectModel model = new SaveFolderSelectModel(this, _iotId);
            // The same origin is given to both the model and the view model, so both see where the
            // dialog was opened from.
            model.WhereFrom = _whereFrom;
            // If loading fails, the opening is cancelled and no view is created. The callback is
            // not invoked in that case.
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    var viewModel = new SaveFolderSelectVM(model);
                    viewModel.WhereFrom = _whereFrom;
                    // Generate instance of DialogView and show.
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }

    }
}
