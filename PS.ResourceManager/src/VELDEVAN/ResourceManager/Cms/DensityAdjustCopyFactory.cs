/*
 * Opens the density adjustment save-as dialog. The constructor fixes a 454 by 330 size and the
 * title and keeps the save-as info. ShowDialog with a callback gives that info and the factory to
 * a new model and loads it. On success it builds the view model and view with the callback; on
 * failure it shows the service error and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DensityAdjustCopyFactory : VELDEVAN.Framework.DialogFactory<DensityAdjustCopyModel, DensityAdjustCopyVM, 
        DensityAdjustCopyView>
    {
        //Dialog height
        private const int DIALOG_HEIGHT = 330;

        //Dialog width
        private const int DIALOG_WIDTH = 454;
        private DensityAdjust_SaveAs_Info _saveAsInfo;

        public DensityAdjustCopyFactory(DensityAdjust_SaveAs_Info info) : base()
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            this._saveAsInfo = info;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening reports true, the method returns before any model is built.
            if (this.StartOpening())
            {
                return;
            }

            DensityAdjustCopyModel model = new DensityAdjustCopyModel(this._saveAsInfo, this);
            // The view is created inside the Load callback, so it appears only after the model
            // reports success.
            model.Load((result) =>
            {
                if (result)
                {
                    DensityAdjustCopyVM viewModel = new DensityAdjustCopyVM(model);

                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }

            throw new System.NotImplementedException();
        }
    }
}
