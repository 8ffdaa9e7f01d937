/*
 * Opens the pagination settings dialog from a property dictionary, in the path the code labels
 * library mode. The action overload first loads a PaginationModel(1) and sets its JobRecListCall
 * to 1. It then builds and loads a PaginationPropModel from the properties, this factory and that
 * page model. The view is created with the action only when both loads succeed. The parameterless
 * ShowDialog has an empty body, so only the action overload opens anything.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Pagination
{
    public class PaginationSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        private PaginationModel _pageModel = null;
        private PropDict _props = null;

        public PaginationSettingFactory(PropDict props)
        {
            this._props = props;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.paginationSetting_title;
            this.Width = 1080;
        }

        public override void ShowDialog()
        {

        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening()) return;

            // Library mode
            _pageModel = new PaginationModel(1);
            // A failed page model load cancels without a message, whereas a failed property model
            // load below shows "serviceCall_error" first.
            _pageModel.Load((result_model) =>
            {
                if (result_model)
                {
                    _pageModel.JobRecListCall = 1;
                    var model = new PaginationPropModel(this._props, this, this._pageModel);
                    model.Load((result) =>
                    {
                        if (result)
                        {
                            var vm = new PaginationPropVM(model);
                            base.CreateDialogView(vm, action);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            this.CancelOpening();
                        }
                    });
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
