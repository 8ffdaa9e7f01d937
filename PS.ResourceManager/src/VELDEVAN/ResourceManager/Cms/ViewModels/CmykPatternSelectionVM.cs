/*
 * Adds measurement-pattern choices to the file selection used when importing CMYK input profiles.
 * The constructor stores the profile type, which hides the pattern area for ICC. It then asks
 * ResourceProxy for the pattern list of the first device. The callback fills MesPatternList and
 * preselects its first entry, or logs an error and shows a message. Ticking IsMesPatternChecked
 * enables the chosen pattern, which CmykInputProfImportVM reads in Apply through
 * IsSetPatternItemEnable and SelectedPatternItem.
 */
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// プロファイルインポート選択画面モデルクラス
    /// </summary>
    public class CmykPatternSelectionVM : FileSelectionExVM
    {
        #region Field
        /// <summary>
        /// Stays MEASUREMENT until the constructor assigns the passed type through ProfileType.
        /// </summary>
        private CommonInfoEnum.COMM_PRFILE_TYPE _profileType = CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT; //プロファイルタイプ
        /// <summary>
        /// The default Visibility value is Visible, so the pattern area shows unless ProfileType is
        /// set to ICC.
        /// </summary>
        private Visibility _isShowPatternData;  //測色値情報テンポラリ表示フラグ
        private ObservableCollection<string> _mesPatternList  = new ObservableCollection<string>(); //測色値情報テンポラリ リスト
        private bool _isMesPatternChecked; //測色値情報テンポラリ 選択
        private string _selectedPatternItem = string.Empty; //測色値情報テンポラリ 選択ファイル名
        private bool _isSetPatternItemEnable;
        #endregion

        #region Constractor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykPatternSelectionVM(string filter, CommonInfoEnum.COMM_PRFILE_TYPE cmykProfileType, bool multiSelect = false, SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = false) : base(filter, multiSelect, selectableType, isTextBoxReadOnly){
            ProfileType = cmykProfileType;
            PropDict prmDict = new PropDict();
            // The request names the device by the Id of the first entry in
            // Printer.DeviceInfo.Items.
            prmDict.Add("IotId", Framework.Printer.DeviceInfo.Items[0].Id);
            ResourceProxy.GetCMYKInputMesPatternList(prmDict, new System.Action<ResourceResult, PropDict>((ResourceResult result, PropDict resInfoDict) => {
                if (ResourceResult.OK == result)
                {
                    // Cleared before refilling, so the list holds only the entries from this
                    // response.
                    MesPatternList.Clear();
                    if (resInfoDict != null && resInfoDict.item != null)
                    {
                        // Keys are numbered from zero, for example Length 3 reads MesPattern0,
                        // MesPattern1 and MesPattern2.
                        for(int i=0; i < resInfoDict.Length; i++)
                        {
                            MesPatternList.Add(resInfoDict.Get<string>("MesPattern" + i));
                        }
                        // Raised even though the collection already notifies on each Add.
                        OnPropertyChanged("MesPatternList");
                        if (MesPatternList.Count > 0)
                        {
                            // Preselects the first pattern; an empty result keeps the earlier
                            // selection, initially string.Empty.
                            SelectedPatternItem = MesPatternList[0];
                        }
                    }
                }
                else
                {
                    // On failure the list is left as it was, and the error is logged and shown to
                    // the user.
                    VELDEVAN.Foundation.Logger.Error("Get cmykinput mespattern list failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "profile_getMesPatternList_error");
                }
            }));
        }
        #endregion

        #region 振り分ける種類のタイプ getter/setter
        /// <summary>
        /// プロファイルタイプ
        /// </summary>
        public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get { return _profileType; }
            set { _profileType = value;
                // Only ICC collapses the pattern area; setting another type later does not make it
                // visible again.
                if (Services.CommonInfoEnum.COMM_PRFILE_TYPE.ICC == value) {
                    IsShowPatternData = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// 測色情報テンポラリ入力フォーム表示フラグ
        /// </summary>
        public Visibility IsShowPatternData
        {
            get { return _isShowPatternData; }
            set { _isShowPatternData = value; this.OnPropertyChanged("IsShowPatternData"); }
        }
        /// <summary>
        /// 測色情報テンポラリ入力フォーム 選択
        /// </summary>
        public bool IsMesPatternChecked
        {
            get {return _isMesPatternChecked;}
            set {
                _isMesPatternChecked = value;OnPropertyChanged("IsMesPatternChecked");
                // Ticking or clearing the check also enables or disables the pattern item.
                IsSetPatternItemEnable = value;
            }
        }
        /// <summary>
        /// Read by CmykInputProfImportVM to decide whether SelectedPatternItem or an empty string
        /// goes into the model.
        /// </summary>
        public bool IsSetPatternItemEnable
        {
            get { return _isSetPatternItemEnable; }
            set { _isSetPatternItemEnable = value; OnPropertyChanged("IsSetPatternItemEnable"); }
        }
        /// <summary>
        /// 測色情報テンポラリ 一覧リスト
        /// </summary>
        public ObservableCollection<string> MesPatternList
        {
            get { return _mesPatternList; }
            set { _mesPatternList = value; OnPropertyChanged("MesPatternList"); }
        }
        /// <summary>
        /// 測色情報テンポラリ 選択ファイル名
        /// </summary>
        public string SelectedPatternItem
        {
            get { return _selectedPatternItem; }
            set { _selectedPatternItem = value; OnPropertyChanged("SelectedPatternItem"); }
        }
        #endregion

    }
}
