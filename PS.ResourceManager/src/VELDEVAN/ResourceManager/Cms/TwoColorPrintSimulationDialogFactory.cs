/*
 * Opens the two-colour print simulation dialog, titled by formatting the given title into a job
 * property string. The constructor stores the value, local data mode, resource set, profile name
 * and type and spot colour intent. ShowDialog with a callback hands all of them with the factory
 * to a new model, loads it, and builds the view model and view only if loading succeeds.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Class to generate <see cref="TwoColorPrintSimulationDialogView"/>.
    /// </summary>
    public class TwoColorPrintSimulationDialogFactory
        : VELDEVAN.Framework.DialogFactory<TwoColorPrintSimulationDialogModel, TwoColorPrintSimulationDialogVM, TwoColorPrintSimulationDialogView>
    {
        /// <summary>
        /// The value
        /// </summary>
        private string _value = string.Empty;

        private bool _isLocalDataMode;
        /// <summary>
        /// SYSTEM_DEFAULT both here and as the constructor default; callers pass a resource set
        /// name to override it.
        /// </summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";
        private string _profileName = string.Empty;
        private string _profileType = string.Empty;
        private int _spotColorCorrectionIntent;

        /// <summary>
        /// Initializes a new instance of the <see cref="TwoColorPrintSimulationDialogFactory"/> class.
        /// </summary>
        public TwoColorPrintSimulationDialogFactory(string title, string value, bool isLocalDataMode, string resourceSetName = "SYSTEM_DEFAULT", string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _value = value;
            // The title argument fills the format string's placeholder, and the resource text
            // supplies the rest of the wording.
            Title = string.Format(VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.BothColorPrintSimulationCMYK_Title, title);
            _isLocalDataMode = isLocalDataMode;
            this._resourceSetName = resourceSetName;
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
            // Fixed button set 9, the same value the colour replace factory uses for the job
            // property page.
            Buttons = 9;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (StartOpening()) { return; }

            TwoColorPrintSimulationDialogModel model = new TwoColorPrintSimulationDialogModel(this, _value, _isLocalDataMode, _resourceSetName, _profileName, _profileType, _spotColorCorrectionIntent);
            model.Load((result) =>
            {
                if (result)
                {
                    TwoColorPrintSimulationDialogVM viewModel = new TwoColorPrintSimulationDialogVM(model);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // Unlike the other factories here, a failed load shows no error message before
                    // the opening is cancelled.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening()) { return; }
            throw new System.NotImplementedException();
        }
    }
}
