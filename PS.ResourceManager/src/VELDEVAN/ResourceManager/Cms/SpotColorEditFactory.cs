/*
 * Opens the spot colour create or edit dialog. The constructor records the mode and the selected
 * item, picks a width from the current locale, and picks a title from the mode and the user's
 * authority. ShowDialog copies that state and the two public collections into a
 * SpotColorEditModel, loads it asynchronously, and on success builds the view model and view. In
 * edit mode it adds a restore button backed by CancelEditCommandImpl after the view is created. On
 * failure, the caller receives "IsRscNotExist" when the model reports it.
 */
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorEditFactory : DialogFactory<SpotColorEditModel, SpotColorEditVM, SpotColorEditView>
    {
        private bool blnIsEdit = false;
        private SpotColorListItemModel _selectedItem = null;
        /// <summary>
        /// Category list handed to the model when ShowDialog runs. Replacing it afterwards does not
        /// reach a model that was already created.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get
            {
                return _spotColorCategoryAllInfo;
            }
            set
              {
                _spotColorCategoryAllInfo = value;
              }     
        }
        /// <summary>
        /// Passed to the model as its ListCollection when ShowDialog runs, so callers must fill or
        /// replace it before that call.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new System.Collections.ObjectModel.ObservableCollection<SpotColorCategoryItemModel>();
        public SpotColorEditFactory(bool IsEdit, ItemModel selectedItem)
        {
            blnIsEdit = IsEdit;
            if (null != selectedItem)
            {
                // A non-null selectedItem must be a SpotColorListItemModel or the cast throws. A
                // null argument leaves _selectedItem null.
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }

            // The locale picks the width: zh-TW and zh-CN get 1090, de-DE 1110, it-IT and es-ES
            // 1070, and any other locale 1080.
            switch (VELDEVAN.Framework.AppSettings.Current.CurrentLocale)
            {
                case "zh-TW":
                    Width = 1090;
                    break;
                case "zh-CN":
                    Width = 1090;
                    break;
                case "de-DE":
                    Width = 1110;
                    break;
                case "it-IT":
                    Width = 1070;
                    break;
                case "es-ES":
                    Width = 1070;
                    break;
                default:
                    Width = 1080;
                    break;
            }

            if (blnIsEdit)
            {
                // Edit mode without the SpotColorManagerView_Edit authority gets the reference
                // title instead of the edit title. New mode always gets the new title, whatever
                // the authority.
                if (!LogonState.HasAuthority("SpotColorManagerView_Edit"))
                {
                    Title = ApplicationStrings.spotColorReference_title;
                }
                else
                {
                    Title = ApplicationStrings.spotColorEdit_title;
                }
            }
            else
            {
                Title = ApplicationStrings.spotColorNew_title;
            }

            CustomizedButtonLabels(DialogButtons.OK, "spotColorEdit_register_btn");
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) return;

            var model = new SpotColorEditModel(this);
            model.IsEdit = blnIsEdit;
            model.IsOGVVisibility = false;
            model.SelectedItem = _selectedItem;
            model.ListCollection = _spotColorOriginCollection;
            model.SpotColorCategoryAllInfo = this.SpotColorCategoryAllInfo;
           
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorEditVM(model);

                    this.CreateDialogView(vm, "SpotColorEditView", callerback, false, null);

                    if (blnIsEdit)
                    {
                        // The restore button is added only in edit mode, and only after
                        // CreateDialogView has run for this view model.
                        vm.setFirstExtraButton(ApplicationStrings.spotColorEdit_restore_btn, new CancelEditCommandImpl(vm));
                    }
                }
                else
                {
                    this.CancelOpening();

                    // After cancelling, the caller is told through the callback key
                    // "IsRscNotExist" with a null payload when the model set that flag. Other load
                    // failures reach the caller with no callback from here.
                    if (model.IsRscNotExist)
                    {
                        callerback("IsRscNotExist", null);
                    }
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }

        public class CancelEditCommandImpl : ActiveCommandBase<SpotColorEditVM>
        {
            private SpotColorEditVM _vm = null;

            public CancelEditCommandImpl(SpotColorEditVM viewModel)
                : base(viewModel)
            {
                _vm = viewModel;
            }

            /// <summary>
            /// Whether the command can run follows the view model's IsRestoreEnable. Execute then
            /// hands the work to CancelEditExecute.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return _vm.IsRestoreEnable;
            }

            public override void Execute(object parameter)
            {
                _vm.CancelEditExecute();
            }
        }
    }
}
