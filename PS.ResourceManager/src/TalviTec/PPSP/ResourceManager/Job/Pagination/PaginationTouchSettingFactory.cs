/*
 * Opens the touch pagination property view in one of two modes, chosen by the constructor. With an
 * item and page model, the parameterless ShowDialog loads a property model for that item and
 * creates the view named PaginationPropView. With a property dictionary, ShowDialog(action) first
 * loads its own new page model, then a property model built from the dictionary, and creates the
 * same named view with the action. Each path calls CancelOpening when a load fails and shows no
 * message.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationTouchSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchView>
    {
        private PaginationItemModel _item;
        private PaginationModel _pageModel;
        private PropDict _props;

        /// <summary>
        /// Leaves _props null and Title unset; this constructor pairs with the parameterless
        /// ShowDialog.
        /// </summary>
        public PaginationTouchSettingFactory(PaginationItemModel item, PaginationModel model)
        {
            this._item = item;
            this._pageModel = model;
            this.Width = 800;
            this.Height = 700;
        }

        /// <summary>
        /// Leaves _item and _pageModel null, so the parameterless ShowDialog would throw
        /// NullReferenceException when it sets _pageModel.JobRecListCall; use ShowDialog(action)
        /// with this constructor.
        /// </summary>
        public PaginationTouchSettingFactory(PropDict props)
        {
            this._props = props;
            this.Title = ApplicationStrings.paginationSetting_title;
            this.Width = 900;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            PaginationPropModel model = new PaginationPropModel(this._item, this._pageModel);
            // JobRecListCall is 0 on this path and 1 on the dictionary path; it is set on the
            // shared page model before the load starts.
            _pageModel.JobRecListCall = 0;
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    PaginationPropVM vm = new PaginationPropVM(model);
                    CreateDialogView(vm, "PaginationPropView");
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening())
                return;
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
                            CreateDialogView(vm, "PaginationPropView", action);
                        }
                        else
                        {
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
