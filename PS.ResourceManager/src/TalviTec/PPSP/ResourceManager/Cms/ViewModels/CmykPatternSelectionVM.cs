/*
 * Extends the file picker with a list of measurement patterns for CMYK input profile import. The
 * constructor sets the profile type, where ICC hides the pattern area, and then asks the server
 * for the pattern list of the first device. When the reply arrives, the list is refilled and its
 * first entry is preselected. Checking the pattern option enables the list, and
 * CmykInputProfImportVM reads SelectedPatternItem only while IsSetPatternItemEnable is true.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Foundation.Resources.Controls;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CmykPatternSelectionVM : FileSelectionExVM
    {
        /// <summary>
        /// Defaults to IT8, but the constructor always overwrites it with its argument.
        /// </summary>
        private CommonInfoEnum.COMM_PRFILE_TYPE _profileType = CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_IT8;

        /// <summary>
        /// The default Visibility value is Visible, so the pattern area shows unless the profile
        /// type is set to ICC.
        /// </summary>
        private Visibility _isShowPatternData;

        private bool _isMesPatternChecked;

        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();

        private string _selectedPatternItem = string.Empty;

        private bool _isSetPatternItemEnable;

        public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get { return this._profileType; }
            set
            {
                this._profileType = value;
                // Only ICC changes the visibility; setting the type back to IT8 does not restore
                // it to Visible.
                if (value == CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_ICC)
                {
                    IsShowPatternData = Visibility.Collapsed;
                }
                
            }
        }

        /// <summary>
        /// pattern栏是否显示
        /// </summary>
        public Visibility IsShowPatternData
        {
            get { return this._isShowPatternData; }
            set
            {
                this._isShowPatternData = value;
                this.OnPropertyChanged("IsShowPatternData");
            }
        }

        /// <summary>
        /// 是否选中测量块LIST
        /// </summary>
        public bool IsMesPatternChecked
        {
            get { return this._isMesPatternChecked; }
            set
            {
                this._isMesPatternChecked = value;
                this.OnPropertyChanged("IsMesPatternChecked");
                // Checking or unchecking the option copies the same value into
                // IsSetPatternItemEnable. The two stay equal unless that property is set directly.
                this.IsSetPatternItemEnable = value;
            }
        }

        /// <summary>
        /// patternList有效性
        /// </summary>
        public bool IsSetPatternItemEnable
        {
            get { return this._isSetPatternItemEnable; }
            set
            {
                this._isSetPatternItemEnable = value;
                this.OnPropertyChanged("IsSetPatternItemEnable");
            }
        }

        /// <summary>
        /// 获取MesPatternList
        /// </summary>
        public ObservableCollection<string> MesPatternList
        {
            get
            {
                return this._mesPatternList;
            }
            set
            {
                this._mesPatternList = value;
                this.OnPropertyChanged("MesPatternList");
            }
        }

        /// <summary>
        /// 获取选中的pattern文件名称
        /// </summary>
        public string SelectedPatternItem
        {
            get
            {
                return _selectedPatternItem;
            }
            set
            {
                _selectedPatternItem = value;
                this.OnPropertyChanged("SelectedPatternItem");

            }
        }
        public CmykPatternSelectionVM(string filter, CommonInfoEnum.COMM_PRFILE_TYPE cmykProfileType, bool multiSelect = false)
            : base(filter, multiSelect)
        {
            this.ProfileType = cmykProfileType;
            PropDict param = new PropDict(); 
            // Printer.DeviceInfo.Items must hold at least one entry, or this index throws.
            param.Add("IotId", Printer.DeviceInfo.Items[0].Id);

            // The list arrives asynchronously, so it can still be empty when the dialog first
            // appears.
            ResourceProxy.GetCMYKInputMesPatternList(param, (ResourceResult result, PropDict resInfoDict) =>
            {
                if (result == ResourceResult.Success)
                {
                    this.MesPatternList.Clear();

                    if (resInfoDict != null && resInfoDict.item != null)
                    {
                        // Entries are read under the keys MesPattern0 up to MesPattern(Length-1);
                        // a Length of 3 reads MesPattern0, MesPattern1 and MesPattern2.
                        for (int i = 0; i < resInfoDict.Length; i++)
                        {
                            this.MesPatternList.Add(resInfoDict.Get<string>("MesPattern" + i));
                        }
                        this.OnPropertyChanged("MesPatternList");
                        if (MesPatternList.Count > 0)
                        {
                            // Preselecting the first entry makes SelectedPatternItem non-empty
                            // whenever the list has items. With no items it keeps its earlier
                            // value, initially empty.
                            this.SelectedPatternItem = MesPatternList[0];
                        }
                        
                    }
                }
                else
                {
                    // On failure the existing list is left as it was, and an error message is
                    // shown.
                    Logger.Error("Get cmykinput mespattern list failed.");
                    AsyncMessage.ShowErrorMessage(null, "profile_getMesPatternList_error");
                    
                }
            });
        }
    }
}
