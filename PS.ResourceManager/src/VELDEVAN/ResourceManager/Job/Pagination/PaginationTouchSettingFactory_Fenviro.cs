/*
 * Opens PaginationPropTouchView_Fenviro for pagination properties in two ways. With an item and
 * page model, ShowDialog builds a PaginationPropModel from them, sets JobRecListCall to 0 and
 * shows the view after a successful Load. With a property dictionary, the action overload loads a
 * new PaginationModel(0) and sets JobRecListCall to 1. It then builds and loads the property model
 * from the properties, this factory and that page model. Both paths hand the name
 * "PaginationPropView" to CreateDialogView and call CancelOpening on any failed load.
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
    /// PaginationTouchSettingFactory_Fenviro
    /// </summary>
    public class PaginationTouchSettingFactory_Fenviro : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchView_Fenviro>
    {
        private PaginationItemModel _item = null;
        private PaginationModel _pageModel = null;
        private PropDict _props = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public PaginationTouchSettingFactory_Fenviro(PaginationItemModel item, PaginationModel model)
        {
            // No title is set on this path; only the properties constructor assigns one.
            this._item = item;
            this._pageModel = model;

            // Set Window Size
            Width = 1600;
            Height = 900;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props"></param>
        public PaginationTouchSettingFactory_Fenviro(PropDict props)
        {
            // Leaves _item and _pageModel null, and the parameterless ShowDialog reads both, so
            // this constructor goes with the action overload. Its window is 1368 by 1032.
            this._props = props;

            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.paginationSetting_title;
            this.Width = 1368;
            this.Height = 1032;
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
            // Uses its own new page model rather than one passed to the item constructor.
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
