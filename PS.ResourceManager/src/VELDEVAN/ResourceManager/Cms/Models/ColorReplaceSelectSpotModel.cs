/*
 * Confirms a spot colour chosen in a selection dialog and passes it back through a factory. Apply
 * reads the SpotColorManagerVM behind the factory's ColorReplaceSelectSpotView, checks that an
 * item is selected and, when opened from job properties, that its name has none of the characters
 * in INHIBIT_STR. A valid pick goes to the factory as a PropDict holding its name, CMYK preview
 * and two ink style values. On each of the three outcomes, the view model's SColor_LogIn_Refresh
 * handler is removed before completed is called.
 */
using System;
using System.Text;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplaceSelectSpotModel Class.
    /// </summary>
    public class ColorReplaceSelectSpotModel : PropsDialogModel
    {
        /// <summary>
        /// _isFromJobPorperty.
        /// </summary>
        private bool _isFromJobPorperty;

        /// <summary>
        /// _factory.
        /// </summary>
        private ColorReplaceSelectSpotFactory _factory;
        
        /// <summary>
        /// _isLocalDataMode
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// _isFromPage
        /// </summary>
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;

        /// <summary>
        /// ColorReplaceSelectSpotModel ColorReplaceSelectSpotModel.
        /// </summary>
        public ColorReplaceSelectSpotModel(
            ColorReplaceSelectSpotFactory factory, bool isLocalDataMode,WHERE_FROM_ENUM isFromPage, bool isFromJobPorperty = false)
        {
            // Assigned through the lowercase factory property; isFromJobPorperty defaults to
            // false, which turns off the name check in Apply.
            this.factory = factory;
            this._isFromJobPorperty = isFromJobPorperty; 
            this.IsLocalDataMode = isLocalDataMode;
            this.IsFromPage = isFromPage;
        }

        public override void Load(Action<bool> completed)
        {
            // Nothing to prepare here; the spot list comes from the view model behind the dialog
            // view.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {            
            // Both casts throw InvalidCastException if the dialog holds a different view or view
            // model type.
            var view = (ColorReplaceSelectSpotView)factory.DialogView.DialogContent;
    
            var vm = (SpotColorManagerVM)view.DataContext;
            var item = vm.SelectedListItem;

            if (item != null)
            {
                // The name check runs only for job-property callers; a rejected name shows a
                // warning built from three lines: the title, then the front and back screen names.
                if (_isFromJobPorperty && !CheckSpotNameNoEqualComma(((SpotColorListItemModel)item).SpotColorName))
                {
                    string txtSpTonerFront = string.Format(JobPropertyStrings.SpTonerSetName_ScreenName, JobPropertyStrings.SpTonerPlateReplaceFront_Title, JobPropertyStrings.SpecialTonerFrontView_Title);
                    string txtSpTonerBack = string.Format(JobPropertyStrings.SpTonerSetName_ScreenName, JobPropertyStrings.SpTonerPlateReplaceBack_Title, JobPropertyStrings.SpecialTonerBehindView_Title);

                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.AppendLine(JobPropertyStrings.BothColorPrintSimulation_Title);
                    strBuilder.AppendLine(txtSpTonerFront);
                    strBuilder.AppendLine(txtSpTonerBack);

                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "bothColorPrint_equalComma_warning", strBuilder);

                    // The refresh handler is removed on every exit path, whether the pick is
                    // rejected, accepted or missing.
                    ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", new Action<ServerEventArgs>(vm.SColorListRefresh));
                    completed(false);
                    return;
                }

                // The keys are plain strings the factory side must match exactly: SpotName,
                // PreviewColor, InkStyle_ND and InkStyle_Type.
                PropDict prop = new PropDict();
                prop.Add("SpotName", ((SpotColorListItemModel)item).SpotColorName);
                prop.Add("PreviewColor", ((SpotColorListItemModel)item).SpotColorCMYK);
                prop.Add("InkStyle_ND", ((SpotColorListItemModel)item).InkStyle_ND);
                prop.Add("InkStyle_Type", ((SpotColorListItemModel)item).InkStyle_Type);

                // Here the props reach the factory before completed(true), the reverse of the
                // order in ColorReplacePropDefinitionModel.Apply.
                factory.SetFactoryProps(null, prop);
                ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", new Action<ServerEventArgs>(vm.SColorListRefresh));
                completed(true);
            }
            else
            {
                // A missing selection is reported as an error, while a bad name is reported as a
                // warning.
                AsyncMessage.ShowErrorMessage(null, "colorReplaceSelectSpot_Select_failed");

                ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", new Action<ServerEventArgs>(vm.SColorListRefresh));

                completed(false);
            }
        }

        #region IsLocalDataMode
        /// <summary>
        /// Get Set IsLocalDataMode.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                _isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }
        #endregion

        #region IsFromPage.
        /// <summary>
        /// Get Set IsFromPage.
        /// </summary>
        public WHERE_FROM_ENUM IsFromPage
        {
            get
            {
                return _isFromPage;
            }
            set
            {
                _isFromPage = value;
                this.OnPropertyChanged("IsFromPage");
            }
        }
        #endregion

        #region IsFromJobPorperty
        /// <summary>
        /// Get Set IsFromJobPorperty.
        /// </summary>
        public bool IsFromJobPorperty
        {
            get
            {
                return _isFromJobPorperty;
            }
            set
            {
                // Raises no notice, unlike IsLocalDataMode and IsFromPage.
                _isFromJobPorperty = value;
            }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Each single character in this string is forbidden in a spot name when the job-property
        /// check applies.
        /// </summary>
        private const string INHIBIT_STR = "/[](){}<>,=";
        #endregion

        /// <summary>
        /// CheckSpotNameNoEqualComma.
        /// </summary>
        /// <param name="spotName">string.</param>
        /// <returns>bool.</returns>
        private bool CheckSpotNameNoEqualComma(string spotName)
        {
            // Tests each character with string.Contains, returning false on the first hit and true
            // only when none occurs. Example: "Red,1" contains ',' and returns false, while "Red
            // 1" returns true.
            for (int i = 0; i <= INHIBIT_STR.Length - 1; i++)
            {
                if (spotName.Contains(INHIBIT_STR.Substring(i, 1)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Public, settable access to the factory used by Apply; replacing it changes where Apply
        /// reads the view and where it sends the props.
        /// </summary>
        public ColorReplaceSelectSpotFactory factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// Resource set, profile, profile type and intent that the spot colour list it opens
        /// works in.
        /// </summary>
        public string ResourceSetName { get; set; }

        public string ProfileName { get; set; }

        public string ProfileType { get; set; }

        public int SpotColorCorrectionIntent { get; set; }

        /// <summary>
        /// Name of the spot colour the list opens with selected, the one the caller has now;
        /// empty for none.
        /// </summary>
        public string PreSelectedName { get; set; }
    }
}
