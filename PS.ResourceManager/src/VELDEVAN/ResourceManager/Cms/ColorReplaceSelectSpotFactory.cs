using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Choice of a spot colour from the spot colour list; the view replaces its view model by
    /// the spot colour list's, and Apply hands the chosen spot colour back.
    /// </summary>
    public class ColorReplaceSelectSpotFactory : DialogFactory<ColorReplaceSelectSpotModel, ColorReplaceSelectSpotVM, ColorReplaceSelectSpotView>
    {
        private readonly bool _isLocalDataMode;
        private readonly WHERE_FROM_ENUM _isFromPage;
        private readonly bool _isFromJobProperty;
        private readonly string _resourceSetName;
        private readonly string _profileName;
        private readonly string _profileType;
        private readonly int _spotColorCorrectionIntent;
        private string _preSelectedName = string.Empty;

        public ColorReplaceSelectSpotFactory(bool isLocalDataMode, WHERE_FROM_ENUM isFromPage, bool isFromJobProperty = false, string resourceSetName = "SYSTEM_DEFAULT", string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _isLocalDataMode = isLocalDataMode;
            _isFromPage = isFromPage;
            _isFromJobProperty = isFromJobProperty;
            _resourceSetName = resourceSetName;
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
            Title = ApplicationStrings.colorReplaceProp_select_btn;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// Opens the list with the given spot colour selected (the one the caller has now).
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string preSelectedName)
        {
            _preSelectedName = preSelectedName ?? string.Empty;
            ShowDialog(callerback);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplaceSelectSpotModel(this, _isLocalDataMode, _isFromPage, _isFromJobProperty);
            model.ResourceSetName = _resourceSetName;
            model.ProfileName = _profileName;
            model.ProfileType = _profileType;
            model.SpotColorCorrectionIntent = _spotColorCorrectionIntent;
            model.PreSelectedName = _preSelectedName;
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(new ColorReplaceSelectSpotVM(model), callerback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
