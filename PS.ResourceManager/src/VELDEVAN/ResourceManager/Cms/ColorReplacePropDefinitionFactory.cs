/*
 * Opens the dialog that defines a new color replacement entry or edits an existing one. The
 * constructor records the mode, the selected item and the resource set, profile and spot-color
 * intent settings, and picks the title from IsEdit. ShowDialog passes these settings into a
 * ColorReplacePropDefinitionModel and sets IsEdit and SelectedItem on it before Load. It builds
 * the view model and the named view only when Load succeeds. A failed load shows the service-call
 * error and cancels the opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorReplacePropDefinitionFactory : DialogFactory<ColorReplacePropDefinitionModel, ColorReplacePropDefinitionVM, ColorReplacePropDefinitionView>
    {
        private bool _isEdit;
        private ColorReplacementListItemModel _selectedItem;
        private bool _isLocalDataMode;
        /// <summary>
        /// This is only a default, because the constructor always replaces it with isFromPage.
        /// </summary>
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;
        private string _profileName = "";
        private string _profileType = "";
        private int _spotColorCorrectionIntent;
        private string _resourceSetName = "";

        public ColorReplacePropDefinitionFactory(bool IsEdit, ItemModel selectedItem, bool isLocalDataMode, WHERE_FROM_ENUM isFromPage, string resoureSetName = "SYSTEM_DEFAULT", string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _isEdit = IsEdit;

            // A null item leaves _selectedItem null, as for a new entry. A non-null item that is
            // not a ColorReplacementListItemModel makes the cast throw InvalidCastException.
            if (selectedItem != null)
            {
                _selectedItem = (ColorReplacementListItemModel)selectedItem;
            }

            if (!IsEdit)
            {
                Title = String.Format(ApplicationStrings.colorReplacePropDefinition_title);
            }
            else
            {
                Title = String.Format(ApplicationStrings.colorReplacePropDefinitionEdit_title);
            }

            _isLocalDataMode = isLocalDataMode;
            _isFromPage = isFromPage;
            _profileName = profileName;
            _profileType = profileType;
            _resourceSetName = resoureSetName;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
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
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplacePropDefinitionModel(this, _isLocalDataMode, _isFromPage, _resourceSetName, _profileName, _profileType, _spotColorCorrectionIntent);
            // Both values are assigned before Load is called, so they are already on the model
            // when it loads.
            model.IsEdit = _isEdit;
            model.SelectedItem = _selectedItem;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ColorReplacePropDefinitionVM(model);

                    // Unlike the other factories' calls, this overload also passes the view name
                    // as a string.
                    CreateDialogView(vm, "ColorReplacePropDefinitionView", callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    CancelOpening();

                    return;
                }
            });
        }
    }

}
