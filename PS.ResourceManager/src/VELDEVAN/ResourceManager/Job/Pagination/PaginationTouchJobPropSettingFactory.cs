/*
 * Opens the pagination properties dialog for a property dictionary on touch screens. It picks the
 * concrete view at run time, which is why the view type parameter is only UserControl. The action
 * overload loads a PaginationModel(0), sets its JobRecListCall to 1, then loads a
 * PaginationPropModel built from the properties, this factory and that page model. The view model
 * is created only after both loads succeed. A failure in the second load shows "serviceCall_error"
 * before CancelOpening, while a failure in the first cancels silently. The parameterless
 * ShowDialog has an empty body.
 */
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Pagination
{
    public class PaginationTouchJobPropSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, UserControl>
    {
        /// <summary>
        /// Each call of the action overload creates a fresh instance here, replacing any earlier
        /// one.
        /// </summary>
        private PaginationModel _pageModel = null;
        private PropDict _props = null;

        public PaginationTouchJobPropSettingFactory(PropDict props)
        {
            this._props = props;

            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.paginationSetting_title;
            // On the Fenviro touch configuration only the width is set. Otherwise the window is
            // 1000 by 600.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1368;
            }
            else
            {
                Width = 1000;
                Height = 600;
            }
        }

        public override void ShowDialog()
        {

        }

        public override void ShowDialog(Action<string, object> action)
        {
            // A true result from StartOpening stops the call before any model is created.
            if (this.StartOpening()) return;

            // Library mode
            _pageModel = new PaginationModel(0);
            _pageModel.Load((result_model) =>
            {
                if (result_model)
                {
                    // Set after the page model has loaded and before the property model is built
                    // from it.
                    _pageModel.JobRecListCall = 1;
                    var model = new PaginationPropModel(this._props, this, this._pageModel);
                    model.Load((result) =>
                    {
                        if (result)
                        {
                            var vm = new PaginationPropVM(model);
                            // The Fenviro flag picks the view instance, matching the window size
                            // chosen in the constructor.
                            if (SystemConfiguration.Current.IsFenviroTouch)
                            {
                                base.CreateDialogView(vm, new PaginationPropTouchView_Fenviro(), action,false, null, false, false);
                            }
                            else
                            {
                                base.CreateDialogView(vm, new PaginationPropTouchView(), action,false, null, false, false);
                            }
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
