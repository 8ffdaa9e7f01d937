/*
 * Backs the dialog for creating or editing a user TRC profile, which holds one tone curve of
 * control points per colour channel. Load first builds default straight-line curves, then in edit
 * mode fetches the stored profile and turns its per-channel X/Y point data into
 * UserTrcPropItemModel entries in Collection. Apply validates the name, writes each channel back
 * as In/Out point data, and sends it through UpdateUserTrcProfileInfo. That method handles
 * conflict results by asking the user and resending the same dictionary with bForce set. When
 * linked to a RasterImageViewerModel and modeless, assigning PointData or calling the modeless
 * methods tags curve points with the viewer's register point numbers and fills
 * ColorAdjustmentData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.UserTRC.Models
{
    /// <summary>
    /// Scalar values such as name, comment, value ranges, the selected channel and EditType go
    /// through the inherited Get/Set calls under the key constants below. The curve data, viewer
    /// link and dialog flags live in plain fields. Collection, UserTrcPropPropertyInformation and
    /// PointData are shared by the load, save and modeless paths.
    /// </summary>
    public class UserTrcPropModel : PropsDialogModel
    {
        #region FIELD_KEY
        /// <summary>
        /// ユーザーTRCファイルの名称を表すキー
        /// </summary>
        private const string NAME = "Name";
        /// <summary>
        /// bForceキー
        /// </summary>
        private const string BFORCE = "bForce";
        /// <summary>
        /// コメントを表すキー
        /// </summary>
        private const string COMMENT = "Comment";
        /// <summary>
        /// Profile名
        /// </summary>
        private const string PROFILENAME = "ProfileName";
        /// <summary>
        /// コメントを表すキー
        /// </summary>
        private const string USERTRCPROPCOMMENT = "UserTrcPropComment";
        /// <summary>
        /// IsShowAllColorCurves
        /// </summary>
        private const string ISSHOWALLCOLORCURVES = "IsShowAllColorCurves";
        /// <summary>
        /// InValueMin
        /// </summary>
        private const string INVALUEMIN = "InValueMin";
        /// <summary>
        /// InValueMax
        /// </summary>
        private const string INVALUEMAX = "InValueMax";
        /// <summary>
        /// OutValueMin
        /// </summary>
        private const string OUTVALUEMIN = "OutValueMin";
        /// <summary>
        /// OutValueMax
        /// </summary>
        private const string OUTVALUEMAX = "OutValueMax";
        /// <summary>
        /// ユーザーTRC情報を表すキー
        /// </summary>
        private const string USERTRCPROPPROPERTYINFORMATION = "UserTrcPropPropertyInformation";

        /// <summary>
        /// SelectedColorValue
        /// </summary>
        private const string SELECTEDCOLORVALUE = "SelectedColorValue";

        /// <summary>
        /// EditColor
        /// </summary>
        private const string EDITCOLOR = "EditColor";

        /// <summary>
        /// PointCollection
        /// </summary>
        private const string POINTCOLLECTION = "PointCollection";

        /// <summary>
        /// InValue
        /// </summary>
        private const string INVALUE = "InValue";

        /// <summary>
        /// OutValue
        /// </summary>
        private const string OUTVALUE = "OutValue";

        /// <summary>
        /// ColorPoint
        /// </summary>
        private const string COLORPOINT = "ColorPoint";

        /// <summary>
        /// 元の名前を保持する名前を表すキー
        /// </summary>
        private const string ORIGINNAME = "OriginName";

        /// <summary>
        /// C方向ポイントデータ
        /// </summary>
        private const string CPOINTDATA = "CPointData";

        /// <summary>
        /// M方向ポイントデータ
        /// </summary>
        private const string MPOINTDATA = "MPointData";

        /// <summary>
        /// Y方向ポイントデータ
        /// </summary>
        private const string YPOINTDATA = "YPointData";

        /// <summary>
        /// K方向ポイントデータ
        /// </summary>
        private const string KPOINTDATA = "KPointData";

        /// <summary>
        /// O方向ポイントデータ
        /// </summary>
        private const string OPOINTDATA = "OPointData";

        /// <summary>
        /// V方向ポイントデータ
        /// </summary>
        private const string VPOINTDATA = "VPointData";

        /// <summary>
        /// 調整の開始位置(X座標)を表すキー
        /// </summary>
        private const string XFIRST = "X0";

        /// <summary>
        /// 調整の開始位置(Y座標)を表すキー
        /// </summary>
        private const string YFIRST = "Y0";

        /// <summary>
        /// 調整の終了位置(X座標)を表すキー
        /// </summary>
        private const string XEND = "X1";

        /// <summary>
        /// 調整の終了位置(Y座標)を表すキー
        /// </summary>
        private const string YEND = "Y1";

        /// <summary>
        /// X値のキー
        /// </summary>
        private const string XKEY = "X";

        /// <summary>
        /// Y値のキー
        /// </summary>
        private const string YKEY = "Y";

        /// <summary>
        /// 更新日時を表すキー
        /// </summary>
        private const string UPDATED = "Updated";

        /// <summary>
        /// Key for EditType. InitUserTrcInformation stores 1 under it, and both modeless methods
        /// take their register-point path only while the stored value is non-zero.
        /// </summary>
        private const string EDITTYPE = "EditType";
        #endregion FIDLD_KEY

        /// <summary>
        /// ウィンドウがクローズしたかどうかのフラグ
        /// </summary>
        public bool CloseFlag = false;

        /// <summary>
        /// モードレスかどうか
        /// </summary>
        bool _isModeless = false;

        /// <summary>
        /// 元の名称
        /// </summary>
        public string _oldName = string.Empty;

        /// <summary>
        /// 元のコメント
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// RasterImageViewerModelを保持する
        /// </summary>
        public RasterImageViewerModel _rivModel = null;

        /// <summary>
        /// 現在の名称
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// 現在のコメント
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// CD-Jobの時に、PasRecvResourceModelのメンバー。
        /// </summary>
        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>リソース一覧で選択中のやつ</summary>
        private PropArray _userTrcPropPropertyInformation = new PropArray();

        /// <summary>
        /// 色調整データ
        /// </summary>
        private ObservableCollection<ControlPointItem> _colorAdjustmentData;

        /// <summary>
        /// 色調整時の曲線データ
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointData;

        /// <summary>
        /// 選択中の曲線データ
        /// </summary>
        private ControlPointItem _selectedItem;

        /// <summary>
        /// リソースセットが削除されていた
        /// </summary>
        public bool IsRscSetNotExistFlg = false;

        /// <summary>
        /// リソースが見つからなかった
        /// </summary>
        private bool _isRscNotExistFlg = false;

        //IsRscNotExistFlgのゲッターとセッター
        public bool IsRscNotExistFlg
        {
            get { return _isRscNotExistFlg; }
            set { _isRscNotExistFlg = value; }
        }

        /// <summary>
        /// JobPropertyコマンドで実行されているかどうか
        /// </summary>
        public bool IsJobProp = false;

        //リソースセット名
        private string selectResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>RasterImageViewerから選択されているカラー調整データ</summary>
        private ColorResourceListItemModel _colorResourceSelectedItem;

        /// <summary>
        /// Cached per-channel curve list exposed through Collection. Load, ReLoad and
        /// InitUserTrcInformation clear and refill this same instance rather than replacing it, so
        /// bound views keep their reference.
        /// </summary>
        private ObservableCollection<UserTrcPropItemModel> _colorCollection;

        /// <summary>
        /// RIVが変更したかどうか
        /// </summary>
        private bool _isRIVChanged = false;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserTrcPropModel()
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="showPageKind">CreateかEditかの判定</param>
        /// <param name="pageFrom">どこから呼び出されたか</param>
        /// <param name="name">リソースファイル名</param>
        /// <param name="selectedItem">選択しているリソースファイルのモデル</param>
        /// <param name="factory">ファクトリ</param>
        /// <param name="rivModel">RIVModel</param>
        public UserTrcPropModel(ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem, UserTrcPropFactory factory, object rivModel, bool isModeless = false)
        {
            // FromPage and PageKind must be set before Load and Apply run. Both methods branch on
            // them to choose the resource set, the request parameters and the channel order used
            // when reading Collection back.
            FromPage = pageFrom;
            PageKind = showPageKind;
            if (this.PageKind == ShowPageKind.EDIT)
            {
                // In edit mode the selected list item, when given, supplies the name and comment
                // that Load sends in its request. If it is null, Load falls back to the Name set
                // on the next line.
                ColorResourceSelectedItem = selectedItem;
                this.Name = name;
            }

            // After a successful save, UpdateUserTrcProfileInfo calls SetFactoryPropsEX on this
            // factory with the saved name.
            this.Factory = factory;

            // The viewer model and this model reference each other. The viewer's resource set
            // replaces the one captured at construction, and Load uses it when the dialog is
            // opened from the raster viewer or as a job property.
            this._rivModel = rivModel as RasterImageViewerModel;
            if (rivModel != null)
            {
                _rivModel.UserTrcPropModel = this;
                this.JobPropResourceSet = _rivModel.ResourceSet;
            }

            // Written to the field directly, so the viewer's own IsModeless is not changed here,
            // unlike when the IsModeless property setter is used.
            this._isModeless = isModeless;
        }

        #region プロパティ

        //工場
        public UserTrcPropFactory Factory { get; set; }

        /// <summary>
        /// 名前を取得、設定する
        /// </summary>
        public string Name
        {
            // Name is kept under the ProfileName key. The Name key is used only inside request and
            // response dictionaries sent to and received from ResourceProxy.
            get { return Get<string>(PROFILENAME); }
            set { this.Set<string>(PROFILENAME, value); }
        }
        /// <summary>
        /// コメントを取得、設定する
        /// </summary>
        public string Comment
        {
            // Comment is kept under the UserTrcPropComment key. The Comment key is used only in
            // request and response dictionaries.
            get { return Get<string>(USERTRCPROPCOMMENT); }
            set { this.Set<string>(USERTRCPROPCOMMENT, value); }
        }

        /// <summary>
        /// 元の名称
        /// </summary>
        public string OldName
        {
            get
            {
                return _oldName;
            }
            set
            {
                this._oldName = value;
                this.OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// IsShowAllColorCurves
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                // At Operator logon level the getter reports true whatever was stored, so
                // operators always see every channel curve. The setter still stores the value for
                // other levels.
                if (VELDEVAN.Foundation.SystemState.LogonState.CurrentLevel == VELDEVAN.Foundation.States.LogonLevel.Operator)
                {
                    return true;
                }
                else
                {
                    return Get<bool>(ISSHOWALLCOLORCURVES);
                }
            }
            set { this.Set<bool>(ISSHOWALLCOLORCURVES, value); }
        }

        /// <summary>
        /// The four range properties default to 0 and 100 in InitUserTrcInformation, which matches
        /// the end points of the default curves.
        /// </summary>
        public double InValueMin
        {
            get { return Get<double>(INVALUEMIN); }
            set { this.Set<double>(INVALUEMIN, value); }
        }

        public double InValueMax
        {
            get { return Get<double>(INVALUEMAX); }
            set { this.Set<double>(INVALUEMAX, value); }
        }

        public double OutValueMin
        {
            get { return Get<double>(OUTVALUEMIN); }
            set { this.Set<double>(OUTVALUEMIN, value); }
        }

        public double OutValueMax
        {
            get { return Get<double>(OUTVALUEMAX); }
            set { this.Set<double>(OUTVALUEMAX, value); }
        }

        public PropArray UserTrcPropPropertyInformation
        {
            get
            {
                return this._userTrcPropPropertyInformation;
            }
            set
            {
                this._userTrcPropPropertyInformation = value;
            }
        }

        /// <summary>
        /// Holds a channel index as a string: "0" or "1" by default, depending on engine type.
        /// SetRegisterPoint compares it with each channel's EditColor and also parses it as an
        /// integer, so it must stay a numeric string.
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return Get<string>(SELECTEDCOLORVALUE);
            }
            set
            {
                Set<string>(SELECTEDCOLORVALUE, value);
            }
        }

        /// <summary>
        /// RasterImageViewerから選択されているカラー調整データ
        /// </summary>
        public ColorResourceListItemModel ColorResourceSelectedItem
        {
            get { return _colorResourceSelectedItem; }
            set { _colorResourceSelectedItem = value; }
        }

        public ObservableCollection<UserTrcPropItemModel> Collection
        {
            get
            {
                // Once built, the cached collection is returned as it is. Replacing
                // UserTrcPropPropertyInformation later does not rebuild it, which is why the
                // loaders clear and refill it themselves.
                if (this._colorCollection != null)
                {
                    return this._colorCollection;
                }
                else
                {
                    _colorCollection = new ObservableCollection<UserTrcPropItemModel>();
                    // The first access builds one item per channel dictionary and converts that
                    // item's ColorPoint array into its ControlPointCollection. An empty array
                    // gives an empty collection.
                    var colorsData = (from colors in UserTrcPropPropertyInformation.item
                                      select new UserTrcPropItemModel((PropDict)colors));
                    _colorCollection.Clear();
                    foreach (var colors in colorsData)
                    {
                        colors.ControlPointCollection = CoverToObservableCollection(colors.ColorPoint);
                        _colorCollection.Add(colors);
                    }
                    return _colorCollection;
                }
            }
            set 
            { 
                // Replacing the whole collection raises a change notification. Add and Clear on
                // the existing instance rely on the collection's own notifications instead.
                this._colorCollection = value; 
                OnPropertyChanged("Collection"); 
            }
        }

        public PageFrom FromPage { get; set; }

        public ShowPageKind PageKind { get; set; }

        public bool IsModeless
        {
            get { return _isModeless; }
            set
            {
                // The flag is mirrored onto the linked viewer model so both sides agree. A
                // successful save in edit mode sets it to false through this setter.
                this._isModeless = value;
                if (this._rivModel != null)
                {
                    _rivModel.IsModeless = value;
                }

                OnPropertyChanged("IsModeless");
            }
        }

        /// <summary>
        /// 色調整データ
        /// </summary>
        public ObservableCollection<ControlPointItem> ColorAdjustmentData
        {
            get { return _colorAdjustmentData; }
            set
            {
                _colorAdjustmentData = value;
                OnPropertyChanged("ColorAdjustmentData");
            }
        }

        /// <summary>
        /// 色調整用の曲線データ
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                return _pointData;
            }
            set
            {
                _pointData = value;
                this.OnPropertyChanged("PointData");

                // Only assigning a new PointData instance reaches this setter; replacing items by
                // index does not. When modeless and linked to the viewer, it re-derives the
                // register-point tags through SetUserTrcPropWithModeless.
                if (this._rivModel != null && this.IsModeless == true)
                {
                    List<ColorAdjustmentItemModel> selectItem = new List<ColorAdjustmentItemModel>();
                    if (this._rivModel.SelectedColorAdjustmentItems != null)
                    {
                        // The viewer's current selection is copied into a list. A null selection
                        // is treated as no rows selected.
                        selectItem = this._rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList();
                    }
                    // 1行だけを選択していた場合
                    if (selectItem.Count == 1)
                    {
                        // With exactly one row selected, that row's PointNum is used only when its
                        // PointNumTreeVisibility is 0. In every other case, including several rows
                        // or none, 0 is passed as the selected number.
                        selectItem.ForEach(tl =>
                        {
                            if (tl.PointNumTreeVisibility == 0)
                            {
                                this.SetUserTrcPropWithModeless(tl.PointNum);
                            }
                            else
                            {
                                this.SetUserTrcPropWithModeless(0);
                            }
                        });
                    }
                    else
                    {
                        this.SetUserTrcPropWithModeless(0);
                    }
                }
            }
        }

        /// <summary>
        /// 選択中の曲線データ
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Null assignments are ignored, but PropertyChanged still fires, so the view
                // re-reads and keeps showing the previous item.
                if (value != null)
                {
                    _selectedItem = value;
                }
                this.OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// RasterImageViewerを取得、設定する。
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            get
            {
                return this._rivModel;
            }
            set
            {
                this._rivModel = value;
            }
        }

        /// <summary>
        /// 編集かどうかを保持
        /// </summary>
        public uint EditType
        {
            // Defaults to 1 in InitUserTrcInformation. When it is 0, the modeless methods empty
            // ColorAdjustmentData instead of loading register points.
            get { return Get<uint>(EDITTYPE);}
            set { this.Set<uint>(EDITTYPE, value);}
        }

        /// <summary>
        /// RIVが変更したかどうかを保持
        /// </summary>
        public bool IsRIVChanged
        {
            get { return _isRIVChanged; }
            set { this._isRIVChanged = value; }
        }

        #endregion プロパティ

        #region メソッド


        //PropArray => ObservableCollectionWithSort<ControlPointItem>
        public ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            // Each PropDict in array.item becomes one ControlPointItem, in the same order. An
            // empty array yields an empty collection, and every call returns a new instance.
            ObservableCollectionWithSort<ControlPointItem> cpi = new ObservableCollectionWithSort<ControlPointItem>();

            var colorAdjustment = from colors in array.item
                                  select new ControlPointItem((PropDict)colors);

            cpi.Clear();

            foreach (var color in colorAdjustment)
            {
                cpi.Add(color);
            }

            return cpi;
        }

        /// <summary>
        /// ユーザーTRCプロファイル情報を取得する。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //ユーザーTRCファイルの初期化
            InitUserTrcInformation();
            // For job-property or raster-viewer launches, the resource set comes from
            // JobPropResourceSet, which the constructor takes from the viewer. Otherwise the
            // selection captured when the model was created is kept.
            if (this.IsJobProp == true || FromPage == PageFrom.RASTERIMAGEVIEW)
            {
                selectResourceSet = this.JobPropResourceSet;
            }
            // Only edit mode fetches from the server. Create mode keeps the defaults
            // InitUserTrcInformation has just built and completes at once with true.
            if (this.PageKind == ShowPageKind.EDIT)
            {
                PropDict parameter = new PropDict();
                // RsName names the resource set the profile is looked up in; UpdateUserTrcProfile
                // sends the same value when saving.
                parameter.Add<string>("RsName", selectResourceSet);
                // MHCから引数が来ていた場合
                if (this.ColorResourceSelectedItem != null)
                {
                    // A list selection supplies both name and comment. Without one, only the Name
                    // property is sent.
                    parameter.Add<string>(NAME, this.ColorResourceSelectedItem.Name);
                    parameter.Add<string>(COMMENT, this.ColorResourceSelectedItem.Comment);
                }
                else
                {
                    parameter.Add<string>(NAME, this.Name);
                }

                // The callback calls completed once on each of its paths. It passes true only when
                // the result is OK and the response dictionary has items.
                ResourceProxy.GetUserTrcProfile(parameter, (result, dict) =>
                {

                    if (result == ResourceResult.OK)
                    {
                        // A response whose item list is null counts as a failure even though the
                        // result code is OK.
                        if (dict.item != null)
                        {
                            //増分はColorPoint(Array)の中に格納する
                            PropDict KcurveData = new PropDict();	// Kチャネルの増分PropDict
                            PropDict CcurveData = new PropDict();	// Cチャネルの増分PropDict
                            PropDict McurveData = new PropDict();	// Mチャネルの増分PropDict
                            PropDict YcurveData = new PropDict();	// Yチャネルの増分PropDict

                            //増分持ってくる
                            CcurveData = dict.Get<PropDict>(CPOINTDATA);
                            // Each channel dictionary holds alternating X and Y entries per point,
                            // which GetPointData turns into InValue/OutValue pairs.
                            McurveData = dict.Get<PropDict>(MPOINTDATA);
                            YcurveData = dict.Get<PropDict>(YPOINTDATA);
                            KcurveData = dict.Get<PropDict>(KPOINTDATA);

                            //限度データ
                            PropDict CcurveDefalut = new PropDict();
                            CcurveDefalut.Add<double>(XFIRST, 0.0);
                            CcurveDefalut.Add<double>(YFIRST, 0.0);
                            CcurveDefalut.Add<double>(XEND, 100.0);
                            CcurveDefalut.Add<double>(YEND, 100.0);

                            //限度データ
                            PropDict McurveDefalut = new PropDict();
                            McurveDefalut.Add<double>(XFIRST, 0.0);
                            McurveDefalut.Add<double>(YFIRST, 0.0);
                            McurveDefalut.Add<double>(XEND, 100.0);
                            McurveDefalut.Add<double>(YEND, 100.0);

                            PropArray dataAry = new PropArray();

                            //色毎に増分の値をModelに持たせる

                            //Cの増分設定
                            GetPointData(CcurveData, dataAry, 1);
                            // Mの増分セット
                            GetPointData(McurveData, dataAry, 2);
                            // Yの増分セット
                            GetPointData(YcurveData, dataAry, 3);
                            // Kの増分セット
                            GetPointData(KcurveData, dataAry, 0);
                            // Channel entries were appended in C, M, Y, K order with EditColor
                            // values 1, 2, 3 and 0. The edit branch of UpdateUserTrcProfile
                            // depends on this order when it reads Collection[0] to Collection[3]
                            // back.
                            UserTrcPropPropertyInformation = dataAry;

                            // Collection is cleared and refilled rather than reassigned, so its
                            // lazy build does not run again and bound views keep the same
                            // instance.
                            var colorsData = (from colors in dataAry.item
                                              select new UserTrcPropItemModel((PropDict)colors));

                            Collection.Clear();

                            foreach (var colors in colorsData)
                            {
                                colors.ControlPointCollection = CoverToObservableCollection(colors.ColorPoint);
                                Collection.Add(colors);
                            }

                            string name = string.Empty;

                            string comment = string.Empty;
                            // A missing name or comment key leaves an empty string in its place.
                            if (dict.Contains(NAME))
                            {
                                name = dict.Get<string>(NAME);
                            }
                            if (dict.Contains(COMMENT))
                            {
                                comment = dict.Get<string>(COMMENT);
                            }

                            this.Name = name;
                            this.Comment = comment;

                            // The old and display copies all start equal to the loaded values.
                            // UpdateUserTrcProfile later compares the display copies with the
                            // current properties to decide which value to send.
                            this._oldName = name;
                            this._oldComment = comment;

                            _displayName = this.Name;
                            _displayComment = this.Comment;

                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    else if (result == ResourceResult.RscNotExist)
                    {
                        // リソースが見つからない場合
                        this.IsRscNotExistFlg = true;
                        // The flag set just before this call lets the caller tell a missing
                        // resource from a missing resource set after receiving completed(false).
                        Logger.Error("UserTrcProfile RscNotExist.");
                        completed(false);
                    }
                    else if (result == ResourceResult.RscSetNotExist)
                    {
                        // リソースセットが見つからない場合
                        this.IsRscSetNotExistFlg = true;
                        Logger.Error("UserTrcProfile RscSetNotExist.");
                        completed(false);
                    }
                    else
                    {
                        // Any other result code only logs and reports failure; no message is shown
                        // from here.
                        Logger.Error("UserTrcProfile edit failed.");
                        completed(false);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// 取得したポイントデータを色毎の情報として配列に追加する
        /// </summary>
        /// <param name="pointData">ポイントデータ</param>
        /// <param name="colorAry">追加先の配列</param>
        /// <param name="colorIndex">色のインデックス</param>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            // EditColor stores the channel index as text so it can be compared with
            // SelectedColorValue. PointCollection is added with a null value.
            PropDict colorDict = new PropDict();
            colorDict.Add<string>(EDITCOLOR, colorIndex.ToString());
            colorDict.Add<object>(POINTCOLLECTION, null);

            PropArray pointAry = new PropArray();
            // Each point takes two entries, Xi and Yi, so the count is half of pointData.Length,
            // rounded down. For example, a length of 6 gives points 0 to 2, read from X0/Y0, X1/Y1
            // and X2/Y2.
            int pointCount = pointData.Length / 2;
            for (int i = 0; i < pointCount; i++)
            {
                PropDict point = new PropDict();
                // The key is the letter plus the index, so the first pair uses the same names as
                // the XFIRST and YFIRST constants.
                double inValue = pointData.Get<double>(XKEY + i.ToString());
                double outValue = pointData.Get<double>(YKEY + i.ToString());
                // The values are stored as InValue and OutValue, the same keys
                // InitUserTrcInformation uses for its default end points.
                point.Add<double>(INVALUE, inValue);
                point.Add<double>(OUTVALUE, outValue);
                pointAry.Add<PropDict>(point);
            }

            colorDict.Add<PropArray>(COLORPOINT, pointAry);
            colorAry.Add<PropDict>(colorDict);
        }

        /// <summary>
        /// ユーザーTRCプロファイル情報を保存する。
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name stops the save with a warning and completed(false). Only string.Empty
            // is caught here, so a whitespace-only name goes on to CmsCommonUtils.IsValid together
            // with the comment.
            if (string.Empty.Equals(this.Name))
            {
                AsyncMessage.ShowWarningMessageOK(null, "outputProfile_edit_none_error");
                completed(false);
                return;
            }

            // Validation is asynchronous. The update request is sent only from its callback, and
            // only when validation reports true.
            CmsCommonUtils.IsValid(this.Name, (resultData) =>
            {
                if (!resultData)
                {
                    completed(false);
                    return;
                }
                this.UpdateUserTrcProfile(completed);
            }, this.Comment);
        }

        /// <summary>
        /// 更新用のパラメータを作成し、ユーザーTRCプロファイルを更新する。
        /// </summary>
        private void UpdateUserTrcProfile(Action<bool> callback)
        {
            PropDict parameter = new PropDict();
            // If the name was not edited since Load, the loaded name is sent; otherwise the edited
            // one is. In create mode _displayName stays empty, and Apply has already rejected an
            // empty Name, so the typed Name is sent.
            if (_displayName.Equals(this.Name))
            {
                parameter.Set<string>(NAME, _oldName);
            }
            else
            {
                parameter.Set<string>(NAME, this.Name);
            }
            // The comment uses the same rule. In create mode an unchanged empty comment sends
            // _oldComment, which is also empty.
            if (_displayComment.Equals(this.Comment))
            {
                parameter.Set<string>(COMMENT, _oldComment);
            }
            else
            {
                parameter.Set<string>(COMMENT, this.Comment);
            }
            parameter.Add<string>("RsName", selectResourceSet);

            // OriginName tells the service which existing file is being replaced. In edit mode it
            // comes from OldName for viewer and job-property launches, from the list selection
            // otherwise, and from Name as a last resort. Creation sends an empty string.
            if (this.PageKind == ShowPageKind.EDIT)
            {
                if (PageFrom.RASTERIMAGEVIEW == FromPage || PageFrom.JOBPROPERTY == FromPage)
                {
                    parameter.Add<string>(ORIGINNAME, this.OldName);
                }
                else if (this.ColorResourceSelectedItem != null)
                {
                    parameter.Add<string>(ORIGINNAME, this.ColorResourceSelectedItem.Name);
                }
                else
                {
                    parameter.Add<string>(ORIGINNAME, this.Name);
                }
                string oldName = this.OldName;
                // The console log records an edit under OldName and a creation under the new Name.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.UserTrcEdit, new string[] { oldName });
            }
            else
            {
                parameter.Add<string>(ORIGINNAME, string.Empty);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.UserTrcCreate, new string[] { this.Name });
            }
            // Uses DateTime.Now.ToString(), so the timestamp's format follows the current culture.
            parameter.Add<string>(UPDATED, DateTime.Now.ToString());
            // bForce starts as false. UpdateUserTrcProfileInfo switches it to true on this same
            // dictionary when the user confirms an overwrite or rename.
            parameter.Add<bool>(BFORCE, false);

            PropDict kPointData = new PropDict();
            PropDict cPointData = new PropDict();
            PropDict mPointData = new PropDict();
            PropDict yPointData = new PropDict();
            // The channel order in Collection depends on the mode. Creation keeps the enum order
            // InitUserTrcInformation produced, read here as K, C, M, Y, while Load builds C, M, Y,
            // K. Both branches index 0 to 3, so Collection must hold at least four items or the
            // indexer throws ArgumentOutOfRangeException.
            if (this.PageKind == ShowPageKind.CREATE)
            {
                CreatePointData(kPointData, Collection[0]);
                CreatePointData(cPointData, Collection[1]);
                CreatePointData(mPointData, Collection[2]);
                CreatePointData(yPointData, Collection[3]);
            }
            else
            {
                CreatePointData(cPointData, Collection[0]);
                CreatePointData(mPointData, Collection[1]);
                CreatePointData(yPointData, Collection[2]);
                CreatePointData(kPointData, Collection[3]);
            }
            parameter.Add<PropDict>(CPOINTDATA, cPointData);
            parameter.Add<PropDict>(MPOINTDATA, mPointData);
            parameter.Add<PropDict>(YPOINTDATA, yPointData);
            parameter.Add<PropDict>(KPOINTDATA, kPointData);
            // The client's unique ID is sent with every update request.
            parameter.Add<string>("ClientID", SystemConfiguration.Current.ClientUniqueID.ToString());

            // The result of the request, including any confirmed retries, is passed on to the
            // caller's callback.
            UpdateUserTrcProfileInfo(parameter, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// ユーザーTRCプロファイルの更新を要求し、結果に応じた処理を行う。
        /// </summary>
        public void UpdateUserTrcProfileInfo(PropDict props, Action<bool> callback)
        {
            // Each result code maps to a message and a callback value. Only OK leads to
            // callback(true).
            ResourceProxy.UpdateUserTrcProfile(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // On success, CloseFlag marks the dialog for closing and the viewer is
                        // told the change came from this dialog. In edit mode, modeless operation
                        // ends, which also clears the viewer's flag through the IsModeless setter.
                        this.CloseFlag = true;
                        if (this.RivModel != null)
                        {
                            this.RivModel.IsFromlUserTrcProp = true;
                        }
                        if (this.PageKind == ShowPageKind.EDIT)
                        {
                            this.IsModeless = false;
                        }
                        // The factory is updated with the saved name before the success callback
                        // runs.
                        this.Factory.SetFactoryPropsEX(null, this.Name);
                        Logger.Debug("UserTrcProfile edit succeeded from {0}", this.Name);
                        callback(true);
                        break;

                    // A file with the same name exists. On Yes, the same props are resent with
                    // bForce set to true, recursing into this method so the second response goes
                    // through the same switch. On No, the callback gets false.
                    case ResourceResult.RscExist:
                        // 同名のファイルが存在する場合
                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>(BFORCE, true);
                                UpdateUserTrcProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, "userTrc_sameName_notify");
                        break;

                    // Renaming a file that is in use follows the same confirm-and-resend pattern.
                    // The message shows OldName.
                    case ResourceResult.RscUsing:
                        // 使用中のファイルの名前を変更する場合
                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>(BFORCE, true);
                                UpdateUserTrcProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, "file_rename_using", this.OldName);
                        break;

                    // A file that may be in use follows the same confirm-and-resend pattern,
                    // through a different message call that also shows OldName.
                    case ResourceResult.RscMaybeUsing:
                        // 使用中の可能性があるファイルの名前を変更する場合
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>(BFORCE, true);
                                UpdateUserTrcProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "userTrc_maybeusing_rename", this.OldName);
                        break;

                    // A locked file is not retried. callback(false) runs immediately, without
                    // waiting for the message to close.
                    case ResourceResult.RscLocked:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.OldName);
                        AsyncMessage.ShowWarningMessageOK(null, "file_edit_locked", this.OldName);
                        callback(false);
                        break;

                    // For too many entries, callback(false) is raised from the message handler and
                    // only when it reports OK, so the caller's completion waits for the user to
                    // dismiss the message.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "file_MaxEntry_Add_Error", this.Name);
                        break;

                    // For an error, the edit or the create variant of the message is shown
                    // depending on PageKind. Then failure is reported at once.
                    case ResourceResult.Error:
                        if (this.PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                        }
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        callback(false);
                        break;

                    // Handled like RscMaxEntry: callback(false) only after the message returns OK.
                    case ResourceResult.RscModifyNG:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "file_Modify_NG_Edit_Error", this.Name);
                        break;

                    // Handled like RscMaxEntry: callback(false) only after the message returns OK.
                    case ResourceResult.DiskFull:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "file_DiskFull_Add_Error", this.Name);
                        break;

                    // A timeout shows a warning and reports failure at once, without retrying.
                    case ResourceResult.TimeOut:
                        Logger.Error("UserTrcProfile edit failed by TimeOut from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK(null, "resources_create_timeout_error");
                        callback(false);
                        break;

                    // Unrecognised result codes are treated the same way as ResourceResult.Error.
                    default:
                        if (this.PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                        }
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        callback(false);
                        break;
                }
            });
        }

        /// <summary>
        /// 曲線のコントロールポイントを送信用のポイントデータに変換する
        /// </summary>
        /// <param name="pointData">格納先のポイントデータ</param>
        /// <param name="colorItem">色毎の曲線データ</param>
        private void CreatePointData(PropDict pointData, UserTrcPropItemModel colorItem)
        {
            // Points are written as In0/Out0, In1/Out1 and so on in collection order, not with the
            // X/Y keys the loaded data uses. For example, two control points produce four entries.
            for (int i = 0; i < colorItem.ControlPointCollection.Count; i++)
            {
                pointData.Add<double>("In" + i.ToString(), colorItem.ControlPointCollection[i].InValue);
                pointData.Add<double>("Out" + i.ToString(), colorItem.ControlPointCollection[i].OutValue);
            }
        }

        /// <summary>
        /// ユーザーTRCプロパティを再取得する。
        /// </summary>
        public void ReLoad()
        {
            // Fetches the property list for the current Name. Results other than OK leave the
            // model unchanged and signal nothing to any caller.
            ResourceProxy.GetUserTrcPropertyList(this.Name, (result, dict) =>
            {
                if (result == ServiceResult.OK)
                {
                    // The whole dictionary first becomes the original values. Then each recognised
                    // key is pushed through its property setter, and other keys are skipped. The
                    // casts assume the stored types and throw InvalidCastException on a mismatch.
                    this.SetOriginalDict(dict);
                    foreach (PropKeyValue keyValue in dict.item)
                    {
                        switch (keyValue.key)
                        {
                            case PROFILENAME:
                                this.Name = (string)keyValue.val;
                                break;
                            case USERTRCPROPCOMMENT:
                                this.Comment = (string)keyValue.val;
                                break;
                            case ISSHOWALLCOLORCURVES:
                                this.IsShowAllColorCurves = (bool)keyValue.val;
                                break;
                            case INVALUEMIN:
                                this.InValueMin = (double)keyValue.val;
                                break;
                            case INVALUEMAX:
                                this.InValueMax = (double)keyValue.val;
                                break;
                            case OUTVALUEMIN:
                                this.OutValueMin = (double)keyValue.val;
                                break;
                            case USERTRCPROPPROPERTYINFORMATION:
                                this.UserTrcPropPropertyInformation = (PropArray)keyValue.val;
                                break;
                            case SELECTEDCOLORVALUE:
                                this.SelectedColorValue = (string)keyValue.val;
                                break;
                            default:
                                break;
                        }
                    }

                    // The curve list is rebuilt from the reloaded UserTrcPropPropertyInformation
                    // into the existing Collection instance.
                    var colorsData = (from colors in UserTrcPropPropertyInformation.item
                                      select new UserTrcPropItemModel((PropDict)colors));
                    Collection.Clear();
                    foreach (var colors in colorsData)
                    {
                        colors.ControlPointCollection = CoverToObservableCollection(colors.ColorPoint);
                        Collection.Add(colors);
                    }
                }
            });
        }

        /// <summary>
        /// ユーザーTRC情報を初期化する。
        /// </summary>
        private void InitUserTrcInformation()
        {
            PropDict initDict = new PropDict();
            // The default profile name is a dated string from InternationalPreference, and the
            // default comment is empty.
            initDict.Add<string>(PROFILENAME, InternationalPreference.Current.getCurrentDatedString());
            initDict.Add<string>(USERTRCPROPCOMMENT, string.Empty);

            PropArray colorAry = new PropArray();
            // One channel is created per enum value except MAX, in the order Enum.GetValues
            // returns, which is sorted by value. MAX is skipped by comparing member names.
            foreach (object value in Enum.GetValues(typeof(CommonInfoEnum.COMM_COLOR_TYPE)))
            {
                int colorIndex = (int)(CommonInfoEnum.COMM_COLOR_TYPE)value;
                if (Enum.GetName(typeof(CommonInfoEnum.COMM_COLOR_TYPE), colorIndex).ToString() != CommonInfoEnum.COMM_COLOR_TYPE.MAX.ToString())
                {
                    PropDict colorDict = new PropDict();
                    colorDict.Add<string>(EDITCOLOR, colorIndex.ToString());
                    colorDict.Add<object>(POINTCOLLECTION, null);

                    // 始点と終点のコントロールポイント
                    PropArray pointAry = new PropArray();
                    // Every default curve is the straight line from (0, 0) to (100, 100): two
                    // control points per channel.
                    PropDict point = new PropDict();
                    point.Add<double>(INVALUE, 0.0);
                    point.Add<double>(OUTVALUE, 0.0);
                    pointAry.Add<PropDict>(point);
                    point = new PropDict();
                    point.Add<double>(INVALUE, 100.0);
                    point.Add<double>(OUTVALUE, 100.0);
                    pointAry.Add<PropDict>(point);

                    colorDict.Add<PropArray>(COLORPOINT, pointAry);
                    colorAry.Add<PropDict>(colorDict);
                }
            }
            // Assigned to the field directly, so no notification is raised. Collection is then
            // refilled from the same array.
            _userTrcPropPropertyInformation = colorAry;

            var colorsData = (from colors in colorAry.item
                              select new UserTrcPropItemModel((PropDict)colors));
            // If Collection has not been built yet, this access builds it from the array just
            // assigned, and Clear empties it before the refill. Either way, each channel ends up
            // in it once.
            Collection.Clear();
            foreach (var colors in colorsData)
            {
                colors.ControlPointCollection = CoverToObservableCollection(colors.ColorPoint);
                Collection.Add(colors);
            }

            initDict.Add<bool>(ISSHOWALLCOLORCURVES, false);
            initDict.Add<double>(INVALUEMIN, 0.0);
            initDict.Add<double>(INVALUEMAX, 100.0);
            initDict.Add<double>(OUTVALUEMIN, 0.0);
            initDict.Add<double>(OUTVALUEMAX, 100.0);
            // The initially selected channel is "0" when EngineTypeJudgeVisible reports true and
            // "1" otherwise. It is stored as object but read back as a string.
            if (CmsCommonUtils.EngineTypeJudgeVisible())
            {
                initDict.Add<object>(SELECTEDCOLORVALUE, 0.ToString());
            }
            else
            {
                initDict.Add<object>(SELECTEDCOLORVALUE, 1.ToString());
            }
            // EditType 1 enables the register-point path in the modeless methods.
            initDict.Add<uint>(EDITTYPE, 1u);
            // The defaults are passed to the inherited SetOriginalDict. The properties above read
            // these same keys through Get.
            this.SetOriginalDict(initDict);
        }

        /// <summary>
        /// モードレスの時に行う処理
        /// </summary>
        public void SetUserTrcPropWithModeless(int selectedNo = 0)
        {
            // Does nothing unless modeless. With EditType 0, ColorAdjustmentData is replaced by an
            // empty collection instead of loading register points.
            if (this.IsModeless == true)
            {
                if (this.EditType != 0)
                {
                    this.SetRegisterPoint(selectedNo);
                }
                else
                {
                    var colorAdjustmentData = new ObservableCollection<ControlPointItem>();
                    ColorAdjustmentData = colorAdjustmentData;
                }
            }
        }

        /// <summary>
        /// モードレスの時に行う処理
        /// 差替編集用
        /// </summary>
        public void SetUserTrcPropWithModelessDeleteDataUse(int selectedNo = 0)
        {
            // Works like SetUserTrcPropWithModeless but then clears the numbers of points tagged
            // under selectedNo. The PointData assignment inside DeleteSelectedNoInPointData runs
            // the setter, which calls SetUserTrcPropWithModeless again with the viewer's current
            // selection.
            if (this.IsModeless == true)
            {
                if (this.EditType != 0)
                {
                    this.SetRegisterPoint(selectedNo);
                    this.DeleteSelectedNoInPointData(selectedNo);
                }
                else
                {
                    var colorAdjustmentData = new ObservableCollection<ControlPointItem>();
                    ColorAdjustmentData = colorAdjustmentData;
                }
            }
        }

        /// <summary>
        /// 選択中の項目のNoを削除する。
        /// </summary>
        /// <param name="selectedNo">選択している項目のNo</param>
        private void DeleteSelectedNoInPointData(int selectedNo)
        {
            // A new collection holding the same items is built, so the final assignment goes
            // through the PointData setter.
            ObservableCollectionWithSort<ControlPointItem> tempPointData = new ObservableCollectionWithSort<ControlPointItem>();
            PointData.ToList().ForEach(pd =>
            {
                // Points whose SelectedNo matches and that carry a number lose it. Writing the
                // item back through the indexer raises a replace notification so bound views
                // refresh.
                if (pd.SelectedNo.Equals(selectedNo) && !pd.No.Equals(string.Empty))
                {
                    pd.No = string.Empty;
                    int index = PointData.IndexOf(pd);
                    PointData[index] = pd;
                }
                tempPointData.Add(pd);
            });
            // Assigning the new collection raises the PointData change notification and triggers
            // the modeless handling in the setter.
            this.PointData = tempPointData;
        }

        /// <summary>
        /// 色調整で選ばれたポイントを変更する
        /// </summary>
        private void SetRegisterPoint(int selectedNo)
        {
            //レジスタページにコントロールポイントを表示
            ColorAdjustmentData = new ObservableCollection<ControlPointItem>();
            // tempData collects the display points for the selected channel and becomes
            // ColorAdjustmentData once filled.
            ObservableCollection<ControlPointItem> tempData = new ObservableCollection<ControlPointItem>();
            // Register points are the viewer's adjustment items whose Attribute appears in its
            // EditKind list.
            List<ColorAdjustmentItemModel> registrationPointData = (from erpl in _rivModel.AllColorAdjustmentData
                                                                    where this._rivModel.EditKind.Contains(erpl.Attribute)
                                                                    select erpl).ToList();
            // With register points present, the matching points are listed and tagged. Without
            // them, existing tags are cleared.
            if (registrationPointData.Count != 0)
            {
                List<ColorAdjustmentItemModel> viewRegisterPointList = new List<ColorAdjustmentItemModel>();
                // For each register point, items with the same PointNum, the current curve name
                // and the selected channel are gathered. SelectedColorValue is parsed and turned
                // into the enum name, so "1" matches items whose PointColorKindName is the name of
                // enum value 1. Register points that share a PointNum add the same matches more
                // than once.
                registrationPointData.ForEach(erpl =>
                {
                    (from colorAdjustment in _rivModel.AllColorAdjustmentData
                     where colorAdjustment.PointColorKindName == ((CommonInfoEnum.COMM_COLOR_TYPE)int.Parse(SelectedColorValue)).ToString() && erpl.PointNum == colorAdjustment.PointNum && colorAdjustment.UserTrcName == _rivModel.UserAdjustmentCurveName
                     select colorAdjustment).ToList().ForEach(tl =>
                     {
                         viewRegisterPointList.Add(tl);
                     });

                });

                // 取得したユーザーTRCファイル情報から選択色のチャネルを取得する
                var colorsData = (from colors in UserTrcPropPropertyInformation.item
                                  select new UserTrcPropItemModel((PropDict)colors));
                // Only the channel whose EditColor equals SelectedColorValue is processed. If none
                // matches, ColorAdjustmentData stays the empty collection set at the top.
                foreach (var colors in colorsData)
                {
                    // 選択色と一致した場合
                    if (colors.EditColor.Equals(SelectedColorValue))
                    {
                        // Model.ColorPointをObservableCollectoinに変換し
                        colors.ControlPointCollection = CoverToObservableCollection(colors.ColorPoint);

                        viewRegisterPointList.ForEach(rp =>
                        {
                            // Each match becomes a display point with its unapplied value as
                            // input, its applied value as output, and its point number as No.
                            ControlPointItem cpi = new ControlPointItem(new PropDict());
                            cpi.InValue = rp.UnappliedValue;
                            cpi.OutValue = rp.AppliedValue;
                            cpi.No = rp.PointNum.ToString();

                            cpi.SelectedNo = selectedNo;
                            tempData.Add(cpi);
                            PointData.ToList().ForEach(pd =>
                            {
                                // Curve points whose input value is exactly equal, by plain double
                                // comparison, take the register point's number. A later match with
                                // the same input overwrites an earlier one.
                                if (cpi.InValue == pd.InValue)
                                {
                                    pd.No = cpi.No;
                                    int index = PointData.IndexOf(pd);
                                    PointData[index] = pd;
                                }
                            });
                        });
                        // This is assigned inside the loop, so it ends as the full list for the
                        // matching channel.
                        ColorAdjustmentData = tempData;
                    }
                }
            }
            else
            {
                // 取得したユーザーTRCファイル情報から選択色のチャネルを取得する
                var colorsData = (from colors in UserTrcPropPropertyInformation.item
                                  select new UserTrcPropItemModel((PropDict)colors));
                foreach (var colors in colorsData)
                {
                    // 選択色と一致した場合
                    if (colors.EditColor.Equals(SelectedColorValue))
                    {
                        // Without register points, every numbered point in PointData loses its
                        // number. Each is written back by index so views refresh.
                        PointData.ToList().ForEach(pd =>
                        {
                            if (string.IsNullOrEmpty(pd.No) == false)
                            {
                                pd.No = string.Empty;
                                int index = PointData.IndexOf(pd);
                                PointData[index] = pd;
                            }
                        });

                        // Set to null here rather than to an empty collection, unlike the EditType
                        // 0 path.
                        ColorAdjustmentData = null;
                    }
                }
            }
        }

        /// <summary>
        /// 登録ポイント毎の色調整データを更新する。
        /// </summary>
        public void GetMiniFinisherDataWithModelless()
        {
            // Without a linked viewer model there is nothing to update.
            if (this._rivModel == null)
            {
                return;
            }
            // A wait cursor is shown while the image and every register point are refreshed.
            MouseHelper.OverrideCursor = Cursors.Wait;
            // The image for the current edit target is fetched again first, which also sets
            // IsRIVChanged.
            this.RIVGetImage();

            // For each registered point, the first adjustment item for that point and curve whose
            // Attribute is empty, photo, text or graphic drives both viewer updates. Points with
            // no such item are skipped.
            foreach (var item in _rivModel._registerPointDict.Keys)
            {
                var tempList = new List<ColorAdjustmentItemModel>();
                tempList = (from cad in _rivModel.ColorAdjustmentData
                            where cad.PointNum == item &&
                            cad.UserTrcName.Equals(_rivModel.UserAdjustmentCurveName) &&
                            (string.IsNullOrEmpty(cad.Attribute) ||
                            cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo) ||
                            cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text) ||
                            cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic))
                            select cad).ToList();
                if (tempList.Count > 0)
                {
                    _rivModel.UpdateEditPointDataForAllPoint(item, _rivModel._registerPointDict[item], tempList[0], true);
                    _rivModel.UpdateRegisterPointData(item, _rivModel._registerPointDict[item], tempList[0]);
                }
            }

            // The cursor is reset only if it is still the wait cursor, so any cursor set in the
            // meantime stays in place.
            if (MouseHelper.OverrideCursor == Cursors.Wait)
            {
                MouseHelper.OverrideCursor = null;
            }
        }

        /// <summary>
        /// RasterImageViewerの編集対象によって、色調整のデータを処理を変更する。
        /// </summary>
        public void RIVGetImage()
        {
            // Chooses the anchor: the combined photo-and-text anchor first, then the text anchor
            // when EditKind contains the text attribute, otherwise the image anchor. Requires
            // _rivModel to be set.
            if (this._rivModel.IsUserAdjustmentPhotoAndTextChecked)
            {
                _rivModel.GetImageFromAnchor();
            }
            else if (this._rivModel.EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
            {
                _rivModel.GetImageFromTextAnchor();
            }
            else
            {
                _rivModel.GetImageFromImgAnchor();
            }
            // Records that the viewer's image was refetched after a curve edit.
            this.IsRIVChanged = true;
        }

        #endregion メソッド
    }
}
