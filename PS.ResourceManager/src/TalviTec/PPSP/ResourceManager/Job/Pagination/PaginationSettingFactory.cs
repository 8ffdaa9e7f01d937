/*
 * Opens the pagination settings dialog for a property dictionary through two chained asynchronous
 * loads. ShowDialog(action) first loads a new PaginationModel. It then builds a
 * PaginationPropModel from the stored properties, this factory and that page model, loads it, and
 * creates the view with the caller's action. The parameterless ShowDialog does nothing, so the
 * action overload is the entry point.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        private PaginationModel _pageModel;
        private PropDict _props;

        public PaginationSettingFactory(PropDict props)
        {
            this._props = props;
            this.Title = ApplicationStrings.paginationSetting_title;
            this.Width = 1000;
        }

        public override void ShowDialog()
        {
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening())
                return;
            _pageModel = new PaginationModel(1);
            _pageModel.Load(delegate(bool result_model)
            {
                if (result_model)
                {
                    // The page model is handed to the property model only after its own load
                    // succeeded, with JobRecListCall set to 1 before the second load starts.
                    _pageModel.JobRecListCall = 1;
                    PaginationPropModel model = new PaginationPropModel(this._props, this, _pageModel);
                    model.Load(delegate(bool result)
                    {
                        if (result)
                        {
                            PaginationPropVM vm = new PaginationPropVM(model);
                            CreateDialogView(vm, action);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            CancelOpening();
                        }
                    });
                }
                else
                {
                    // A failed page-model load only cancels the opening, whereas a failed
                    // property-model load also shows the serviceCall_error message.
                    CancelOpening();
                }
            });
        }
    }
}
