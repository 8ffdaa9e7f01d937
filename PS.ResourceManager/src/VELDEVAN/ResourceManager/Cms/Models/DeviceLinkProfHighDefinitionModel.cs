/*
 * Backs the high-definition device-link dialog: Load and Apply finish at once with true, so the
 * model mainly holds the resource set name and RIV flag taken from the factory.
 * DeviceLinkProfHighDefinitionClose reports the last created profile to the factory, then clears
 * the shared high-definition AppSettings and both button flags, so the next run starts from the
 * client source.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkProfHighDefinitionModel : PropsDialogModel
    {
        private DeviceLinkProfHighDefinitionFactory _factory;

        /// <summary>
        /// The initializer reads the selected resource set, and the constructor then replaces it
        /// with the factory's name.
        /// </summary>
        private string _resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// Fixed at construction from the factory and returned by IsFromRIV.
        /// </summary>
        private bool _isFromRIV;

        private bool _isPrintButtonClicked;//!< [印刷]ボタンのクリック状態管理

        private bool _isStartButtonClicked;//!< [カラー計測開始]ボタンのクリック状態管理

        /// <summary>
        /// [印刷]ボタンのクリック状態管理
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get { return _isPrintButtonClicked; }
            set { _isPrintButtonClicked = value; }
        }

        /// <summary>
        /// [カラー計測開始]ボタンのクリック状態管理
        /// </summary>
        public bool IsStartButtonClicked
        {
            get { return _isStartButtonClicked; }
            set { _isStartButtonClicked = value; }
        }

        /// <summary>
        /// アイテムID
        /// </summary>
        public int IotId { get; set; }

        public DeviceLinkProfHighDefinitionModel(DeviceLinkProfHighDefinitionFactory factory, int iotId)
        {
            this._factory = factory;
            this.IotId = iotId;
            this._resourceSetName = factory.GetResourceName();
            this._isFromRIV = factory.IsFromRIV();
        }

        /// <summary>
        /// 完了時の処理
        /// </summary>
        /// <param name="LastCreatedProfileName">最終結果</param>
        public void DeviceLinkProfHighDefinitionClose(string LastCreatedProfileName)
        {
            // A null name is reported as an empty name with a null result; any other name, even an
            // empty one, is reported with true.
            if (null == LastCreatedProfileName)
            {
                _factory.SetFactoryProps(string.Empty, null);
            }
            else
            {
                _factory.SetFactoryProps(LastCreatedProfileName, true);
            }
            
            // The feedback model's StartFinal clears the same settings; this method also disables
            // the step-3 button and clears both button flags.
            AppSettings.Current.HighDefinitionStep3ButtonEnable = false;
            AppSettings.Current.HighDefinitionPrintChartType = "";
            AppSettings.Current.HighDefinitionMesDevice = "";
            AppSettings.Current.HighDefinitionMesDeviceName = "";
            AppSettings.Current.SaveHighDefinitionFolderPath = "";
            AppSettings.Current.SaveHighDefinitionFile = "";
            AppSettings.Current.HighDefinitionProFileClientFolder = "";
            AppSettings.Current.HighDefinitionProFileServerFolder = "";
            AppSettings.Current.HighDefinitionReturnProFile = "";
            AppSettings.Current.HighDefinitionProFileSource = "Client"; // 初期値としてクライアントを指定しておく
            IsPrintButtonClicked = false;
            IsStartButtonClicked = false;
        }

        public bool IsFromRIV()
        {
            return _isFromRIV;
        }

        public string GetResourceSetName()
        {
            return _resourceSetName;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load; like Apply, it reports success at once.
            completed(true);
        }

        /// <summary>
        /// 編集実行時の処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
