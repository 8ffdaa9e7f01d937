using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class TintCurveFactory : DialogFactory<TintCurveModel, TintCurveVM, TintCurveView>
    {
 
        /// <summary>
        ///  IsEdit or Add new items
        /// </summary>
        private bool userTrcIsEdit = false;
        private SpotColorHalftoneManagerListItemModel _selectedItem;

        /// <summary>
        /// Initialization of  tint curve setting dialog
        /// </summary>
        /// <param name="isEdit">IsEdit or Add new items</param>
        public TintCurveFactory(bool isEdit, ItemModel selectedItem)
        {
            userTrcIsEdit = isEdit;
            if (selectedItem != null)
            {
                // The cast throws if a non-null item is not a
                // SpotColorHalftoneManagerListItemModel.
                _selectedItem = (SpotColorHalftoneManagerListItemModel)selectedItem;
            }
            // Editing without SpotColorHalftoneManagerView_Edit authority gets the reference
            // title. A new curve always gets the new-curve title.
            if (userTrcIsEdit)
            {
                if (Foundation.SystemState.LogonState.HasAuthority("SpotColorHalftoneManagerView_Edit"))
                {
                    Title = Resources.Messages.ApplicationStrings.tintCurveEdit_title;
                }
                else
                {
                    Title = Resources.Messages.ApplicationStrings.tintCurveReference_title;
                }
               
            }
            else
            {
                Title = Resources.Messages.ApplicationStrings.tintCurveNew_title;
            }
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="calleback">callback function</param>
        public override void ShowDialog(Action<string, Object> calleback)
        {
            // Start opening dialog
            if (base.StartOpening()) return;
            //Initialize the model of the dialog
            TintCurveModel model = new TintCurveModel(this);
            // The model uses the edit flag and selected item while loading, so both are set before
            // Load.
            model.isEdit = this.userTrcIsEdit;
            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if(result)
                {
                    // Initialize the view model of the dialog
                    TintCurveVM viewModel = new TintCurveVM(model);
                    // Generate instance of DialogView and show.
                    base.CreateDialogView(viewModel, "TintCurveView", calleback, false);
                }
                else
                {
                    // A service error message is shown before the opening is cancelled; the
                    // callback is not invoked.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                }
            });
            
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }
    }
}
