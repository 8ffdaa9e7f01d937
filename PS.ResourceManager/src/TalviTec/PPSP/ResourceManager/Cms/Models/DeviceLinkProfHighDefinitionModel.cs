/*
 * Backs a high-definition device link profile dialog by holding a factory, an integer id and two
 * button-click flags. When the dialog closes, it hands the last created profile name to the
 * factory and resets the shared high-definition settings in AppSettings.Current. Load and Apply do
 * no work of their own and report success straight away.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views.Cms;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Device Link Profile HighDefinition Model.
    /// </summary>
    public class DeviceLinkProfHighDefinitionModel : PropsDialogModel
    {
        private DeviceLinkProfHighDefinitionFactory _factory;
        /// <summary>
        /// Both click flags start false and are set back to false on close, so each opening of the
        /// dialog begins with neither button recorded.
        /// </summary>
        private bool _isPrintButtonClicked = false;
        private bool _isStartButtonClicked = false;

        public bool IsPrintButtonClicked
        {
            get
            {
                return _isPrintButtonClicked;
            }
            set
            {
                _isPrintButtonClicked = value;
            }
        }

        public bool IsStartButtonClicked
        {
            get
            {
                return _isStartButtonClicked;
            }
            set
            {
                _isStartButtonClicked = value;
            }
        }
        #region Public Porperties
        /// <summary>
        /// Gets  IotId.
        /// </summary>
        public int IotId { get; set; }
        #endregion

        /// <summary>
        /// DeviceLinkProfHighDefinitionModel Constructor.
        /// </summary>
        /// <param name="factory"></param>
        public DeviceLinkProfHighDefinitionModel(DeviceLinkProfHighDefinitionFactory factory, int iotId)
        {
            _factory = factory;
            IotId = iotId;
        }

        /// <summary>
        /// DeviceLink Profile HighDefinition Close.
        /// </summary>
        public void DeviceLinkProfHighDefinitionClose(string LastCreatedProfileName)
        {
            // A null name gives the factory an empty string and a null flag. Any other name, even
            // an empty string, takes the else branch: "" is passed on with true.
            if (LastCreatedProfileName == null)
            {
                _factory.SetFactoryProps(string.Empty, null);
            }
            else
            {
                _factory.SetFactoryProps(LastCreatedProfileName, true);
            }
            // These values live on the shared AppSettings.Current, so clearing them here affects
            // every reader. The profile source goes back to "Client", not to an empty string.
            AppSettings.Current.HighDefinitionStep3ButtonEnable = false;
            AppSettings.Current.HighDefinitionPrintChartType = "";
            AppSettings.Current.HighDefinitionMesDevice = "";
            AppSettings.Current.HighDefinitionMesDeviceName = "";
            AppSettings.Current.SaveHighDefinitionFolderPath = "";
            AppSettings.Current.SaveHighDefinitionFile = "";
            AppSettings.Current.HighDefinitionProFileClientFolder = "";
            AppSettings.Current.HighDefinitionProFileServerFolder = "";
            AppSettings.Current.HighDefinitionReturnProFile = "";
            AppSettings.Current.HighDefinitionProFileSource = "Client";
            this.IsPrintButtonClicked = false;
            IsStartButtonClicked = false;
        }
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Calls the callback synchronously with true, without loading anything.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Like Load, this reports success at once and changes no state.
            completed(true);
        }
    }
}
