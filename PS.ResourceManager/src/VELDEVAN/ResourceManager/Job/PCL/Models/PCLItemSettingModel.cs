/*
 * Backs a dialog that edits the media settings of one PCL resource item. Load fills a keyed
 * property bag from the item when its tray is custom, or with fixed defaults otherwise, and then
 * reports through the callback. The UI binds to the Media* properties. Apply checks the input,
 * copies those properties back into the item when TrayUI is 200, and passes the item to the
 * factory. The item and factory are set only by the two-argument constructor, so Load, TrayUI and
 * Apply's copy step depend on it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    class PCLItemSettingModel : PropsDialogModel, ICustomMediaModel
    {
        #region Fields (1)
        /// <summary>
        /// Receives the edited item in Apply; when null, Apply reports success without checking or
        /// writing anything.
        /// </summary>
        private PCLItemSettingFactory _factory = null;
        #endregion

        #region 构造函数 (2)
        /// <summary>
        /// Leaves _itemModel and _factory null, so any member that reads _itemModel fails until
        /// _itemModel is assigned.
        /// </summary>
        public PCLItemSettingModel()
            : base()
        {
        }
        #endregion

        public ListModel<ISyteRo> ExceptionPageTrayList
        {
            get
            {
                // Reads the first entry of DeviceInfo.Items, so at least one device item must
                // exist; CopySelf is called again on every read and nothing is cached.
                return DeviceInfo.Items[0].ExceptionPageTray.CopySelf();
            }
        }

        /// <summary>
        /// Public and settable, so it can be replaced after construction; Load and Apply work on
        /// whichever item it holds at the time they run.
        /// </summary>
        public PCLResourceItemModel _itemModel { set; get; }
        #region 构造函数 (2)
        public PCLItemSettingModel(PCLResourceItemModel item, PCLItemSettingFactory factory)
        {
            this._itemModel = item;
            this._factory = factory;
        }
        #endregion

        /// <summary>
        /// Getter and setter are not symmetric: the setter always stores into the item's tray, but
        /// the getter returns 200 whenever IsTrayCustom is true and ignores that stored tray. For
        /// example, setting 3 on a custom-tray item still reads back 200.
        /// </summary>
        public uint TrayUI
        {
            get
            {
                if (!_itemModel.IsTrayCustom)
                {
                    return _itemModel.tray;
                }
                else
                {
                    //UI上没有直接控制纸槽的元素，发送指令时需要纸槽指令200以上
                    return 200;
                }
            }
            set
            {
                //设置默认纸槽
                _itemModel.tray = value;
            }
        }

        /// <summary>
        /// Passes straight through to the item's mediaName; Apply rejects an empty name when TrayUI
        /// is 25.
        /// </summary>
        public string MediaName
        {
            get { return _itemModel.mediaName; }
            set { _itemModel.mediaName = value; }
        }

        /// <summary>
        /// Only the custom-tray branch reads the item: numeric fields are cast to int and coded
        /// fields are turned into text with ToString, such as "1". Apply turns the text back with
        /// uint.Parse.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (_itemModel.IsTrayCustom)
            {
                MediaPaperSizeType = (int)_itemModel.mediaPaperSizeType;
                MediaPaperSizeName = _itemModel.mediaPaperSizeName;
                MediaPaperSizeWidth = (int)_itemModel.mediaPaperSizeWidth;
                MediaPaperSizeLength = (int)_itemModel.mediaPaperSizeLength;
                MediaPaperColor = _itemModel.mediaPaperColor.ToString();
                MediaCustomPaperColor = _itemModel.mediaCustomPaperColor;
                MediaPaperType = _itemModel.mediaPaperType.ToString();
                MediaCustomPaperType = _itemModel.mediaCustomPaperType;
                MediaCustomPaperNumber = (int)_itemModel.mediaTypeCustomNumber;
                MediaWeight = _itemModel.mediaWeight.ToString();
                MediaWeightValue = (int)_itemModel.mediaWeightValue;
                MediaPreprinted = _itemModel.mediaPreprinted.ToString();
                MediaDrilled = _itemModel.mediaDrilled.ToString();
                MediaTabbed = _itemModel.mediaTabbed.ToString();
                MediaCoatingMaterial = _itemModel.mediaCoatingType.ToString();
                MediaSequence = (int)_itemModel.mediaSheetNumOfOneSet;
                MediaGlossFine = _itemModel.mediaGlossFine.ToString();
                MediaFeedAssist = _itemModel.mediaFeedAssist;
                MediaUseDevice = _itemModel.mediaUseDevice;
            }
            else
            {
                //视图绑定属性
                MediaPaperSizeType = 0;
                MediaPaperSizeName = "";
                // These fixed defaults reach the item only if Apply later sees TrayUI equal to
                // 200.
                MediaPaperSizeWidth = 168378;
                MediaPaperSizeLength = 119055;

                //紙の色
                MediaPaperColor = "1";
                MediaCustomPaperColor = "";                           //色（そのた指定）

                //紙の種類
                MediaPaperType = "0";                                 //紙種類（選択無し）
                MediaCustomPaperType = "";                            //紙種類（その他の色選択時に表示）
                MediaCustomPaperNumber = 1;                           //紙種類　番号

                //坪量
                MediaWeight = "0";
                // The weight code stays "0" unless the first device item's engine is ENGINE_AC630,
                // in which case it becomes "2".
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_AC630)
                {
                    MediaWeight = "2";
                }
               
                MediaWeightValue = 90;                                //手動設定時の重量

                //紙の詳細
                MediaPreprinted = "0";                                 //表裏罫（0：自動設定）
                MediaDrilled = "0";                                    //2穴あけ（0：エンジン設定に従う）
                MediaTabbed = "0";                                     //紙折り（0：無し）
                MediaCoatingMaterial = "0";                            //コーティング　（0：エンジン設定に従う）
                MediaSequence = 2;                                     //重ね数

                MediaGlossFine = "0";     //光沢紙　　（0:無し）
                MediaFeedAssist = 0;
                MediaUseDevice = 0;
            }
            // If no exception is thrown, the callback always receives true; no step here reports
            // failure.
            completed.Invoke(true);
        }

        /// <summary>
        /// The check runs before any write, so a rejected apply leaves the item unchanged; the
        /// callback gets false only in that case.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_factory != null)
            {
                // Warns and stops when TrayUI is 25 and MediaName is empty; a null name does not
                // equal "" and passes this check.
                if (TrayUI == 25 && this.MediaName == "")
                {
                    AsyncMessage.ShowWarningMessageOK(null, "pcl_MediaNotSelectError");
                    completed.Invoke(false);
                    return;   
                }
                // Copies the bound properties back only when TrayUI is 200, which is always true
                // for a custom-tray item; for any other tray the item's media fields keep their
                // earlier values, but the item is still passed to the factory.
                if (TrayUI == 200)
                {
                    // Int values are cast to uint, so a negative value would wrap to a large
                    // number in the default unchecked context. Coded strings go through
                    // uint.Parse, which throws on null, empty or non-numeric text; that exception
                    // leaves Apply before the factory or the callback is reached.
                    _itemModel.mediaPaperSizeType = (uint)MediaPaperSizeType;
                    _itemModel.mediaPaperSizeName = MediaPaperSizeName;
                    _itemModel.mediaPaperSizeWidth = (uint)MediaPaperSizeWidth;
                    _itemModel.mediaPaperSizeLength = (uint)MediaPaperSizeLength;
                    _itemModel.mediaPaperColor = uint.Parse(MediaPaperColor);
                    _itemModel.mediaCustomPaperColor = MediaCustomPaperColor;
                    _itemModel.mediaPaperType = uint.Parse(MediaPaperType);
                    _itemModel.mediaCustomPaperType = MediaCustomPaperType;
                    _itemModel.mediaTypeCustomNumber = (uint)MediaCustomPaperNumber;
                    _itemModel.mediaWeight = uint.Parse(MediaWeight);
                    _itemModel.mediaWeightValue = (uint)MediaWeightValue;
                    _itemModel.mediaPreprinted = uint.Parse(MediaPreprinted);
                    _itemModel.mediaDrilled = uint.Parse(MediaDrilled);
                    _itemModel.mediaTabbed = uint.Parse(MediaTabbed);
                    _itemModel.mediaCoatingType = uint.Parse(MediaCoatingMaterial);
                    _itemModel.mediaSheetNumOfOneSet = (uint)MediaSequence;
                    _itemModel.mediaGlossFine = uint.Parse(MediaGlossFine);
                    _itemModel.mediaFeedAssist = MediaFeedAssist;
                    _itemModel.mediaUseDevice = MediaUseDevice;
                }
                // The first argument is null; the factory receives the same item object that Load
                // read, now updated.
                _factory.SetFactoryProps(null, _itemModel);
                completed.Invoke(true);
                return;
            }
            completed.Invoke(true);
        }

        #region 定纸属性设定

        /// <summary>
        /// Every Media* property follows one pattern. A read calls Get with the property name as
        /// key. A write calls Set once the key exists and SetDefault otherwise, so the first write
        /// registers the key through SetDefault and later writes use Set. Load makes that first
        /// write for every key, so a read before Load depends on how Get treats a missing key.
        /// </summary>
        public int MediaPaperSizeType
        {
            get { return Get<int>("MediaPaperSizeType"); }
            set
            {
                if (Contains("MediaPaperSizeType")) Set("MediaPaperSizeType", value);
                else SetDefault("MediaPaperSizeType", value);
            }
        }

        public string MediaPaperSizeName
        {
            get { return Get<string>("MediaPaperSizeName"); }
            set
            {
                if (Contains("MediaPaperSizeName")) Set("MediaPaperSizeName", value);
                else SetDefault("MediaPaperSizeName", value);
            }
        }

        public int MediaPaperSizeWidth
        {
            get { return Get<int>("MediaPaperSizeWidth"); }
            set
            {
                if (Contains("MediaPaperSizeWidth")) Set("MediaPaperSizeWidth", value);
                else SetDefault("MediaPaperSizeWidth", value);
            }
        }

        public int MediaPaperSizeLength
        {
            get { return Get<int>("MediaPaperSizeLength"); }
            set
            {
                if (Contains("MediaPaperSizeLength")) Set("MediaPaperSizeLength", value);
                else SetDefault("MediaPaperSizeLength", value);
            }
        }

        public string MediaPaperColor
        {
            get { return Get<string>("MediaPaperColor"); }
            set
            {
                if (Contains("MediaPaperColor")) Set("MediaPaperColor", value);
                else SetDefault("MediaPaperColor", value);
            }
        }

        public string MediaCustomPaperColor
        {
            get { return Get<string>("MediaCustomPaperColor"); }
            set
            {
                if (Contains("MediaCustomPaperColor")) Set("MediaCustomPaperColor", value);
                else SetDefault("MediaCustomPaperColor", value);
            }
        }

        public string MediaPaperType
        {
            get { return Get<string>("MediaPaperType"); }
            set
            {
                if (Contains("MediaPaperType")) Set("MediaPaperType", value);
                else SetDefault("MediaPaperType", value);
            }
        }

        public string MediaCustomPaperType
        {
            get { return Get<string>("MediaCustomPaperType"); }
            set
            {
                if (Contains("MediaCustomPaperType")) Set("MediaCustomPaperType", value);
                else SetDefault("MediaCustomPaperType", value);
            }
        }

        public int MediaCustomPaperNumber
        {
            get { return Get<int>("MediaCustomPaperNumber"); }
            set
            {
                if (Contains("MediaCustomPaperNumber")) Set("MediaCustomPaperNumber", value);
                else SetDefault("MediaCustomPaperNumber", value);
            }
        }

        public string MediaWeight
        {
            get { return Get<string>("MediaWeight"); }
            set
            {
                if (Contains("MediaWeight")) Set("MediaWeight", value);
                else SetDefault("MediaWeight", value);
            }
        }

        public int MediaWeightValue
        {
            get { return Get<int>("MediaWeightValue"); }
            set
            {
                if (Contains("MediaWeightValue")) Set("MediaWeightValue", value);
                else SetDefault("MediaWeightValue", value);
            }
        }

        public string MediaPreprinted
        {
            get { return Get<string>("MediaPreprinted"); }
            set
            {
                if (Contains("MediaPreprinted")) Set("MediaPreprinted", value);
                else SetDefault("MediaPreprinted", value);
            }
        }

        public string MediaDrilled
        {
            get { return Get<string>("MediaDrilled"); }
            set
            {
                if (Contains("MediaDrilled")) Set("MediaDrilled", value);
                else SetDefault("MediaDrilled", value);
            }
        }

        public string MediaTabbed
        {
            get { return Get<string>("MediaTabbed"); }
            set
            {
                if (Contains("MediaTabbed")) Set("MediaTabbed", value);
                else SetDefault("MediaTabbed", value);
            }
        }

        public string MediaCoatingMaterial
        {
            get { return Get<string>("MediaCoatingMaterial"); }
            set
            {
                if (Contains("MediaCoatingMaterial")) Set("MediaCoatingMaterial", value);
                else SetDefault("MediaCoatingMaterial", value);
            }
        }

        public int MediaSequence
        {
            get { return Get<int>("MediaSequence"); }
            set
            {
                if (Contains("MediaSequence")) Set("MediaSequence", value);
                else SetDefault("MediaSequence", value);
            }
        }

        public string MediaGlossFine
        {
            get { return Get<string>("MediaGlossFine"); }
            set
            {
                if (Contains("MediaGlossFine")) Set("MediaGlossFine", value);
                else SetDefault("MediaGlossFine", value);
            }
        }

        /// <summary>
        /// Feed assist and use device are held as uint and copied without parsing, unlike the
        /// string codes.
        /// </summary>
        public uint MediaFeedAssist
        {
            get { return Get<uint>("MediaFeedAssist"); }
            set
            {
                if (Contains("MediaFeedAssist")) Set("MediaFeedAssist", value);
                else SetDefault("MediaFeedAssist", value);
            }
        }

        public uint MediaUseDevice
        {
            get { return Get<uint>("MediaUseDevice"); }
            set
            {
                if (Contains("MediaUseDevice")) Set("MediaUseDevice", value);
                else SetDefault("MediaUseDevice", value);
            }
        }

        #endregion

        /// <summary>
        /// When Get throws, logs the stack trace and key at debug level and returns default(T), for
        /// example 0 for int or null for string. Callers cannot tell a failed read from a stored
        /// default.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }


        /// <summary>
        /// Always calls Set, even for a key that is not yet present; the Media* setters use
        /// SetDefault in that case.
        /// </summary>
        public void SetParameter<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }

        /// <summary>
        /// Returns the EnabledPaperSizesMedia list of PaperSizeInfo.Current, not anything held by
        /// this model.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return PaperSizeInfo.Current.EnabledPaperSizesMedia;
        }
    }
}
