/*
 * Backs a properties dialog for one trapping record set. It loads either an existing
 * TrappingItemModel or server defaults into a working copy, exposes that copy's fields as bindable
 * properties, keeps an editable ink list, and saves the result through the job service. The calls
 * run in order: the constructor stores the item and its owner and fills the three combo lists;
 * Load fills _trapNewItem and the base class's original and modified dictionaries; then come
 * property edits and ink add, edit and delete calls; then Apply. Apply validates the name and
 * comment through the owning TrappingModel, then adds a new record or edits the existing one, and
 * for some return codes asks the user before resending with the force flag set. After each
 * successful ink add, edit or delete, the ink view models in inkList are rebuilt from
 * _trapNewItem.InkStyle_list, which is the state those methods share.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Derives from PropsDialogModel and overrides its Load and Apply. The record properties and
    /// ink methods read and write _trapNewItem, so none of them may be used before Load, or the
    /// default fetch that Load starts, has set that field.
    /// </summary>
    public class TrappingPropModel : PropsDialogModel
    {
        #region field

        /// <summary>
        /// True while the dialog creates a record and false once Load has copied an existing one;
        /// Apply calls SetJobResourceList when it is true and EditJobResourceList when it is false.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// The record the dialog was opened on. Null means a new record, in which case
        /// TrappingItemInit replaces it with one built from server defaults or fixed fallbacks. In
        /// edit mode it is converted into the source dictionary sent to EditJobResourceList.
        /// </summary>
        private TrappingItemModel _trapItem = null;
        /// <summary>
        /// Owning list model: Apply calls its ValidateJobResource and JobResourceListRefresh, reads
        /// its JobRecListCall, and sets its orgSelItem after a successful save.
        /// </summary>
        private TrappingModel _trapModel = null;
        /// <summary>
        /// Working copy that the record properties and ink methods read and write; Apply converts
        /// it with ChangeListItem before sending it.
        /// </summary>
        private TrappingItemModel _trapNewItem = null;

        /// <summary>
        /// Combo box contents for distribution, combine style and edge style. They are built in the
        /// constructor and exposed through properties whose setters ignore input.
        /// </summary>
        private ObservableCollection<string> _TrapDistList = null;
        private ObservableCollection<string> _CombineStyleList = null;
        private ObservableCollection<string> _EdgeStyleList = null;

        /// <summary>
        /// Currently selected ink row. When Load finds it null, it is set from the first entry of
        /// _trapItem.InkStyle_list; InkListSelect replaces it afterwards.
        /// </summary>
        private InkStyleItemModel _InkListSelect = null;
        /// <summary>
        /// Display models for the ink grid, one per entry of the ink list they were built from.
        /// CreateInkStylrList replaces the whole array rather than changing its elements.
        /// </summary>
        private InkStyleItemModel[] inkList = null;

        /// <summary>
        /// Enable states for the ink edit and delete buttons. InkListSelect and DeleteInkList
        /// change them and raise the matching notifications.
        /// </summary>
        private bool _IsEditBtnCheck = true;
        private bool _IsDelBtnCheck = false;
        /// <summary>
        /// Selected ink row index; DeleteInkList sets it to -1 so that no row stays selected after
        /// a removal.
        /// </summary>
        private int _InkListIndex = 0;

        /// <summary>
        /// Category names. TrappingItemInit copies each key CategoryName0 to CategoryName(n-1) of
        /// categoryNameAll into categoryNameProp, with n taken from categoryNameAll.Length.
        /// </summary>
        public PropDict categoryNameProp = new PropDict();
        public PropDict categoryNameAll = new PropDict();

        /// <summary>
        /// Four type labels in position order. Load indexes this array with each ink's
        /// InkStyle_Type, so on that path the value must lie in 0 to 3.
        /// </summary>
        private string[] StringInkStyleType = new string[]
         {
             VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_normal, 
             VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_trans, 
             VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans, 
             VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans_ignore
         };

        #endregion field

        /// <summary>
        /// Stores the record and its owner as given; item may be null for a new record. The
        /// drop-down lists are filled here because they don't depend on the record.
        /// </summary>
        public TrappingPropModel(TrappingItemModel item, TrappingModel model)
            : base()
        {
            this._trapItem = item;
            this._trapModel = model;

            #region DropDownList

            if (this._TrapDistList == null)
            {
                CreateTrapDistList();
            }

            if (this._CombineStyleList == null)
            {
                CreateCombineStyleList();
            }

            if (this._EdgeStyleList == null)
            {
                CreateEdgeStyleList();
            }

            #endregion DropDownList
        }

        #region MethodInit

        /// <summary>
        /// Fetches default trapping settings from the job service and builds a fresh record from
        /// them, falling back to fixed values when the service reports failure. It then makes that
        /// record the working copy and records the baseline dictionary: props, or one built from
        /// the record when props is null. It also builds the ink view models and the first
        /// selection, then calls completed(true). All of this runs inside the service callback, so
        /// completed fires only after the reply arrives.
        /// </summary>
        private void TrappingItemInit(PropDict props, Action<bool> completed)
        {
            // JobResourceType.Trapping = 4
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING;
            PropDict recv = new PropDict();
            bool bRet = true;
            int nRet = (int)Utils.ReturnCode.CPE_SUCCESS;

            // default 取得
            ServiceLocator.Job.GetDefaultJobResourceList(
            type,
            (result) =>
            {
                // bResult chooses between the server defaults and the fixed fallbacks below.
                // nDetail is stored but the branch looks only at bResult.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet)
                {
                    //default取得成功時
                    #region DefaultValue

                    this._trapItem = new TrappingItemModel(new PropDict());
                    // The name comes from a date-based string rather than from the service reply.
                    // The creation time stays empty.
                    this._trapItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();     // レコードセット名
                    this._trapItem.JobRecListComment = result.Get<string>("JobRecListComment");	// 備考
                    this._trapItem.JobRecListDateTime = "";   // 作成日時
                    this._trapItem.JobRecVersion = result.Get<string>("JobRecVersion");	//   レコードセットのバージョン。
                    this._trapItem.TrapWidth_Default = result.Get<int>("TrapWidth_Default");		//   標準トラップ幅
                    this._trapItem.TrapWidth_Black = result.Get<int>("TrapWidth_Black");	        //   Black専用トラップ幅
                    this._trapItem.TrapImage_Distribution = result.Get<int>("TrapImage_Distribution");		//  中央:0 チョーク:1 濃度差分配 :2 色分配:3
                    this._trapItem.TrapImage_IsObject = result.Get<bool>("TrapImage_IsObject");   //  写真適用 
                    this._trapItem.TrapImage_IsBetweenImages = result.Get<bool>("TrapImage_IsBetweenImages");		//   画像同士
                    this._trapItem.TrapImage_IsInsideImages = result.Get<bool>("TrapImage_IsInsideImages");		//  画像同士 写真内部
                    this._trapItem.TrapImage_Is1bitImages = result.Get<bool>("TrapImage_Is1bitImages");		    //  1bit画像回避
                    this._trapItem.TrapStyle_Combine = result.Get<int>("TrapStyle_Combine");		//  四角:0 丸み:1 不等辺:2
                    this._trapItem.TrapStyle_Edge = result.Get<int>("TrapStyle_Edge");		// 四角:0 オーバーラップ;1 
                    this._trapItem.TrapThreshold_ColorDiff = result.Get<int>("TrapThreshold_ColorDiff");		// 色判定の閾値
                    this._trapItem.TrapThreshold_BlackColorLimit = result.Get<int>("TrapThreshold_BlackColorLimit");		 // 黒色有無の閾値
                    this._trapItem.TrapThreshold_BlackDensityLimit = result.Get<int>("TrapThreshold_BlackDensityLimit");		// 黒濃度有無の閾値(0～100%→0～255)
                    this._trapItem.TrapThreshold_TrapLimitSlide = result.Get<int>("TrapThreshold_TrapLimitSlide");	    // When Trap direction is toward a low-density image, you can minimize the slid into the lower density image. This allows trapping without changing high-density image dimensions.
                    this._trapItem.TrapThreshold_TrapReducedColor = result.Get<int>("TrapThreshold_TrapReducedColor");    // 太陽剥零れ防止の色判定の閾値
                    // The ink list is taken as returned. Later code reads its entry 0, so the
                    // reply must hold at least one ink.
                    this._trapItem.InkStyle_list = result.Get<PropArray>("InkStyle_list");    // InkStyle_list

                    #endregion DefaultValue
                }
                else
                {
                    //default取得失敗時
                    #region DefaultValue

                    this._trapItem = new TrappingItemModel(new PropDict());
                    // Fallback record used when the default request fails; every trapping value is
                    // a fixed number.
                    this._trapItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();      // レコードセット名
                    this._trapItem.JobRecListComment = "";	// 備考
                    this._trapItem.JobRecListDateTime = "";   // 作成日時
                    this._trapItem.JobRecVersion = "1.0";	//   レコードセットのバージョン。
                    this._trapItem.TrapWidth_Default = 50;				//   標準トラップ幅
                    this._trapItem.TrapWidth_Black = 100;	        	//   Black専用トラップ幅
                    this._trapItem.TrapImage_Distribution = 0;		    //  中央:0 チョーク:1 濃度差分配 :2 色分配:3
                    this._trapItem.TrapImage_IsObject = true;            //  写真適用 
                    this._trapItem.TrapImage_IsBetweenImages = true;	    //   画像同士
                    this._trapItem.TrapImage_IsInsideImages = false;		//  画像同士 写真内部
                    this._trapItem.TrapImage_Is1bitImages = true;		    //  1bit画像回避
                    this._trapItem.TrapStyle_Combine = 0;				//  四角:0 丸み:1 不等辺:2
                    this._trapItem.TrapStyle_Edge = 0;					// 四角:0 オーバーラップ;1 
                    this._trapItem.TrapThreshold_ColorDiff = 100;				// 色判定の閾値
                    this._trapItem.TrapThreshold_BlackColorLimit = 1000;				 // 黒色有無の閾値
                    this._trapItem.TrapThreshold_BlackDensityLimit = 16;				// 黒濃度有無の閾値(0～100%→0～255)
                    this._trapItem.TrapThreshold_TrapLimitSlide = 700;			    // When Trap direction is toward a low-density image, you can minimize the slid into the lower density image. This allows trapping without changing high-density image dimensions.
                    this._trapItem.TrapThreshold_TrapReducedColor = 1000;	            // 太陽剥零れ防止の色判定の閾値
                    // Fills _trapItem.InkStyle_list with the four process inks instead of a server
                    // list.
                    this.InkStyleListInit();    // InkStyle_list

                    #endregion DefaultValue
                }

                // 空のコピーレコードセット作成
                this._trapNewItem = new TrappingItemModel(new PropDict());
                
                // This assignment makes the working copy and _trapItem the same object, so in a
                // new record property edits also change _trapItem. The object created just above
                // is replaced at once.
                this._trapNewItem = this._trapItem;

                PropDict dict = new PropDict();
                // Load passes null, so the baseline is built from the record's scalar fields.
                // Unlike the snapshot built in Load, it carries no InkStyle_list entry.
                if (props == null)
                {
                    dict.Add("TrapWidth_Default", this._trapItem.TrapWidth_Default);
                    dict.Add("TrapWidth_Black", this._trapItem.TrapWidth_Black);
                    dict.Add("JobRecVersion", this._trapItem.JobRecVersion);
                    dict.Add("TrapImage_Distribution", this._trapItem.TrapImage_Distribution);
                    dict.Add("TrapImage_IsObject", this._trapItem.TrapImage_IsObject);
                    dict.Add("TrapImage_IsBetweenImages", this._trapItem.TrapImage_IsBetweenImages);
                    dict.Add("TrapImage_IsInsideImages", this._trapItem.TrapImage_IsInsideImages);
                    dict.Add("TrapImage_Is1bitImages", this._trapItem.TrapImage_Is1bitImages);
                    dict.Add("TrapStyle_Combine", this._trapItem.TrapStyle_Combine);
                    dict.Add("TrapStyle_Edge", this._trapItem.TrapStyle_Edge);
                    dict.Add("TrapThreshold_ColorDiff", this._trapItem.TrapThreshold_ColorDiff);
                    dict.Add("TrapThreshold_BlackColorLimit", this._trapItem.TrapThreshold_BlackColorLimit);
                    dict.Add("TrapThreshold_BlackDensityLimit", this._trapItem.TrapThreshold_BlackDensityLimit);
                    dict.Add("TrapThreshold_TrapLimitSlide", this._trapItem.TrapThreshold_TrapLimitSlide);
                    dict.Add("TrapThreshold_TrapReducedColor", this._trapItem.TrapThreshold_TrapReducedColor);
                }
                else
                {
                    dict = props;
                }

                // Resets the base class's original and modified pair to the new baseline and an
                // empty change set.
                this._originalDict = dict;
                this._modifiedDict = new PropDict();

                // Builds the ink view models from _trapNewItem, which on this path is _trapItem
                // itself.
                if (this.inkList == null)
                {
                    CreateInkStylrList();
                }

                if (this._InkListSelect == null)
                {
                    PropDict ink_init = new PropDict();
                    // Selects the first ink, so the list must not be empty at this point.
                    ink_init = this._trapItem.InkStyle_list.Get<PropDict>(0);
                    this._InkListSelect = new InkStyleItemModel(ink_init);
                }

                // Gathers printer, color mode, profile, intent and category settings from the
                // application preferences into one dictionary. PreferencesColorMode must be a
                // decimal integer string, because int.Parse throws on anything else.
                PropDict list = new PropDict();
                list.Add("Print", AppSettings.Current.PreferencesPrinter);
                list.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

                // アプリケーション設定のプロファイルを WebApi の形式に変更
                // 以下の様に、 " - " を syperate した形式で使用される
                // "<プロファイル名> - <公開範囲>" 
                string profile = AppSettings.Current.PreferencesProfileText;
                char syperate = '-';
                // The profile text is split only when it holds at least one '-'. An empty text, or
                // one with no dash, gives empty ProfileType and ProfileName.
                if (string.IsNullOrEmpty(profile) || profile.Split(syperate).Length < 2)
                {
                    // - が含まれないケースは空文字で設定する
                    list.Add("ProfileType", string.Empty);
                    list.Add("ProfileName", string.Empty);
                }
                else
                {
                    // Splits at the first dash, skips two characters after it, and trims both
                    // parts. Example: in "A - B" the dash is at index 2, so Substring(0, 2) trims
                    // to "A" for ProfileType and Substring(4) gives "B" for ProfileName.
                    int syperateIndex = profile.IndexOf(syperate);
                    list.Add("ProfileType", profile.Substring(0, syperateIndex).Trim());
                    list.Add("ProfileName", profile.Substring(syperateIndex + 2).Trim());
                }

                list.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

                //Delは呼ばない
                list.Set("IsWithoutDelete", true);

                // With an empty categoryNameAll nothing is copied, and categoryNameProp is stored
                // as it stands.
                for (int i = 0; i < categoryNameAll.Length; i++)
                {
                    categoryNameProp.Set("CategoryName" + i.ToString(), categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                }
                list.Set("CategoryNameProp", this.categoryNameProp);

                // Reports success whatever bResult was, since the fallback branch also leaves a
                // complete record.
                completed(true);

            });
        }
        //Delete後のInkStyleListを再作成する
        private void InkStyleListInit()
        {
            //初期インキリスト CMYK 
            //InkStyle_list
            //  InkListName
            //  InkStyle_Type
            //  InkStyle_ND 
            this._trapItem.InkStyle_list = new PropArray();
            // Writes into _trapItem.InkStyle_list and replaces any list already there. Each pass
            // appends one dictionary, giving Cyan 0.62, Magenta 0.77, Yellow 0.16 and Black 1.73
            // as InkStyle_ND, in that order.
            for (int c = 0; c < 4; c++)
            {
                string InkListName = "";
                double InkStyle_ND = 0.0000;
                PropDict ink = new PropDict();

                switch (c)
                {
                    case 0:
                        InkListName = "Cyan";
                        InkStyle_ND = 0.62;
                        break;
                    case 1:
                        InkListName = "Magenta";
                        InkStyle_ND = 0.77;
                        break;
                    case 2:
                        InkListName = "Yellow";
                        InkStyle_ND = 0.16;
                        break;
                    case 3:
                        InkListName = "Black";
                        InkStyle_ND = 1.73;
                        break;
                    default:
                        InkListName = "";
                        InkStyle_ND = 0.000;
                        break;
                }
                ink.Add("InkListName", InkListName);
                ink.Add("InkStyle_ND", InkStyle_ND);
                // All four inks start with the NORMAL type.
                ink.Add("InkStyle_Type", (int)JobResourceDef.InkStyleType.NORMAL);
                this._trapItem.InkStyle_list.Add(ink);
            }
        }

        #endregion MethodInit

        #region PropsDialogModel

        /// <summary>
        /// Prepares the dialog for either mode. With no record it hands over to TrappingItemInit
        /// and returns, leaving _bNewFlag true. Otherwise it copies the record into a fresh working
        /// copy field by field and copies the ink list. It then snapshots the values in the base
        /// class's original dictionary, switches to edit mode and reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (this._trapItem == null)
            {
                this._bNewFlag = true;
                // completed is forwarded only when the result is true; TrappingItemInit passes
                // true on both of its paths once the service replies.
                TrappingItemInit(null, (result) =>
                {
                    if (result)
                    {
                        completed(result);
                    }
                });
                return;
            }

            // A new object, so edits in edit mode leave _trapItem's scalar fields untouched until
            // Apply.
            this._trapNewItem = new TrappingItemModel(new PropDict());
            // Name and comment come from the source's DisplayName and DisplayComment, not from
            // JobRecListName and JobRecListComment. The remaining fields are copied one to one.
            this._trapNewItem.JobRecListName = this._trapItem.DisplayName;	            // レコードセット名
            this._trapNewItem.JobRecListComment = this._trapItem.DisplayComment;	    // 備考
            this._trapNewItem.JobRecListDateTime = this._trapItem.JobRecListDateTime;   // 最終更新日時
            this._trapNewItem.JobRecVersion = this._trapItem.JobRecVersion;              // バージョン
            this._trapNewItem.TrapWidth_Default = this._trapItem.TrapWidth_Default;		//   標準トラップ幅
            this._trapNewItem.TrapWidth_Black = this._trapItem.TrapWidth_Black;			//   Black専用トラップ幅
            this._trapNewItem.TrapImage_Distribution = this._trapItem.TrapImage_Distribution;		//  中央:0 チョーク:1 濃度差分配 :2 色分配:3
            this._trapNewItem.TrapImage_IsObject = this._trapItem.TrapImage_IsObject;               //  写真適用 
            this._trapNewItem.TrapImage_IsBetweenImages = this._trapItem.TrapImage_IsBetweenImages;		//   画像同士
            this._trapNewItem.TrapImage_IsInsideImages = this._trapItem.TrapImage_IsInsideImages;		    //  画像同士 写真内部
            this._trapNewItem.TrapImage_Is1bitImages = this._trapItem.TrapImage_Is1bitImages;		    //  1bit画像回避
            this._trapNewItem.TrapStyle_Combine = this._trapItem.TrapStyle_Combine;				    //  四角:0 丸み:1 不等辺:2
            this._trapNewItem.TrapStyle_Edge = this._trapItem.TrapStyle_Edge;					        // 四角:0 オーバーラップ;1 
            this._trapNewItem.TrapThreshold_ColorDiff = this._trapItem.TrapThreshold_ColorDiff;				    // 色判定の閾値
            this._trapNewItem.TrapThreshold_BlackColorLimit = this._trapItem.TrapThreshold_BlackColorLimit;		    // 黒色有無の閾値
            this._trapNewItem.TrapThreshold_BlackDensityLimit = this._trapItem.TrapThreshold_BlackDensityLimit;		// 黒濃度有無の閾値(0～100%→0～255)
            this._trapNewItem.TrapThreshold_TrapLimitSlide = this._trapItem.TrapThreshold_TrapLimitSlide;		    // When Trap direction is toward a low-density image, you can minimize the slid into the lower density image. This allows trapping without changing high-density image dimensions.
            this._trapNewItem.TrapThreshold_TrapReducedColor = this._trapItem.TrapThreshold_TrapReducedColor;        // 太陽剥零れ防止の色判定の閾値

            // A record with no ink list gets the four default inks, written into _trapItem, and
            // each one is copied into the working list. inkList stays null on this branch and is
            // built further down from the working list.
            if (this._trapItem.InkStyle_list == null)
            {
                InkStyleListInit();
                this._trapNewItem.InkStyle_list = new PropArray();
                for (int i = 0; i < this._trapItem.InkStyle_list.Length; i++)
                {
                    this._trapNewItem.InkStyle_list.Add(CopyInkItem(this._trapItem.InkStyle_list.Get<PropDict>(i)));
                }
            }
            else
            {
                // Otherwise each source ink gets display strings added before it is copied. The
                // Set calls act on the dictionary held in _trapItem's list, so the source record
                // gains InkStyle_NDStr and InkStyle_TypeStr as well.
                this._trapNewItem.InkStyle_list = new PropArray();
                this.inkList = new InkStyleItemModel[this._trapItem.InkStyle_list.Length];
                for (int i = 0; i < this._trapItem.InkStyle_list.Length; i++)
                {
                    PropDict ink_type = new PropDict();
                    ink_type = this._trapItem.InkStyle_list.Get<PropDict>(i);
                    // Three decimals: an InkStyle_ND of 0.62 becomes "0.620".
                    ink_type.Set("InkStyle_NDStr", ink_type.Get<double>("InkStyle_ND").ToString("F3"));
                    // The stored type picks the label by position. Example: type 1 takes the
                    // second label of StringInkStyleType.
                    ink_type.Set("InkStyle_TypeStr", StringInkStyleType[ink_type.Get<int>("InkStyle_Type")]);
                    this._trapNewItem.InkStyle_list.Add(CopyInkItem(ink_type));

                    // These view models wrap the source dictionaries, not the copies in the
                    // working list. They stay in place until an add, edit or delete rebuilds
                    // inkList from the working list.
                    this.inkList[i] = new InkStyleItemModel(ink_type);
                }
            }

            // Baseline snapshot of the loaded values, including the working ink list but not the
            // name or comment.
            PropDict dict = new PropDict();
            dict.Add("JobRecVersion", this._trapNewItem.JobRecVersion);
            dict.Add("TrapWidth_Default", this._trapNewItem.TrapWidth_Default);
            dict.Add("TrapWidth_Black", this._trapNewItem.TrapWidth_Black);
            dict.Add("TrapImage_Distribution", this._trapNewItem.TrapImage_Distribution);
            dict.Add("TrapImage_IsObject", this._trapNewItem.TrapImage_IsObject);
            dict.Add("TrapImage_IsBetweenImages", this._trapNewItem.TrapImage_IsBetweenImages);
            dict.Add("TrapImage_IsInsideImages", this._trapNewItem.TrapImage_IsInsideImages);
            dict.Add("TrapImage_Is1bitImages", this._trapNewItem.TrapImage_Is1bitImages);
            dict.Add("TrapStyle_Combine", this._trapNewItem.TrapStyle_Combine);
            dict.Add("TrapStyle_Edge", this._trapNewItem.TrapStyle_Edge);
            dict.Add("TrapThreshold_ColorDiff", this._trapNewItem.TrapThreshold_ColorDiff);
            dict.Add("TrapThreshold_BlackColorLimit", this._trapNewItem.TrapThreshold_BlackColorLimit);
            dict.Add("TrapThreshold_BlackDensityLimit", this._trapNewItem.TrapThreshold_BlackDensityLimit);
            dict.Add("TrapThreshold_TrapLimitSlide", this._trapNewItem.TrapThreshold_TrapLimitSlide);
            dict.Add("TrapThreshold_TrapReducedColor", this._trapNewItem.TrapThreshold_TrapReducedColor);
            dict.Add("InkStyle_list", this._trapNewItem.InkStyle_list);

            this._originalDict = dict;
            this._modifiedDict = new PropDict();

            // From here on, Apply takes the edit path.
            this._bNewFlag = false;


            // Runs only when the ink list was defaulted above, since the other branch has already
            // filled inkList.
            if (this.inkList == null)
            {
                CreateInkStylrList();
            }

            // Uses entry 0 of the source record's list; after defaulting, that entry is Cyan.
            if (this._InkListSelect == null)
            {
                PropDict ink_init = new PropDict();
                ink_init = this._trapItem.InkStyle_list.Get<PropDict>(0);
                this._InkListSelect = new InkStyleItemModel(ink_init);
            }

            completed(true);
        }

        /// <summary>
        /// Saves the working copy. Name and comment are validated first, and a failed check ends
        /// with completed(false). A new record goes to SetJobResourceList; an existing one goes to
        /// EditJobResourceList with both the source and the edited dictionaries. Some return codes
        /// prompt the user and resend with the force flag set. Other failures show an error and
        /// call completed(false) only once the user answers OK. A success refreshes the owner's
        /// list and calls completed(true).
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING;
            // bRet and nRet are captured by the nested callbacks and overwritten by each reply, so
            // every completed(bRet) reports the latest service result.
            bool bRet = true;
            int nRet = (int)Utils.ReturnCode.CPE_SUCCESS;

            // Validation uses the working copy's name and comment together with the owner's
            // JobRecListCall.
            this._trapModel.ValidateJobResource(
            this._trapNewItem.JobRecListName,
            this._trapNewItem.JobRecListComment,
            this._trapModel.JobRecListCall,
            (result) =>
            {
                if (result)
                {
                    // Converted dictionary for the add path; the edit path converts again into
                    // list_dist.
                    PropDict list = ChangeListItem(this._trapNewItem);

                    if (this._bNewFlag)
                    {
                        // Logs before the request is sent, so a failed add is still logged.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_TRAPPING, this._trapNewItem.JobRecListName);

                        #region New rec
                        // false is the force flag: the first attempt does not overwrite an
                        // existing record with the same name.
                        ServiceLocator.Job.SetJobResourceList(
                        type,
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                        list,
                        false,
                        SystemConfiguration.Current.ClientUniqueID,
                        (result_new) =>
                        {
                            bRet = result_new.Get<bool>("bResult");
                            nRet = result_new.Get<int>("nDetail");

                            if (!bRet)
                            {
                                // Each failure code maps to its own message key. The switch only
                                // picks the text, and every branch calls completed(false) when the
                                // user answers OK.
                                switch (nRet)
                                {
                                    case -15:
                                        //-15 rscset"{0}"に、"{1}"を追加できませんでした。
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                           ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                           list.Get<string>("JobRecListName"));
                                        break;
                                    // Duplicate name: the warning names the record, and OK resends
                                    // the same dictionary with force set to true.
                                    case -16:
                                        //-16 同名リソースが存在します。上書きしますか？
                                        AsyncMessage.ShowWarningMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    // A second log entry is written for the forced
                                                    // attempt.
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_TRAPPING, this._trapNewItem.JobRecListName);

                                                    // 上書き保存 (fource = true)
                                                    ServiceLocator.Job.SetJobResourceList(
                                                        type,
                                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        list,
                                                        true,
                                                        SystemConfiguration.Current.ClientUniqueID,
                                                        (force_result) =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");

                                                            if (!bRet)
                                                            {
                                                                // Failures of the forced save use the edit message
                                                                // keys.
                                                                switch (nRet)
                                                                {
                                                                    case -15:
                                                                        //-15 編集された「{0}」は存在しません。
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                completed(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                           ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                           list.Get<string>("JobRecListName"));
                                                                        break;
                                                                    case -19:
                                                                        //-19 リソースの編集に失敗しました。
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                completed(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                           list.Get<string>("JobRecListName"));
                                                                        break;
                                                                    case -29:
                                                                        //-29 他に参照中だったため上書きできませんでした。
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                completed(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                            list.Get<string>("JobRecListName"));
                                                                        break;
                                                                    default:
                                                                        //編集に失敗しました。 
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                completed(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Edit_Error",
                                                                           list.Get<string>("JobRecListName"));
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Refreshes the owner's list with the saved name and
                                                                // reports success.
                                                                this._trapModel.JobResourceListRefresh(false, list.Get<string>("JobRecListName"));
                                                                completed(bRet);
                                                            }
                                                        }
                                                    );
                                                }
                                                else
                                                {
                                                    // Declining the overwrite counts as a failure.
                                                    bRet = false;
                                                    completed(bRet);
                                                }
                                            }
                                            , "jobRes_ResourceList_Already",
                                            list.Get<string>("JobRecListName"));
                                        break;
                                    case -13:
                                        //-13 一度に登録できる項目数を超えています。
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error",
                                        list.Get<string>("JobRecListName"));
                                        break;
                                    // -36 shows the jobRes_ResourceList_DiskFull_Add_Error message
                                    // with the record name.
                                    case -36:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error",
                                        list.Get<string>("JobRecListName"));
                                        break;

                                    default:
                                        //リソースの追加に失敗しました。 
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error",
                                        list.Get<string>("JobRecListName"));
                                        break;
                                }
                            }
                            else
                            {
                                // On success the working copy becomes the owner's orgSelItem, then
                                // the list refresh receives the new name.
                                this._trapModel.orgSelItem = this._trapNewItem;
                                this._trapModel.JobResourceListRefresh(false, list.Get<string>("JobRecListName"));
                                completed(bRet);
                            }
                        });
                        #endregion New rec
                    }
                    else
                    {
                        //トラッピング 編集保存 リストデータ変換(Display→CEP)
                        PropDict list_dist = ChangeListItem(this._trapNewItem);

                        //トラッピング 元リストデータ変換(Display→CEP)
                        PropDict list_src = ChangeListItem(this._trapItem);

                        //同名でリストが変更された場合のフラグ判定
                        bool sameName = false;
                        // sameName is true when the source and edited JobRecListName match
                        // exactly, with case counting. The request passes it in the position where
                        // the forced retries pass true. Example: changing only widths keeps the
                        // name, so sameName is true; renaming "Trap1" to "Trap2" gives false.
                        if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                        {
                            sameName = true;
                        }

                        // Logs the edited name before the request is sent.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_TRAPPING_EDIT, list_dist.Get<string>("JobRecListName"));
                        ServiceLocator.Job.EditJobResourceList(
                        type,
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                        list_src,
                        list_dist,
                        sameName,
                        SystemConfiguration.Current.ClientUniqueID,
                        (result_edit) =>
                        {
                            bRet = result_edit.Get<bool>("bResult");
                            nRet = result_edit.Get<int>("nDetail");

                            if (!bRet)
                            {
                                switch (nRet)
                                {
                                    // -29 asks whether to overwrite. Only Yes resends with true;
                                    // any other answer calls completed with the false bRet of the
                                    // first reply.
                                    case -29:
                                        //-29 他に参照中です。強制的に上書きしますか？
                                        AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Yes)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_TRAPPING_EDIT, list_dist.Get<string>("JobRecListName"));

                                                // Same source and edited dictionaries, this time
                                                // with the flag forced to true.
                                                ServiceLocator.Job.EditJobResourceList(
                                                type,
                                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                list_src,
                                                list_dist,
                                                true,
                                                SystemConfiguration.Current.ClientUniqueID,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    // After a forced edit, -42 shows the locked message
                                                    // and any other code shows the generic edit message,
                                                    // both naming the source's DisplayName.
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error",
                                                                list_src.Get<string>("DisplayName"));
                                                                break;
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error",
                                                                list_src.Get<string>("DisplayName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Success makes the working copy the owner's
                                                        // orgSelItem and refreshes with a null name.
                                                        this._trapModel.orgSelItem = this._trapNewItem;
                                                        this._trapModel.JobResourceListRefresh(false, null);
                                                        completed(bRet);
                                                    }
                                                }
                                                );
                                            }
                                            else
                                            {
                                                completed(bRet);
                                            }
                                        }
                                        , 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit",
                                        list_src.Get<string>("DisplayName"));
                                        break;
                                    // -19 names the edited record's DisplayName rather than the
                                    // source's.
                                    case -19:
                                        //-19 リソースの編集に失敗しました。
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                            list_dist.Get<string>("DisplayName"));
                                        break;
                                    // Unlike -29, this warning is accepted with OK; any other
                                    // answer sets bRet to false and completes.
                                    case -16://-16 同名リソースが存在します。上書きしますか？
                                        AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_TRAPPING_EDIT, list_dist.Get<string>("JobRecListName"));

                                                ServiceLocator.Job.EditJobResourceList(
                                                type,
                                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                list_src,
                                                list_dist,
                                                true,
                                                SystemConfiguration.Current.ClientUniqueID,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error",
                                                                list_src.Get<string>("DisplayName"));
                                                                break;
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error",
                                                                list_src.Get<string>("DisplayName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this._trapModel.orgSelItem = this._trapNewItem;
                                                        this._trapModel.JobResourceListRefresh(false, null);
                                                        completed(bRet);
                                                    }
                                                }
                                                );
                                            }
                                            else
                                            {
                                                bRet = false;
                                                completed(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_Already",
                                        list_dist.Get<string>("DisplayName"));
                                        break;
                                    // -42 on the first attempt gives no retry, only the locked
                                    // message with the source name.
                                    case -42:
                                        AsyncMessage.ShowErrorMessage((sender_force, e_forece) =>
                                        {
                                            if (e_forece.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Locked_Edit_Error",
                                        list_src.Get<string>("DisplayName"));
                                        break;

                                    // Any other code shows the generic edit message.
                                    default:
                                        //編集に失敗しました。 

                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                        {
                                            if (e_force.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error",
                                        list_src.Get<string>("DisplayName"));
                                        break;
                                }
                            }
                            else
                            {
                                // Success on the first attempt: the working copy becomes
                                // orgSelItem and the owner's list is refreshed with a null name.
                                this._trapModel.orgSelItem = this._trapNewItem;
                                this._trapModel.JobResourceListRefresh(false, null);
                                completed(bRet);

                            }
                        });
                    }
                }
                else
                {
                    // Failed validation ends the save without any service call.
                    bRet = false;
                    completed(bRet);
                }
            });
        }
        #endregion PropsDialogModel

        #region PrivateMethod

        /// <summary>
        /// DropDownList
        /// </summary>

        private void CreateTrapDistList()
        {
            // Four labels, in the order the TrapImage_Distribution summary numbers 0 to 3.
            _TrapDistList = new ObservableCollection<string>();

            _TrapDistList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_center);
            _TrapDistList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_chalk);
            _TrapDistList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_nd);
            _TrapDistList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_spread);
        }

        /// <summary>
        /// Three labels, in the order the TrapStyle_Combine summary numbers 0 to 2.
        /// </summary>
        private void CreateCombineStyleList()
        {
            _CombineStyleList = new ObservableCollection<string>();

            _CombineStyleList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_combine_square);
            _CombineStyleList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_combine_roundness);
            _CombineStyleList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_combine_scalenus);

        }

        /// <summary>
        /// Two labels, in the order the TrapStyle_Edge summary numbers 0 and 1.
        /// </summary>
        private void CreateEdgeStyleList()
        {
            _EdgeStyleList = new ObservableCollection<string>();

            _EdgeStyleList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_edge_square);
            _EdgeStyleList.Add(VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_edge_overlap);

        }

        /// <summary>
        /// Returns a new PropDict with src merged into it. The working list therefore holds
        /// dictionary objects distinct from the source list, and Set calls on one add no keys to
        /// the other.
        /// </summary>
        private PropDict CopyInkItem(PropDict src)
        {
            PropDict ink = new PropDict();
            ink.Merge(src);
            return ink;
        }

        /// <summary>
        /// Display → CEP 格納
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        private PropDict ChangeListItem(TrappingItemModel listItem)
        {
            // Flattens a record into the dictionary the job service receives: name, comment, the
            // Display fields, version, every trapping value and the ink list. Apply's error
            // messages read DisplayName from this result.
            PropDict rec = new PropDict();

            rec.Add("JobRecListName", listItem.JobRecListName);              //   リストタイトル
            rec.Add("JobRecListComment", listItem.JobRecListComment);             //   リストコメント
            // Set rather than Add for the two Display keys.
            rec.Set("DisplayName", listItem.DisplayName);
            rec.Set("DisplayComment", listItem.DisplayComment);
            rec.Add("JobRecVersion", listItem.JobRecVersion);								//   レコードセットのバージョン。
            rec.Add("TrapWidth_Default", listItem.TrapWidth_Default);							//   標準トラップ幅
            rec.Add("TrapWidth_Black", listItem.TrapWidth_Black);								//   Black専用トラップ幅
            rec.Add("TrapImage_Distribution", listItem.TrapImage_Distribution);						//  中央:0 チョーク:1 濃度差分配 :2 色分配:3
            rec.Add("TrapImage_IsObject", listItem.TrapImage_IsObject);                               //  写真適用 
            rec.Add("TrapImage_IsBetweenImages", listItem.TrapImage_IsBetweenImages);						//   画像同士
            rec.Add("TrapImage_IsInsideImages", listItem.TrapImage_IsInsideImages);						//  画像同士 写真内部
            rec.Add("TrapImage_Is1bitImages", listItem.TrapImage_Is1bitImages);							//  1bit画像回避
            rec.Add("TrapStyle_Combine", listItem.TrapStyle_Combine);								//  四角:0 丸み:1 不等辺:2
            rec.Add("TrapStyle_Edge", listItem.TrapStyle_Edge);									// 四角:0 オーバーラップ;1 
            rec.Add("TrapThreshold_ColorDiff", listItem.TrapThreshold_ColorDiff);								// 色判定の閾値
            rec.Add("TrapThreshold_BlackColorLimit", listItem.TrapThreshold_BlackColorLimit);							 // 黒色有無の閾値
            rec.Add("TrapThreshold_BlackDensityLimit", listItem.TrapThreshold_BlackDensityLimit);							// 黒濃度有無の閾値(0～100%→0～255)
            rec.Add("TrapThreshold_TrapLimitSlide", listItem.TrapThreshold_TrapLimitSlide);							// When Trap direction is toward a low-density image, you can minimize the slid into the lower density image. This allows trapping without changing high-density image dimensions.
            rec.Add("TrapThreshold_TrapReducedColor", listItem.TrapThreshold_TrapReducedColor);					        // 太陽剥零れ防止の色判定の閾値
            rec.Add("InkStyle_list", listItem.InkStyle_list);

            return rec;
        }

        #endregion PrivateMethod

        # region Property

        /// <summary>
        /// リストタイトル
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads and writes the working copy's name, which ValidateJobResource checks during
            // Apply.
            get
            {
                return this._trapNewItem.JobRecListName;
            }
            set
            {
                this._trapNewItem.JobRecListName = value;
            }
        }

        /// <summary>
        /// リストコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            // The comment is validated together with the name in Apply.
            get
            {
                return this._trapNewItem.JobRecListComment;
            }
            set
            {
                this._trapNewItem.JobRecListComment = value;
            }
        }

        /// <summary>
        /// 単位表記(ミリ/インチ)
        /// </summary>
        public string TrappingUnit
        {
            // Wraps the current unit in parentheses. Example: a unit text of mm gives "(mm)". The
            // setter discards values.
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
            set
            {
            }
        }

        /// <summary>
        /// 標準トラップ幅
        /// </summary>
        public string TrapWidth_Default
        {
            // The width is stored as an integer and shown as a string. ConvertCepToUi2 turns the
            // stored value into the displayed text, and the setter turns typed text back with
            // ConvertUiToCep2 before storing it.
            get
            {
                int cepVal = this._trapNewItem.TrapWidth_Default;
                return InternationalPreference.Current.ConvertCepToUi2(cepVal, 3);
            }
            set
            {
                string UiVal = value;
                int cepVal = 0;
                cepVal = InternationalPreference.Current.ConvertUiToCep2(UiVal);
                this._trapNewItem.TrapWidth_Default = cepVal;
            }
        }

        #region KUROOBI
        /// <summary>
        /// Black専用トラップ幅
        /// </summary>
        public string TrapWidth_Black
        {
            // Same conversion as TrapWidth_Default, applied to the black width.
            get
            {
                int cepVal = this._trapNewItem.TrapWidth_Black;
                return InternationalPreference.Current.ConvertCepToUi2(cepVal, 3);
            }
            set
            {
                string UiVal = value;
                int cepVal = 0;
                cepVal = InternationalPreference.Current.ConvertUiToCep2(UiVal);
                this._trapNewItem.TrapWidth_Black = cepVal;
            }
        }
        #endregion

        //
        // トラッピングタイプ
        //

        /// <summary>
        /// トラッピングタイプ
        /// </summary>
        public ObservableCollection<string> TrapDistList
        {
            // In effect read-only: the setter ignores assignments, so the list object never
            // changes after construction.
            get
            {
                return this._TrapDistList;
            }
            set
            {
            }
        }

        /// <summary>
        /// 0:中央, 1:チョーク, 2:濃度差分配, 3:色分配
        /// </summary>
        public int TrapImage_Distribution
        {
            // This and the following pass-through properties write straight into the working copy
            // and raise no OnPropertyChanged.
            get
            {
                return this._trapNewItem.TrapImage_Distribution;
            }
            set
            {
                this._trapNewItem.TrapImage_Distribution = value;
            }
        }

        #region KUROOBI
        /// <summary>
        /// 写真適用
        /// </summary>
        public bool TrapImage_IsObject
        {
            get
            {
                return this._trapNewItem.TrapImage_IsObject;
            }
            set
            {
                this._trapNewItem.TrapImage_IsObject = value;
            }
        }
        #endregion

        /// <summary>
        /// 画像同士
        /// </summary>
        public bool TrapImage_IsBetweenImages
        {
            get
            {
                return this._trapNewItem.TrapImage_IsBetweenImages;
            }
            set
            {
                this._trapNewItem.TrapImage_IsBetweenImages = value;
            }
        }

        /// <summary>
        /// 画像同士 写真内部
        /// </summary>
        public bool TrapImage_IsInsideImages
        {
            get
            {
                return this._trapNewItem.TrapImage_IsInsideImages;
            }
            set
            {
                this._trapNewItem.TrapImage_IsInsideImages = value;
            }
        }

        /// <summary>
        /// 1bit画像回避
        /// </summary>
        public bool TrapImage_Is1bitImages
        {
            get
            {
                return this._trapNewItem.TrapImage_Is1bitImages;
            }
            set
            {
                this._trapNewItem.TrapImage_Is1bitImages = value;
            }
        }

        /// <summary>
        /// 結合スタイル
        /// </summary>
        public ObservableCollection<string> CombineStyleList
        {
            get
            {
                return this._CombineStyleList;
            }
            set
            {
            }
        }

        /// <summary>
        /// 結合スタイル 0:四角, 1:丸み, 2:不等辺
        /// </summary>
        public int TrapStyle_Combine
        {
            get
            {
                return this._trapNewItem.TrapStyle_Combine;
            }
            set
            {
                this._trapNewItem.TrapStyle_Combine = value;
            }
        }

        /// <summary>
        /// エッジスタイル
        /// </summary>
        public ObservableCollection<string> EdgeStyleList
        {
            get
            {
                return this._EdgeStyleList;
            }
            set
            {
            }
        }

        /// <summary>
        /// エッジスタイル 0:四角, 1:オーバーラップ
        /// </summary>
        public int TrapStyle_Edge
        {
            get
            {
                return this._trapNewItem.TrapStyle_Edge;
            }
            set
            {
                this._trapNewItem.TrapStyle_Edge = value;
            }
        }

        /// <summary>
        /// 色判定の閾値
        /// </summary>
        public int TrapThreshold_ColorDiff
        {
            // The thresholds are plain integers stored without unit conversion, unlike the two
            // widths.
            get
            {
                return this._trapNewItem.TrapThreshold_ColorDiff;
            }
            set
            {
                this._trapNewItem.TrapThreshold_ColorDiff = value;
            }
        }

        /// <summary>
        /// 黒色有無の閾値
        /// </summary>
        public int TrapThreshold_BlackColorLimit
        {
            get
            {
                return this._trapNewItem.TrapThreshold_BlackColorLimit;
            }
            set
            {
                this._trapNewItem.TrapThreshold_BlackColorLimit = value;
            }
        }

        /// <summary>
        /// 黒濃度有無の閾値(0～100%転0～255)
        /// </summary>
        public int TrapThreshold_BlackDensityLimit
        {
            get
            {
                return this._trapNewItem.TrapThreshold_BlackDensityLimit;
            }
            set
            {
                this._trapNewItem.TrapThreshold_BlackDensityLimit = value;
            }
        }

        /// <summary>
        /// When Trap direction is toward a low-density image, you can minimize the slid into the lower density image. This allows trapping without changing high-density image dimensions.
        /// </summary>
        public int TrapThreshold_TrapLimitSlide
        {
            get
            {
                return this._trapNewItem.TrapThreshold_TrapLimitSlide;
            }
            set
            {
                this._trapNewItem.TrapThreshold_TrapLimitSlide = value;
            }
        }

        /// <summary>
        /// 太陽剥れ防止の色判定の閾値
        /// </summary>
        public int TrapThreshold_TrapReducedColor
        {
            get
            {
                return this._trapNewItem.TrapThreshold_TrapReducedColor;
            }
            set
            {
                this._trapNewItem.TrapThreshold_TrapReducedColor = value;
            }
        }

        /// <summary>
        /// インキリスト表示　※CEP-PP ~ リスト
        /// </summary>
        public InkStyleItemModel[] InkStyleList
        {
            // Returns the current array. The ink methods replace the array instead of changing it,
            // so they raise InkStyleList for bindings to fetch the new one.
            get
            {
                return this.inkList;
            }
            set
            {
            }
        }

        /// <summary>
        /// The setter ignores input; the value changes only through InkListSelect and
        /// DeleteInkList.
        /// </summary>
        public bool IsEditBtnCheck
        {
            get
            {
                return _IsEditBtnCheck;
            }
            set
            {
            }
        }

        /// <summary>
        /// True only while the selected ink's name is not one of the four process names.
        /// </summary>
        public bool IsDelBtnCheck
        {
            get
            {
                return _IsDelBtnCheck;
            }
            set
            {
            }
        }

        public InkStyleItemModel InkListSelect
        {
            get
            {
                return this._InkListSelect;
            }
            set
            {
                // Setting the selection updates both button states and notifies them. A null value
                // is stored without touching the flags or raising any notification.
                this._InkListSelect = value;
                if (this._InkListSelect != null)
                {
                    var element = this._InkListSelect.InkListName;
                    // Exact, case-counting comparison. Example: selecting "Magenta" disables
                    // delete, while "Spot1" or "cyan" enables it; edit is enabled in both cases.
                    if (element.Equals("Cyan") || element.Equals("Magenta") || element.Equals("Yellow") || element.Equals("Black"))
                    {
                        this._IsDelBtnCheck = false;
                    }
                    else
                    {
                        this._IsDelBtnCheck = true;
                    }
                    this._IsEditBtnCheck = true;
                    this.OnPropertyChanged("IsEditBtnCheck");
                    this.OnPropertyChanged("IsDelBtnCheck");
                }
            }
        }
        public int InkListIndex
        {
            get
            {
                return this._InkListIndex;
            }
            set
            {
                // DeleteInkList sets the field directly and raises this same notification itself.
                this._InkListIndex = value;
                this.OnPropertyChanged("InkListIndex");
            }
        }

        public int InkListCount
        {
            get
            {
                // Counts the working list, which grows on add and shrinks on delete.
                return this._trapNewItem.InkStyle_list.Length;
            }
            set
            {
            }
        }

        //追加
        public bool AddInkList(PropDict add_dict)
        {
            // Appends an ink unless its name already exists. Returns true when appended; on a name
            // clash it shows the already-defined message and returns false. Example: with the four
            // default inks, adding "Cyan" fails, while adding "Spot1" raises InkListCount to 5.
            bool nameChecker = false;
            //return value 追加成功か
            bool returnisAdded = true;

            int inksum = this._trapNewItem.InkStyle_list.Length;
            PropArray inklist = new PropArray();
            inklist = this._trapNewItem.InkStyle_list;
            // Stops at the first match. The comparison is exact, so "cyan" does not clash with
            // "Cyan".
            for (int i = 0; i < inksum; i++)
            {
                PropDict select_item = new PropDict();
                select_item = inklist.Get<PropDict>(i);
                if (select_item.Get<string>("InkListName").Equals(add_dict.Get<string>("InkListName")))
                {
                    nameChecker = true;
                    break;
                }
            }

            //インキリストへの登録
            if (!nameChecker)
            {
                // add_dict is appended as given, carrying whatever keys the caller put in it.
                this._trapNewItem.InkStyle_list.Add(add_dict);

                this.inkList = null;
                // Rebuilds the view models from the updated list, so the new ink appears with its
                // formatted strings.
                CreateInkStylrList();
            }
            else
            {
                //エラー 同名ありメッセージ
                //Associate with one message ID. “
                //Ink "{0}" is already defined."
                {
                    string Message_id = "jobRes_trapping_inkname_already";
                    // Shows the already-defined message with no completion callback.
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, Message_id, 1);
                }
                returnisAdded = false;
            }
            // The notifications are raised on both outcomes.
            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            return returnisAdded;
        }

        //編集
        public bool EditInkList(PropDict edit_dict)
        {
            // Updates the ink at edit_dict's InkListId in place with its name, InkStyle_ND and
            // InkStyle_Type, and refuses a name that another row already uses. On a clash it shows
            // the already-defined message and returns false.
            bool nameChecker = false;

            //return value 編集成功か
            bool returnisEdited = true;

            //編集前比較用格納
            int inksum = this._trapNewItem.InkStyle_list.Length;
            PropArray inklist = new PropArray();
            inklist = this._trapNewItem.InkStyle_list;

            // InkListId must be a valid index into the working list; it picks the dictionary
            // changed below.
            int selIndex = edit_dict.Get<int>("InkListId");

            PropDict edit_item = new PropDict();
            edit_item = this._trapNewItem.InkStyle_list.Get<PropDict>(selIndex);

            for (int i = 0; i < inksum; i++)
            {
                PropDict select_item = new PropDict();
                select_item = inklist.Get<PropDict>(i);
                // The row being edited is skipped, so keeping its own name passes. Example:
                // editing row 1 (Magenta) and keeping "Magenta" succeeds; renaming it to "Cyan"
                // fails because row 0 is a different row.
                if (select_item.Get<string>("InkListName").Equals(edit_dict.Get<string>("InkListName")) && i != selIndex)
                {
                    nameChecker = true;
                    break;
                }
            }

            //インキリストへの登録
            if (!nameChecker)
            {
                // The three values are written into the dictionary held in the working list, so
                // the list needs no reinsertion.
                edit_item.Set("InkListName", edit_dict.Get<string>("InkListName"));
                edit_item.Set("InkStyle_ND", edit_dict.Get<double>("InkStyle_ND"));
                edit_item.Set("InkStyle_Type", edit_dict.Get<int>("InkStyle_Type"));

                this.inkList = null;
                // Rebuilds the view models so the grid shows the new name and formatted values.
                CreateInkStylrList();
            }
            else
            {

                //エラー：同名ありメッセージ
                //Associate with one message ID. “
                //Ink "{0}" is already defined."
                {
                    string Message_id = "jobRes_trapping_inkname_already";
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, Message_id, 1);
                }
                returnisEdited = false;
            }
            // As in AddInkList, both notifications are raised whether or not the edit was applied.
            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            return returnisEdited;
        }

        //削除
        public void DeleteInkList(string select)
        {
            // Removes every ink whose name equals select by building a new array from the others.
            // When nothing matches, the list stays as it was, but the notifications are still
            // raised.
            bool nameChecker = false;

            int inksum = this._trapNewItem.InkStyle_list.Length;
            PropArray rec = new PropArray();
            int count = 0;
            for (int i = 0; i < inksum; i++)
            {
                PropDict item = new PropDict();
                item = this._trapNewItem.InkStyle_list.Get<PropDict>(i);
                // Exact name match. This method accepts any name, including the four process inks;
                // only the delete button state holds those back.
                if (item.Get<string>("InkListName").Equals(select))
                {
                    nameChecker = true;
                }
                else
                {
                    rec.Add(item);
                    count++;
                }
            }

            // After a removal nothing is selected: both buttons are disabled and the index is -1.
            if (nameChecker == true)
            {
                this._trapNewItem.InkStyle_list = rec;

                // Rebuilds inkList from the shortened list.
                CreateInkStylrList();

                this._IsEditBtnCheck = false;
                this._IsDelBtnCheck = false;
                // Written to the field directly; the notification follows below.
                this._InkListIndex = -1;
            }
            // Five notifications so the grid, counter, buttons and selection all refresh together.
            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            this.OnPropertyChanged("IsEditBtnCheck");
            this.OnPropertyChanged("IsDelBtnCheck");
            this.OnPropertyChanged("InkListIndex");
        }

        #endregion Property

        #region メソッド
        /// <summary>
        /// インキリストの作成
        /// </summary>
        private void CreateInkStylrList()
        {
            // Replaces inkList with one view model per entry of the working list, each filled with
            // name, InkStyle_ND, type and two display strings. An empty list gives an empty array.
            int inksum = this._trapNewItem.InkStyle_list.Length;
            this.inkList = new InkStyleItemModel[inksum];

            // Every model is constructed from the same empty dictionary, and its fields are then
            // set one by one.
            PropDict ImageQCInfo_Default = new PropDict();
            for (int i = 0; i < inksum; i++)
            {
                inkList[i] = new InkStyleItemModel(ImageQCInfo_Default);
            }

            for (int i = 0; i < inksum; i++)
            {
                PropDict item = new PropDict();
                item = this._trapNewItem.InkStyle_list.Get<PropDict>(i);

                this.inkList[i].InkListName = item.Get<string>("InkListName");
                this.inkList[i].InkStyle_ND = item.Get<double>("InkStyle_ND");
                this.inkList[i].InkStyle_Type = item.Get<int>("InkStyle_Type");

                // The value passes through float before being formatted to three decimals.
                // Example: 1.73 gives "1.730".
                float f = float.Parse(this.inkList[i].InkStyle_ND.ToString());
                string strND = f.ToString("F3");
                this.inkList[i].InkStyle_NDStr = strND;

                // Maps the four known types to their labels.
                switch (this.inkList[i].InkStyle_Type)
                {
                    case (int)JobResourceDef.InkStyleType.NORMAL:
                        {
                            this.inkList[i].InkStyle_TypeStr = VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_normal;
                        }
                        break;
                    case (int)JobResourceDef.InkStyleType.TRANS:
                        {
                            this.inkList[i].InkStyle_TypeStr = VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_trans;
                        }
                        break;
                    case (int)JobResourceDef.InkStyleType.NONTRANS:
                        {
                            this.inkList[i].InkStyle_TypeStr = VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans;
                        }
                        break;
                    case (int)JobResourceDef.InkStyleType.IGNORE:
                        {
                            this.inkList[i].InkStyle_TypeStr = VELDEVAN.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans_ignore;
                        }
                        break;
                    // Any other type value leaves InkStyle_TypeStr as the constructor set it.
                    default:
                        break;
                }
            }
        }
        #endregion メソッド
    }
}
