/*
 * Opens the properties dialog for one colour replacement entry, either to create a new one or to
 * edit the selected one. The constructor stores every setting and picks the title from isEdit.
 * SetJobPropRecSetName can add a resource set name and mark the dialog as job property driven.
 * ShowDialog copies all of these onto a new model, loads it and builds the view with the caller's
 * callback, or else shows an error and cancels the opening.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Properties of a colour replacement: a new one, or the selected one to edit. The saved
    /// name goes back to the caller.
    /// </summary>
    public class ColorReplacePropFactory : DialogFactory<ColorReplacePropModel, ColorReplacePropVM, ColorReplacePropView>
    {
        private readonly bool _isEdit;
        private readonly ProFileItemModel _selectedItem;
        private readonly bool _isLocalDataMode;
        private readonly WHERE_FROM_ENUM _isFromPage;
        private readonly string _profileName;
        private readonly string _profileType;
        private readonly int _spotColorCorrectionIntent;
        private bool _isJobProp;
        /// <summary>
        /// Stays SYSTEM_DEFAULT, and _isJobProp stays false, unless SetJobPropRecSetName is called
        /// before ShowDialog.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public ColorReplacePropFactory(bool isEdit, ItemModel selectedItem, bool isLocalDataMode, WHERE_FROM_ENUM isFromPage, string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _isEdit = isEdit;
            // The explicit cast needs the selected item to be a ProFileItemModel or null; any
            // other ItemModel type throws InvalidCastException here.
            _selectedItem = (ProFileItemModel)selectedItem;
            _isLocalDataMode = isLocalDataMode;
            _isFromPage = isFromPage;
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
            Title = isEdit ? ApplicationStrings.colorReplaceEdit_title : ApplicationStrings.colorReplaceProp_title;
        }

        /// <summary>
        /// Resource set of the job property that opened the list.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
            _isJobProp = true;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            // Passes a null callback, so CreateDialogView receives null for callerback.
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplacePropModel(this, _isLocalDataMode, _isFromPage);
            model.IsEdit = _isEdit;
            model.SelectedItem = _selectedItem;
            model.IsJobProp = _isJobProp;
            model.JobPropResourceSet = _strRecSetName;
            model.ProfileName = _profileName;
            model.ProfileType = _profileType;
            model.SpotColorCorrectionIntent = _spotColorCorrectionIntent;
            // The view model is created only after Load reports success; on failure nothing is
            // built.
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(new ColorReplacePropVM(model), callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
