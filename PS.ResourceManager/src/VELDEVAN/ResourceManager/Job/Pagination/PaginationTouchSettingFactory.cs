/*
 * Opens the pagination properties touch view in two ways. With an item and page model, ShowDialog
 * builds a PaginationPropModel from them, sets the page model's JobRecListCall to 0 and shows the
 * view once Load succeeds. With a property dictionary, the action overload first loads a new
 * PaginationModel(0) and sets JobRecListCall to 1. Only then does it build and load the property
 * model from the properties, this factory and that page model. Both paths pass the name
 * "PaginationPropView" to CreateDialogView and call CancelOpening on any failed load, without
 * showing a message.
 */
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;

namespace VELDEVAN.ResourceManager.Job.Pagination
{
    /// <summary>
    /// PaginationTouchSettingFactory
    /// </summary>
    public class PaginationTouchSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchView>
    {
        private PaginationItemModel _item = null;
        private PaginationModel _pageModel = null;
        private PropDict _props = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public PaginationTouchSettingFactory(PaginationItemModel item, PaginationModel model)
        {
            this._item = item;
            this._pageModel = model;

            // Set Window Size
            Width = 800;
            Height = 700;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props"></param>
        public PaginationTouchSettingFactory(PropDict props)
        {
            // Leaves _item and _pageModel null. The parameterless ShowDialog reads both, so this
            // constructor pairs with the action overload.
            this._props = props;

            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.paginationSetting_title;
            this.Width = 900;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new PaginationPropModel(this._item, this._pageModel);
            // Assigned after the model is constructed and before its Load call.
            _pageModel.JobRecListCall = 0;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new PaginationPropVM(model);
                    base.CreateDialogView(vm, "PaginationPropView");
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening()) return;

            // Library mode
            _pageModel = new PaginationModel(0);
            // The page model created just above replaces any page model given to the item
            // constructor, so this path never uses that one.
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
                            base.CreateDialogView(vm, "PaginationPropView", action);
                        }
                        else
                        {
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
