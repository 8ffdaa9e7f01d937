/*
 * Opens the spot color print simulation dialog. The constructor stores the value, the original,
 * destination and mark lists, and the job, member, option, resource set, profile and intent
 * settings, then sizes the window and shows OK and Cancel buttons. ShowDialog forwards all of
 * these to a SpotColorPrintSimulationDialogModel. Once the model's asynchronous Load succeeds, it
 * builds the view model and view with the caller's callback. A failed load only cancels the
 * opening; no message is shown and nothing is logged.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorPrintSimulationDialogFactory : DialogFactory<SpotColorPrintSimulationDialogModel, SpotColorPrintSimulationDialogVM, SpotColorPrintSimulationDialogView>
    {
        private const int WIDTH = 920;

        private const int HEIGHT = 650;

        private bool _isLocalDataMode;

        private uint _jobid;

        private uint _memberId;

        private uint _optionKind;

        private int _spotColorCorrectionIntent;

        private string _value = string.Empty;

        private List<string> _originalList = new List<string>();

        private List<string> _destinationList = new List<string>();

        private List<string> _markList = new List<string>();

        private string _resourceSetName = "SYSTEM_DEFAULT";

        private string _profileName = "";

        private string _profileType = "";

        /// <summary>
        /// The optional parameters default to the SYSTEM_DEFAULT resource set, zero job and member
        /// ids and option kind, an empty profile name and type, and intent 0. The three lists are
        /// stored as passed, with no null check.
        /// </summary>
        public SpotColorPrintSimulationDialogFactory(string value, List<string> originalList, List<string> destinationList, List<string> markList, bool isLocalDataMode, string resourceSetName = "SYSTEM_DEFAULT", uint jobid = 0, uint memberId = 0, uint optionKind = 0, string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _value = value;
            _originalList = originalList;
            _destinationList = destinationList;
            _markList = markList;
            _isLocalDataMode = isLocalDataMode;
            _resourceSetName = resourceSetName;
            _memberId = memberId;
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
            _jobid = jobid;
            _optionKind = optionKind;

            Title = ApplicationStrings.SpotColorPrintSimulationDialog_Spot_Title;
            Width = 920;
            Height = 650;

            // These are exact, case-sensitive string comparisons. For de-DE, it-IT, es-ES or fr-FR
            // the width grows from 920 to 990; any other locale, including a different casing such
            // as de-de, keeps 920. Height stays 650 in every case.
            if (AppSettings.Current.CurrentLocale.Equals("de-DE") ||
                AppSettings.Current.CurrentLocale.Equals("it-IT") ||
                AppSettings.Current.CurrentLocale.Equals("es-ES") ||
                AppSettings.Current.CurrentLocale.Equals("fr-FR"))
            {
                Width = 990;
            }

            Buttons = DialogButtonType.OK | DialogButtonType.Cancel;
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

            // The stored settings are passed by position in the same order as this factory's
            // constructor takes them, so adding a setting means updating both parameter lists.
            var model = new SpotColorPrintSimulationDialogModel(this, _value, _originalList, _destinationList, _markList, _isLocalDataMode, _resourceSetName, _jobid, _memberId, _optionKind, _profileName, _profileType, _spotColorCorrectionIntent);

            model.Load(result =>
            {
                if (result)
                {
                    var vm = new SpotColorPrintSimulationDialogVM(model);

                    CreateDialogView(vm, callerback);
                }
                else
                {
                    CancelOpening();

                    return;
                }
            });
        }
    }
}
