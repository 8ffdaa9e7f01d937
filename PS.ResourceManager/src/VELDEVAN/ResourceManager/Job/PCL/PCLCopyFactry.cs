using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;

namespace VELDEVAN.ResourceManager.Job.PCL
{
    class PCLCopyFactry : DialogFactory<PCLCopyModel, PCLCopyVM, PCLCopyView>
    {

        private PCLItemModel _item;
        private PCLModel _model;

        public PCLCopyFactry(PCLModel model, PCLItemModel item)
        {
            _model = model;
            _item = item;
            this.Width = 500;
            this.Height = 500;
        }

        public override void ShowDialog()
        {
            // Like the custom media factory, this returns when another opening is in progress.
            if (StartOpening()) return;
            Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.pcl_copy;
            PCLCopyModel copyModel = new PCLCopyModel(_item, _model);
            // The view is only created after the model loads; the callback decides whether a
            // dialog appears at all.
            copyModel.Load(new Action<bool>(result =>
            {
                if (result)
                {
                    PCLCopyVM viewModel = new PCLCopyVM(copyModel);
                    this.CreateDialogView(viewModel);
                }
                else
                {
                    // On a failed load no dialog is shown, only an error message by resource key,
                    // and the opening state is cancelled.
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }
            }));
        }
    }
}
