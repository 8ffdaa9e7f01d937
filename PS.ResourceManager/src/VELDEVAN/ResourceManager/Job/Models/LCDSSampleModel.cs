/*
 * Backs a sample-print dialog for LCDS resources. Print settings are kept as keyed values in the
 * PropsDialogModel store, seeded with defaults and last-used choices from AppSettings, and exposed
 * as typed properties for binding. The constructor restores the output tray on cut-sheet devices;
 * on other devices it checks the saved imposition against the job resource list. SetItemNames
 * supplies the file names, and Load then fills the template list and derives IBM6 support from
 * those names, so the names must be set before Load for that check to see them. Apply builds a
 * request from the merged settings, sends it, logs the resource names and saves the last-used
 * choices.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    class LCDSSampleModel : PropsDialogModel
    {
        #region メンバ変数
        /// <summary>
        /// Filled by _initTemplateName after templates load; it is cleared and rebuilt on each
        /// Load, so items added here from outside do not survive a reload.
        /// </summary>
        public ObservableCollection<TemplateItemModel> TemplateList = new ObservableCollection<TemplateItemModel>();
        /// <summary>
        /// Set only by _checkIBM6Enable and read through IsEnable_IBM6.
        /// </summary>
        private bool _isEnable_IBM6 = false; //手差し印刷利用可否
        private List<string> _formsizelist = new List<string> { "A3", "A4", "B5", "B4", "LETTER" };
        /// <summary>
        /// Display names from SetItemNames; they become the request's ResourceList and are also
        /// scanned by _checkIBM6Enable.
        /// </summary>
        private List<string> _fileNames = new List<string>();
        /// <summary>
        /// Built inside _getRequestData and passed to the console log in Apply's callback, so it
        /// holds text only after a request has been built.
        /// </summary>
        private string strRscNames = string.Empty;//ログで使用
        #endregion
        #region コンストラクタ
        public LCDSSampleModel()
        {
            _setDefaultValues();
            // On cut-sheet devices the saved tray is matched by destination type rather than by
            // position. If no tray matches, the index stays 0 and OutputTray keeps the default of
            // 2 from _setDefaultValues. The early return skips the imposition check below.
            if (DeviceInfo.Items[0].IsCutSheet)
            {
                for (int i = 0; i < OutputTrayList.Count; i++)
                {
                    if (AppSettings.Current.SmplPrtLastOutputTray == ((int)(OutputTrayList[i].DestinationType)))
                    {
                        // Assigning through the property also writes the matched tray's
                        // destination type into OutputTray.
                        OutputTrayIndex = i;
                        break;
                    }
                }
                return;
            }
            var resourceSet = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // The imposition check runs only when the selected resource set name is non-empty.
            if (resourceSet != "")
            {
                int filterType = 2;
                ServiceLocator.Job.GetJobResourceList(filterType, resourceSet, (result, bRes, nDetail) =>
                {
                    if (bRes && nDetail == 0)
                    {
                        // Looks up the imposition name restored by _setDefaultValues among the
                        // returned list items. When it is absent, the default is replaced with a
                        // fixed template name. The replacement is made only on a successful reply
                        // with a zero detail code.
                        ImpositionListItemModel find = result.item.Select(x => new ImpositionListItemModel((PropDict)x)).FirstOrDefault(
                        d => d.JobRecListName == Imposition
                        );
                        if (find == null)
                        {
                            SetDefault<string>("Imposition", "S-Default-1up-Center");
                        }
                    }
                });
            }
        }
        #endregion
        #region override
        /// <summary>
        /// Ignores the load result. Template setup and the IBM6 check run in the load callback, and
        /// completed receives true even when loading failed.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            QueueInfo.Current.Templates.LoadAsync(result =>
            {
                _initTemplateName();
                _checkIBM6Enable();

                // データの取得に成功したか否かに関わらず常にOKとする。
                if (completed != null)
                {
                    completed(true); // OK
                }
            });
        }
        public override void Apply(Action<bool> completed)
        {
            // The request is built before the call, and that build also fills strRscNames, which
            // the callback then logs.
            ServiceLocator.Job.SamplePrintResource(_getRequestData(), (res, ary) =>
            {                
                //コンソールログ
                ConsoleLogGenerator.Current.AddLog(
                    ConsoleLogType.SamplePrintResource_O,
                    strRscNames
                );

                // Last-used values are stored before the result is checked, so they are saved even
                // when the print fails. The tray is saved only on cut-sheet devices and the
                // imposition only on continuous-sheet devices, matching the keys seeded for each.
                AppSettings.Current.SmplPrtLastTemplateName = TemplateName;
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    AppSettings.Current.SmplPrtLastOutputTray = (int)Get<uint>("OutputTray");
                }
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    AppSettings.Current.SmplPrtLastImpositionTemplateName = Get<string>("Imposition");
                }

                // On failure an error message is shown and completed gets false; any other result
                // reports true.
                if (res != ServiceResult.OK)
                {
                    AsyncMessage.ShowErrorMessage((s, e) => { }, "Lcds_SamplePrint_Failed");
                    completed(false);
                    return;
                }

                completed(true);
            });
        }
        /// <summary>
        /// Seeds every store key the properties read, so the getters find values before the user
        /// edits anything. The unit index is stored as the raw enum value (inch = 2), which
        /// SelectedFormIMGunitIndex maps back to UI index 0.
        /// </summary>
        private void _setDefaultValues()
        {
            SetDefault<uint>("Copies", 1);
            SetDefault<int>("FormSize", 1);
            SetDefault<uint>("PrintFace", 1);
            SetDefault<uint>("EnlargementX", 1);
            SetDefault<uint>("EnlargementY", 1);
            SetDefault<string>("IBM6Char", "");
            SetDefault<uint>("IBM6CharX", 1);
            SetDefault<uint>("IBM6CharY", 1);
            SetDefault<bool>("FormNamePrint", false);
            // FormDirection and ImgDirection are stored one-based; the FormDirection property
            // exposes this default of 1 as 0.
            SetDefault<uint>("FormDirection", DEF_LCDS_SMPL_ROTATE_AUTO);
            SetDefault<uint>("Scaling1", 1);
            SetDefault<uint>("Scaling2", 1);
            SetDefault<int>("SelectedFormIMGunitIndex", ((int)_UIServiceUNIT.inch));
            SetDefault<int>("SelectedFormsizeIndex", 0);
            SetDefault<uint>("ImgOffSetX", 0);
            SetDefault<uint>("ImgOffSetY", 0);
            SetDefault<LCDSListItemModel.FILETYPE>("FileType", LCDSListItemModel.FILETYPE.NONE);
            SetDefault<string>("TemplateName", AppSettings.Current.SmplPrtLastTemplateName);
            SetDefault<uint>("ImgDirection", DEF_LCDS_SMPL_ROTATE_AUTO);
            // Only one of OutputTray and Imposition is seeded, depending on the device kind. The
            // Imposition getter therefore checks Contains before reading.
            if (DeviceInfo.Items[0].IsCutSheet)
            {
                SetDefault<uint>("OutputTray", 2);
            }
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                SetDefault<string>("Imposition", AppSettings.Current.SmplPrtLastImpositionTemplateName);
            }
        }

        private PropDict _getRequestData()
        {
            var dict = new PropDict();
            // The request carries the original values merged first, then the modified ones.
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);

            // Uses the selected LCDS resource set, whereas the constructor's imposition lookup
            // uses SelectedResourceSet.
            dict.Add<string>("ResourceSetName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet);
            
            // ResourceList is added only when SetItemNames has supplied names; with none, the
            // request has no list and the log text is unchanged.
            if(_fileNames.Count > 0)
            {
                int nCnt = 0;
                
                var rlist = new PropArray();
                foreach (var fname in _fileNames)
                {
                    rlist.Add(fname);
                    // Only the first five names go into the log text, but every name goes into
                    // ResourceList.
                    if (nCnt < 5) //ログ
                    {
                        strRscNames += fname + ",";
                        nCnt++;
                    }
                }
                dict.Add<PropArray>("ResourceList", rlist);
                strRscNames = strRscNames.TrimEnd(new char[] { ',' });
                // With more than five names, the joined text and the count left out are formatted
                // together. For example, seven names give the first five joined by commas and a
                // count of 2.
                if (_fileNames.Count > 5)
                {
                    strRscNames = string.Format(Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_RscNames, strRscNames, _fileNames.Count - 5);
                }
            }

            return dict;
        }

        #endregion

        #region プロパティ

        // テンプレート
        public string TemplateName
        {
            get { return Get<string>("TemplateName"); }
            set { Set<string>("TemplateName", value); }
        }

        // ジョブ挙動
        public string JobBehavior
        {
            get { return Get<string>("JobBehavior"); }
            set { Set<string>("JobBehavior", value); }
        }

        // 部数
        public uint Copies
        {
            get { return Get<uint>("Copies"); }
            set { Set<uint>("Copies", value); }
        }

        // 用紙サイズ
        public string FormSize
        {
            get { return Get<string>("FormSize"); }
            set { Set<string>("FormSize", value); }
        }

        // 拡大縮小(x方向)
        public uint EnlargementX
        {
            get { return Get<uint>("EnlargementX"); }
            set { Set<uint>("EnlargementX", value); }
        }

        // 拡大縮小(y方向)
        public uint EnlargementY
        {
            get { return Get<uint>("EnlargementY"); }
            set { Set<uint>("EnlargementY", value); }
        }

        // IPDS-IJ使用文字のサンプルとして印刷する文字
        public string IBM6Char
        {
            get { return Get<string>("IBM6Char"); }
            set { Set<string>("IBM6Char", value); }
        }

        // IPDS-IJ使用文字データの印刷位置調整用の値(x方向)
        public uint IBM6CharX
        {
            get { return Get<uint>("IBM6CharX"); }
            set { Set<uint>("IBM6CharX", value); }
        }

        // IPDS-IJ使用文字データの印刷位置調整用の値(y方向)
        public uint IBM6CharY
        {
            get { return Get<uint>("IBM6CharY"); }
            set { Set<uint>("IBM6CharY", value); }
        }

        // フォームの名前をファイル名で印刷するか。
        public bool FormNamePrint
        {
            get { return Get<bool>("FormNamePrint"); }
            set { Set<bool>("FormNamePrint", value); }
        }

        // 画像方向
        public uint ImgDirection
        {
            get { return Get<uint>("ImgDirection"); }
            set { Set<uint>("ImgDirection", value); }
        }

        // 拡大率
        public uint Scaling1
        {
            get { return Get<uint>("Scaling1"); }
            set { Set<uint>("Scaling1", value); }
        }
        public uint Scaling2
        {
            get { return Get<uint>("Scaling2"); }
            set { Set<uint>("Scaling2", value); }
        }

        // 画像オフセット
        public uint ImgOffSetX
        {
            get { return Get<uint>("ImgOffSetX"); }
            set { Set<uint>("ImgOffSetX", value); }
        }
        public uint ImgOffSetY
        {
            get { return Get<uint>("ImgOffSetY"); }
            set { Set<uint>("ImgOffSetY", value); }
        }

        // ファイルタイプ
        public LCDSListItemModel.FILETYPE FileType
        {
            get
            {
                return Get<LCDSListItemModel.FILETYPE>("FileType");
            }
            set
            {
                Set<LCDSListItemModel.FILETYPE>("FileType", value);
            }
        }

        // FNT表示切り替え
        public Visibility FNTVisible
        {
            // These visibility getters are computed from FileType on each read and are not stored
            // in the dictionary.
            get
            {
                if (FileType != LCDSListItemModel.FILETYPE.FNT) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // FRM表示切り替え
        public Visibility FRMVisible
        {
            get
            {
                if (FileType != LCDSListItemModel.FILETYPE.FRM) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // FRM以外表示切り替え
        public Visibility FRMCollapsed
        {
            get
            {
                if (FileType == LCDSListItemModel.FILETYPE.FRM) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // LGO以外表示切り替え
        public Visibility LGOCollapsed
        {
            get
            {
                if (FileType == LCDSListItemModel.FILETYPE.LGO) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // IMG表示切り替え
        public Visibility IMGVisible
        {
            get
            {
                if (FileType != LCDSListItemModel.FILETYPE.IMG) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // LGO表示切り替え
        public Visibility LGOVisible
        {
            get
            {
                if (FileType != LCDSListItemModel.FILETYPE.LGO) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        // IBM6対応の時true
        public bool IsEnable_IBM6
        {
            get { return _isEnable_IBM6; }
        }


        public List<string> FormsizeList
        {
            get { return _formsizelist; }
        }

        public int SelectedFormsizeIndex
        {
            // Reads and writes the FormSize key as an int, the type _setDefaultValues seeds, with
            // index 0 matching the first entry of FormsizeList.
            get { return Get<int>("FormSize"); }
            set { Set<int>("FormSize", value); }
        }

        public uint FormDirection
        {
            // Converts between the one-based stored value and a zero-based UI index. For example,
            // a stored 1 reads as 0, and setting 2 stores 3.
            get { return Get<uint>("FormDirection") - 1; }
            set { Set<uint>("FormDirection", value + 1); }
        }

        public int SelectedFormIMGunitIndex
        {
            get
            {
                int ret = 0;
                // Maps the stored enum value to the UI order inch, mm, 300 dot, 600 dot. An
                // unrecognised stored value reads as 0, the inch entry.
                switch ((_UIServiceUNIT)Get<int>("SelectedFormIMGunitIndex"))
                {
                    case _UIServiceUNIT.mm:
                        ret = 1;
                        break;
                    case _UIServiceUNIT.inch:
                        ret = 0;
                        break;
                    case _UIServiceUNIT.dot300:
                        ret = 2;
                        break;
                    case _UIServiceUNIT.dot600:
                        ret = 3;
                        break;
                }
                return ret;

            }
            set
            {
                // The reverse mapping: UI index 0 stores inch (2), 1 stores mm (1), 2 stores
                // dot300 (3) and 3 stores dot600 (4). Any other index also stores inch.
                int setValue = 2;
                switch (value)
                {
                    case 0:
                        setValue = 2;
                        break;
                    case 1:
                        setValue = 1;
                        break;
                    case 2:
                        setValue = 3;
                        break;
                    case 3:
                        setValue = 4;
                        break;
                }
                Set<int>("SelectedFormIMGunitIndex", setValue);
            }
        }


        public bool IsOneSide
        {

            get
            {
                if (Get<uint>("PrintFace") == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // IsOneSide and IsBoth act as a pair of exclusive choices over PrintFace. Only a
                // true assignment writes, so unchecking one side alone leaves PrintFace unchanged.
                if (value == true)
                {
                    Set<uint>("PrintFace", 1);
                }
            }

        }
        public bool IsBoth
        {

            get
            {
                if (Get<uint>("PrintFace") == 2)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    Set<uint>("PrintFace", 2);
                }
            }

        }
        public int PrintFaceColumn
        {

            get
            {
                // FRM files place the print-face controls in column 0; every other file type uses
                // column 2.
                if (FileType == LCDSListItemModel.FILETYPE.FRM)
                {
                    return 0;
                }
                return 2;
            }
        }

        public ListModel<PaperDestinationItemModel> OutputTrayList
        {
            // Reads the first device's paper destinations on each access, so OutputTrayIndex
            // positions refer to that list.
            get { return DeviceInfo.Items[0].PaperDestinations; }
        }

        public int _outputTrayIndex = 0;
        public int OutputTrayIndex
        {
            get { return _outputTrayIndex; }
            set
            {
                // Out-of-range indexes are ignored without change or notification. A valid index
                // updates the field, raises the change and copies that tray's destination type
                // into OutputTray.
                if (value >= 0 && value < OutputTrayList.Count)
                {
                    _outputTrayIndex = value;
                    OnPropertyChanged("OutputTrayIndex");
                    Set<uint>("OutputTray", (uint)OutputTrayList[value].DestinationType);
                }
            }
        }

        // 印刷属性
        ObservableCollection<ImpositionListItemModel> impositionList = null;

        public ObservableCollection<ImpositionListItemModel> ImpositionList
        {
            get
            {
                return impositionList;
            }
        }
        public string Imposition
        {
            get
            {
                // Cut-sheet devices never seed Imposition, so the getter returns an empty string
                // instead of reading a missing key.
                if (!Contains("Imposition"))
                {
                    return "";
                }
                return Get<string>("Imposition");
            }
            set { Set<string>("Imposition", value); }
        }
        #endregion

        #region 定数

        private uint DEF_LCDS_SMPL_ROTATE_AUTO = 1;

        private enum _UIServiceUNIT
        {
            mm = 1,
            inch = 2,
            dot300 = 3,
            dot600 = 4,
        }
        #endregion

        #region Public method
        public void SetItemNames(List<LCDSListItemModel> items)
        {
            // A null or empty list leaves the names from the previous call in place; otherwise the
            // names are replaced in item order.
            if (items != null && items.Count > 0)
            {
                _fileNames.Clear();
                foreach (LCDSListItemModel item in items)
                {
                    _fileNames.Add(item.DisplayName);
                }
            }
        }
        #endregion
        #region Private method
        private void _initTemplateName()
        {
            // Restores the saved template name, then copies every loaded template into
            // TemplateList while noting whether the saved name is among them.
            TemplateName = AppSettings.Current.SmplPrtLastTemplateName;
            TemplateList.Clear();
            bool existTemplate = false;
            for (int i = 0; i < QueueInfo.Current.Templates.Count; i++)
            {
                TemplateList.Add(QueueInfo.Current.Templates[i]);
                if (QueueInfo.Current.Templates[i].Name == TemplateName)
                {
                    existTemplate = true;
                }
            }
            // Falls back to the first template when the saved one is gone; with no templates at
            // all, the saved name is kept.
            if (!existTemplate && QueueInfo.Current.Templates.Count > 0)
            {
                TemplateName = QueueInfo.Current.Templates[0].Name;
            }
        }

        private void _checkIBM6Enable()
        {
            // IBM6 support is tested only for FNT files. It becomes true for the first name that
            // matches a recognised pattern and false when no name matches or the file type
            // differs.
            if (FileType == LCDSListItemModel.FILETYPE.FNT)
            {
                foreach (string name in _fileNames)
                {
                    // Names shorter than five characters are skipped, which keeps the Substring
                    // calls at positions up to 4 in range for the shorter patterns.
                    if (name.Length >= 5)
                    {
                        string _vvv = "";
                        string _id = "";
                        if (name.IndexOf('K') == 0 || name.IndexOf('D') == 0)
                        {
                            if (name.IndexOf('I', 1) == 1)
                            {
                                _vvv = name.Substring(2, 2);
                                _id = name.Substring(4, 1);
                            }
                            else if (name.Length == 6 && name.IndexOf("XG", 1) == 1)
                            {
                                _vvv = name.Substring(3, 2);
                                _id = name.Substring(5, 1);
                            }
                        }
                        else if (name.IndexOf("GI") == 0 || name.IndexOf("II") == 0)
                        {
                            _vvv = name.Substring(2, 2);
                            _id = name.Substring(4, 1);
                        }

                        int _intVvv;
                        if (_vvv.Length == 2 && _id.Length == 1 && int.TryParse(_vvv, out _intVvv))
                        {
                            if (_id == "L" || _id == "P" || _id == "I" || _id == "J")
                            {
                                _isEnable_IBM6 = true;
                                return;
                            }
                        }
                    }
                }
            }
            _isEnable_IBM6 = false;
        }
        #endregion
    }
}
