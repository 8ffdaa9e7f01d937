/*
 * Opens an OK/Cancel editing dialog whose model is built from a selected name plus the resource
 * set, profile and spot color settings given to the constructor. ShowDialog with a callback and a
 * name passes all of them to SpTonerPlateReplaceSpotEditModel and waits for its Load. The view is
 * created only when Load reports true; false calls CancelOpening without showing a message.
 */
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System;

namespace VELDEVAN.JobProperty
{
    public class SpTonerPlateReplaceSpotEditFactory : DialogFactory<SpTonerPlateReplaceSpotEditModel, SpTonerPlateReplaceSpotEditVM, SpTonerPlateReplaceSpotEditView>
    {
        private bool _isLocalDataMode = false;
        private int _spotColorCorrectionIntent = 0;
        /// <summary>
        /// These initial values are replaced on every construction, since the only constructor
        /// assigns all five fields.
        /// </summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";
        private string _profileName = "";
        private string _profileType = "";

        public SpTonerPlateReplaceSpotEditFactory(bool isLocalDataMode,string resourceSetName, string profileName, string profileType, int spotColorCorrectionIntent)
        {
            // Width depends on the current locale: de-DE, it-IT, es-ES and fr-FR get 600, so fr-FR
            // gives 600 while en-US takes the else branch and gives 530. Height is 600 in every
            // case.
            if (AppSettings.Current.CurrentLocale.Equals("de-DE"))
            {
                Width = 600;
            }
            else if (AppSettings.Current.CurrentLocale.Equals("it-IT"))
            {
                Width = 600;
            }
            else if (AppSettings.Current.CurrentLocale.Equals("es-ES"))
            {
                Width = 600;
            }
            else if (AppSettings.Current.CurrentLocale.Equals("fr-FR"))
            {
                Width = 600;
            }
            else
            {
                Width = 530;
            }

            Height = 600;
            Title = JobPropertyStrings.SpTonerPlateReplaceSpotFront_EditDialog_Title;
            _isLocalDataMode = isLocalDataMode;
            _resourceSetName = resourceSetName;
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;

            Buttons = DialogButtons.Ok | DialogButtons.Cancel;
        }

        public override void ShowDialog()
        {
            return;
        }

        /// <summary>
        /// This is a new overload, not an override, and it takes the name to select alongside the
        /// callback.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback,string selectName)
        {
            if (StartOpening())
                return;

            SpTonerPlateReplaceSpotEditModel model = new SpTonerPlateReplaceSpotEditModel(this, selectName,
                _isLocalDataMode, _resourceSetName,_profileName,_profileType, _spotColorCorrectionIntent);
            model.Load(result => {
                if (result)
                {
                    SpTonerPlateReplaceSpotEditVM vm = new SpTonerPlateReplaceSpotEditVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
