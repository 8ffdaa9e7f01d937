/*
 * Picks the title when constructed and keeps the page kind, name, selected item and source page,
 * which each ShowDialog passes to a new model. The dialog opens only after the model's
 * asynchronous Load succeeds; otherwise the failure is logged, a service call error is shown and
 * the opening is cancelled.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using static VELDEVAN.Foundation.SystemState;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Properties of a density adjustment: a new one, or an existing one to edit (or to look at
    /// without the edit authority). The saved name goes back to the caller.
    /// </summary>
    public class DensityAdjustPropFactory : DialogFactory<DensityAdjustPropModel, DensityAdjustPropVM, DensityAdjustPropView>
    {
        /// <summary>
        /// Set once in the constructor and reused unchanged by every opening.
        /// </summary>
        private readonly ShowPageKind _pageKind;
        private readonly string _name;
        private readonly ColorResourceListItemModel _selectedItem;
        private readonly PageFrom _pageFrom;

        public DensityAdjustPropFactory(ShowPageKind showPageKind, string name, ColorResourceListItemModel selectedItem, PageFrom pageFrom)
        {
            _pageKind = showPageKind;
            _name = name;
            _selectedItem = selectedItem;
            _pageFrom = pageFrom;

            // Only EDIT depends on the user's authority: with DensityAdjustManagerView_Edit it
            // gets the edit title, and without it the reference title. Every other page kind gets
            // the new title.
            if (_pageKind == ShowPageKind.EDIT)
            {
                this.Title = LogonState.HasAuthority("DensityAdjustManagerView_Edit")
                    ? ApplicationStrings.densityAdjust_edit_tilte
                    : ApplicationStrings.densityAdjust_reference_tilte;
            }
            else
            {
                this.Title = ApplicationStrings.densityAdjust_new_tilte;
            }
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call without building a model.
            if (StartOpening())
            {
                return;
            }

            var model = new DensityAdjustPropModel(_pageKind, _name, _selectedItem, this, _pageFrom);
            model.Load(result =>
            {
                if (result)
                {
                    // The view model wraps the loaded model, and the caller's callback goes to the
                    // view unchanged.
                    CreateDialogView(new DensityAdjustPropVM(model), callerback);
                }
                else
                {
                    Logger.Error("DensityAdjustPropModel load failed.");
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
