/*
 * Opens the PCL new/edit dialog, choosing the title and whether a new or an existing resource is
 * edited. The dialog's view is created only after the model's Load succeeds. If a dialog is
 * already opening, nothing is loaded. A failed load cancels the opening and shows a service error.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.PCL
{
    /// <summary>
    /// Opens the PCL resource's new/edit dialog once its model has loaded.
    /// </summary>
    public class PCLNewEditFactory : DialogFactory<PCLNewEditModel, PCLNewEditVM, PCLNewEditView>
    {
        private readonly PCLModel _model;

        public PCLNewEditFactory(PCLModel model)
        {
            _model = model;
        }

        /// <summary>
        /// A new PCL resource.
        /// </summary>
        public override void ShowDialog()
        {
            Show(new PCLNewEditModel(_model), ApplicationStrings.pcl_title);
        }

        /// <summary>
        /// The given PCL resource, to edit.
        /// </summary>
        public void ShowDialog(PCLItemModel item)
        {
            Show(new PCLNewEditModel(item, _model), ApplicationStrings.pcl_edit);
        }

        private void Show(PCLNewEditModel model, string title)
        {
            if (StartOpening())
            {
                return;
            }
            // Title is set before the asynchronous load, so it is already in place when the view
            // is created.
            Title = title;
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(new PCLNewEditVM(model));
                }
                else
                {
                    // A failed load creates no view; the opening is cancelled before the error
                    // message appears.
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
    }
}
