/*
 * Opens the touch job-property pagination settings view through the same two-step load as the
 * non-touch settings factory. ShowDialog(action) loads a new PaginationModel built with 0, then
 * loads a PaginationPropModel made from the stored properties, this factory and that page model.
 * It then creates the view with the caller's action. The parameterless ShowDialog does nothing.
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
    public class PaginationTouchJobPropSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchJobPropView>
    {
        private PaginationModel _pageModel;
        private PropDict _props;

        public PaginationTouchJobPropSettingFactory(PropDict props)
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
            // A fresh page model is created on each call and kept in _pageModel, replacing any
            // page model from an earlier call.
            _pageModel = new PaginationModel(0);
            _pageModel.Load(delegate(bool result_model)
            {
                if (result_model)
                {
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
                            // Only a failed property-model load shows serviceCall_error; a failed
                            // page-model load below just cancels the opening.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            CancelOpening();
                        }
                    });
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
