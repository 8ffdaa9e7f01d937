/*
 * Opens the dialog for adding, editing or viewing a spot color. The constructor records the edit
 * flag and selected item and picks a title from that flag and the user's SpotColorManagerView_Edit
 * authority. ShowDialog copies the flag, item, origin collection and category list into a new
 * SpotColorEditModel before loading it asynchronously. On success it sets the close handler,
 * creates the view and, for edits only, adds a restore button bound to CancelEditCommandImpl; on
 * failure it cancels the opening and reports a missing resource through the callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

using System;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SpotColorEditFactory : DialogFactory<SpotColorEditModel, SpotColorEditVM, SpotColorEditView>
    {
        #region Fields

        /// <summary>
        /// SpotColor orign collection
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

        
        /// <summary>
        /// IsEdit or Add new items
        /// </summary>
        private bool blnIsEdit = false;
        /// <summary>
        /// Null when the constructor got no item; a non-null item that is not a
        /// SpotColorListItemModel makes the constructor's cast throw.
        /// </summary>
        private SpotColorListItemModel _selectedItem;
      
        #endregion

        /// <summary>
        /// The model receives this same collection object in ShowDialog, so set or fill it before
        /// that call.
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }
        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();


        /// <summary>
        /// Initialization of  spot color setting dialog
        /// </summary>
        /// <param name="IsEdit">IsEdit or Add new items</param>
        public SpotColorEditFactory(bool IsEdit, ItemModel selectedItem)
        {
            // Set membership variables
            blnIsEdit = IsEdit;
            if (selectedItem != null)
            {
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }
            Width = 920;
            if (blnIsEdit)
            {
                // Edit mode without the edit authority gets the reference title; new items get the
                // new-item title whatever the authority.
                if (Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Edit"))
                {
                    Title = Resources.Messages.ApplicationStrings.spotColorEdit_title;
                }
                else
                { 
                    Title = Resources.Messages.ApplicationStrings.spotColorReference_title;
                }
            }
            else
            {
                Title = Resources.Messages.ApplicationStrings.spotColorNew_title;
            }
            CustomizedButtonLabels(DialogButtons.Ok, "spotColorEdit_register_btn");
        }
        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Start opening dialog
            if (base.StartOpening()) return;
            //Initialize the model of the dialog
            SpotColorEditModel model = new SpotColorEditModel(this);
            model.IsEdit = this.blnIsEdit;//IS Edit or Add new
            model.IsOGVVisibility = false;
            model.SelectedItem = _selectedItem;
            // _spotColorOriginCollection is public and starts empty, so the model gets an empty
            // collection unless a caller fills it first.
            model.ListCollection = _spotColorOriginCollection;
            model.SpotColorCategoryAllInfo = SpotColorCategoryAllInfo;
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    SpotColorEditVM viewModel = new SpotColorEditVM(model);
                    // Assigned ahead of CreateDialogView, so the handler is already set when the
                    // view is built.
                    base.CloseHandler = new System.EventHandler(viewModel.SpotColorEditWindowClose);

                    base.CreateDialogView(viewModel, "SpotColorEditView", callerback, false);

                    if (blnIsEdit)
                    {
                        // The extra button is added only after the view exists and only in edit
                        // mode; the new-item dialog has no restore button.
                        viewModel.setFirstExtraButton(Resources.Messages.ApplicationStrings.spotColorEdit_restore_btn, new CancelEditCommandImpl(viewModel));
                     }
               }
                else
                {
                    base.CancelOpening();
                    if (model.IsRscNotExist)
                    {
                        // The callback hears of a failure only when the model flags a missing
                        // resource, with "IsRscNotExist" as the key and null data; other failures
                        // end silently after the cancel.
                        callerback("IsRscNotExist", null);
                    }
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

        /// <summary>
        /// Restore command for the edit dialog: enabled while the view model's IsRestoreEnable is
        /// true, and runs CancelEditExecute when invoked.
        /// </summary>
        public class CancelEditCommandImpl : ActiveCommandBase<SpotColorEditVM>
        {
            private SpotColorEditVM _vm;

            public CancelEditCommandImpl(SpotColorEditVM viewModel)
                : base(viewModel)
            {
                _vm = viewModel;
            }

            /// <summary>
            /// Determine command can execute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public override bool CanExecute(object parameter)
            {
                return _vm.IsRestoreEnable;
            }

            /// <summary>
            /// Execute command
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                _vm.CancelEditExecute();
            }
        }
    }
}
