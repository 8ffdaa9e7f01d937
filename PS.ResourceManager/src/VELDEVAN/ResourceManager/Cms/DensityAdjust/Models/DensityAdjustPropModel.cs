/*
 * Backs the dialog for creating or editing a density-adjustment profile: a curve of input/output
 * control points per colour, plus per-colour exceptional-processing flags. Most values live in the
 * base class's property dictionary through Get/Set. Load first seeds defaults through
 * SetOriginalDict. For EDIT pages it then fetches the stored profile from ResourceProxy, turns its
 * C, M, Y and K point dictionaries into the Collection of curve items, and fills the name, comment
 * and flags. Apply checks the name; UpdateDensityAdjustProp packs the first four curves and the
 * flags into a request; UpdateDensityAdjustPropInfo sends it and maps each ResourceResult to a
 * message and a bool callback. The save reads the name and comment snapshots and the Collection
 * that Load fills.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using static VELDEVAN.Framework.Views.AsyncMessageViewBase;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Models
{
    /// <summary>
    /// Dialog model whose bindable values are stored in the base class's property dictionary under
    /// the string keys below. The private fields hold the name and comment snapshots that decide
    /// what is sent on save.
    /// </summary>
    public class DensityAdjustPropModel : PropsDialogModel
    {
        /// <summary>
        /// http通信の為のプロパティ辞書のキー（名前）
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Keys of the request and response dictionaries exchanged with ResourceProxy. Curve points
        /// are read under X{n}/Y{n} keys in Load but written under In{n}/Out{n} keys by
        /// CreatePointData.
        /// </summary>
        private const string BFORCE = "bForce";
        private const string UPDATED = "Updated";
        private const string COMMENT = "Comment";
        private const string EDITCOLOR = "EditColor";
        private const string POINTCOLLECTION = "PointCollection";
        private const string INVALUE = "InValue";
        private const string OUTVALUE = "OutValue";
        private const string COLORPOINT = "ColorPoint";
        private const string ORIGINNAME = "OriginName";
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA = "KPointData";
        private const string OPOINTDATA = "OPointData";
        private const string VPOINTDATA = "VPointData";
        private const string GPOINTDATA = "GPointData";
        /// <summary>
        /// Key for property dictionary (show page)
        /// </summary>
        private const string PAGEKIND = "ShowPageKind";
        /// <summary>
        /// Key for property dictionary (selected item)
        /// </summary>
        private const string SELECTEDITEM = "SelectedItem";
        /// <summary>
        /// Key for property dictionary (factory)
        /// </summary>
        private const string FACTORY = "Factory";
        private const string DENSITYADJUSTMODEL = "DensityAdjustModel";

        /// <summary>
        /// Keys for the two-point identity curves (0,0)–(100,100) that Load builds for the O and V
        /// entries. GetPointData reads them back as points 0 and 1.
        /// </summary>
        private const string XFIRST = "X0";
        private const string YFIRST = "Y0";
        private const string XEND = "X1";
        private const string YEND = "Y1";

        /// <summary>
        /// Prefixes that GetPointData joins with a point index, so point 2 is read from "X2" and
        /// "Y2".
        /// </summary>
        private const string XKEY = "X";
        private const string YKEY = "Y";

        /// <summary>
        /// Per-colour exceptional flags: read from the server response in Load and written back
        /// under the same keys in UpdateDensityAdjustProp.
        /// </summary>
        private const string CEXCEPTIONAL = "CExceptional";
        private const string MEXCEPTIONAL = "MExceptional";
        private const string YEXCEPTIONAL = "YExceptional";
        private const string KEXCEPTIONAL = "KExceptional";

        /// <summary>
        /// Sent on save with the single RGB flag, which Load derives from three separate R, G and B
        /// flags.
        /// </summary>
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";

        private const string EDIT_TYPE = "EditType";

        /// <summary>
        /// Backing store for Collection; built on first read and cleared and refilled by Load.
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _colorCollection;

        /// <summary>
        /// Set to true only by Load, when the server answers RscNotExist; other load failures leave
        /// it unchanged.
        /// </summary>
        private bool _isRscNotExistFlg = false;

        public bool IsRscNotExistFlg
        {
            get { return _isRscNotExistFlg; }
            set { this._isRscNotExistFlg = value; }
        }

        /// <summary>
        /// Seeds the Comment entry of the default dictionary in InitDensityAdjustmentInformation.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Comment returned by the server in Load; resent on save when the displayed comment was
        /// not changed.
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// _displayName and _displayComment are the values shown right after Load. The save
        /// compares the current fields against them to choose between the edited value and the
        /// stored one. On a new profile both stay empty.
        /// </summary>
        private string _displayName = string.Empty;

        private string _displayComment = string.Empty;

        /// <summary>
        /// Name returned by the server in Load (or the requested name before the reply). It is
        /// resent as the name when unchanged and is used as the origin name on JOBPROPERTY pages.
        /// </summary>
        private string _oldName = string.Empty;
        /// <summary>
        /// form page of user
        /// </summary>
        private PageFrom _formPage = PageFrom.DENSITYADJUST;


        #region Property Getter / Setter

        public DensityAdjustPropModel()
        { }

        /// <summary>
        /// For EDIT pages, the caller's name and selected item identify the profile to fetch. For
        /// any other page kind, SelectedItem stays null and the name defaults to a dated string.
        /// The factory is kept so a successful save can notify it.
        /// </summary>
        public DensityAdjustPropModel(UserTRC.Models.ShowPageKind _showPageKind, string _name, ColorResourceListItemModel _selectedItem, DensityAdjustPropFactory _factory, PageFrom pageFrom= PageFrom.DENSITYADJUST)
        {
            PageKind = _showPageKind;
            if (PageKind == UserTRC.Models.ShowPageKind.EDIT)
            {
                this.SelectedItem = _selectedItem;
                this.Name = _name;
            }
            else
            {
                this.Name = Framework.InternationalPreference.Current.getCurrentDatedString();
            }
            Factory = _factory;

            // FromPage decides whether Load and the save take the profile name from Name
            // (JOBPROPERTY) or from SelectedItem.
            this.FromPage = pageFrom;
        }
        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return Get<string>(NAME); }
            set { Set(NAME, value); }
        }

        /// <summary>
        /// Raises a change notification when set through the property. Load assigns the backing
        /// field directly after the server reply, which raises none.
        /// </summary>
        public string OldName
        {
            get { return this._oldName; }
            set
            {
                this._oldName = value;
                OnPropertyChanged("OldName");
            }
        }
        /// <summary>
        /// 備考
        /// </summary>
        public string Comment
        {
            get { return Get<string>(COMMENT); }
            set { Set(COMMENT, value); }
        }
        /// <summary>
        /// 全色のカーブを表示する
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                // Power users always see all colour curves, whatever value is stored; the setter
                // still stores the value.
                if (SystemState.LogonState.CurrentLevel == LogonLevel.POWER_USER)
                {
                    return true;
                }

                return Get<bool>("IsShowAllColorCurves");
            }
            set { Set("IsShowAllColorCurves", value); }
        }
        /// <summary>
        /// 濃度調整色特性（座標あり）
        /// </summary>
        public PropArray DensityAdjustPropertyInformation
        {
            // Array of per-colour entries. Each entry is a PropDict holding EditColor (a colour
            // index as a string), PointCollection and a ColorPoint array of InValue/OutValue
            // points. Collection is built from it.
            get { return Get<PropArray>("DensityAdjustPropertyInformation"); }
            set { Set("DensityAdjustPropertyInformation", value); }
        }

        /// <summary>
        /// Stored as a string; the default written by InitDensityAdjustmentInformation is "1".
        /// </summary>
        public string SelectedColorValue
        {
            get { return Get<string>("SelectedColorValue"); }
            set { Set("SelectedColorValue", value); }
        }
        /// <summary>
        /// K例外処理を有効にする
        /// </summary>
        public bool IsExceptionalBlackChecked
        {
            get { return Get<bool>("BlackExceptionalCheck"); }
            set { Set("BlackExceptionalCheck", value); }
        }
        /// <summary>
        /// M例外処理を有効にする
        /// </summary>
        public bool IsExceptionalMagentaChecked
        {
            get { return Get<bool>("MagentaExceptionalCheck"); }
            set { Set("MagentaExceptionalCheck", value); }
        }
        /// <summary>
        /// C例外処理を有効にする
        /// </summary>
        public bool IsExceptionalCyanChecked
        {
            get { return Get<bool>("CyanExceptionalCheck"); }
            set { Set("CyanExceptionalCheck", value); }
        }
        /// <summary>
        /// Y例外処理を有効にする
        /// </summary>
        public bool IsExceptionalYellowChecked
        {
            get { return Get<bool>("YellowExceptionalCheck"); }
            set { Set("YellowExceptionalCheck", value); }
        }
        /// <summary>
        /// 二色カラー例外処理を有効にする
        /// </summary>
        public bool IsExceptionalRGBChecked
        {
            // Load sets this true only when the R, G and B exceptional flags are all true. On save
            // it is sent under TwoColorExceptional.
            get { return Get<bool>("IsExceptionalRGBChecked"); }
            set { Set("IsExceptionalRGBChecked", value); }
        }

        #endregion

        #region Observable Collection

        /// <summary>
        /// 色テーブルobservablecollection
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> Collection
        {
            // On first read, builds one item per DensityAdjustPropertyInformation entry, each with
            // its ColorPoint array converted to control points. Later reads return the same
            // instance. The setter replaces it without rebuilding.
            get
            {
                if (this._colorCollection != null)
                {
                    return this._colorCollection;
                }

                this._colorCollection = new ObservableCollection<DensityAdjustPropItemModel>();

                var coll = DensityAdjustPropertyInformation.item.Select(x => { return new DensityAdjustPropItemModel((PropDict)x); });
                this._colorCollection.Clear();
                foreach (var item in coll)
                {
                    item.ControlPointCollection = CoverToObservableCollection(item.ColorPoint);
                    this._colorCollection.Add(item);
                }
                return this._colorCollection;
            }
            set
            {
                this._colorCollection = value;

            }
        }

        #endregion

        /// <summary>
        /// ShowPageKind
        /// </summary>
        public UserTRC.Models.ShowPageKind PageKind { get; set; }

        /// <summary>
        /// Set only by the constructor on EDIT pages. Load and the save dereference it on EDIT
        /// pages not opened from JOBPROPERTY.
        /// </summary>
        private ColorResourceListItemModel _selectedItem;
        /// <summary> 
        /// 選択されたColor特性を保持する
        /// </summary>
        public ColorResourceListItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }
        /// <summary> 
        /// DensityAdjustPropFactoryオペレーション使用する
        /// </summary>
        public DensityAdjustPropFactory Factory { get; set; }

        /// <summary>
        /// 編集種別
        /// </summary>
        public uint EditType { get { return Get<uint>(EDIT_TYPE); } set { Set(EDIT_TYPE, value); } }

        /// <summary>
        /// form page
        /// </summary>
        public PageFrom FromPage
        {
            // Defaults to DENSITYADJUST when the parameterless constructor is used.
            get { return this._formPage; }
            set { this._formPage = value; }
        }


        /// <summary>
        /// Transform the propArray to collection
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            // Converts a ColorPoint array of InValue/OutValue dictionaries into control-point
            // items, keeping the array order.
            ObservableCollectionWithSort<ControlPointItem> tmp = new ObservableCollectionWithSort<ControlPointItem>();
            var coll = array.item.Select(x => { return new ControlPointItem((PropDict)x); });
            tmp.Clear();
            foreach (var item in coll)
            {
                item.InValue = item.InValue;
                item.OutValue = item.OutValue;
                tmp.Add(item);
            }
            return tmp;
        }

        /// <summary>
        /// load data
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Defaults are written first, so a new profile, or an edit whose fetch fails, still
            // has the flag values and one identity curve per colour type.
            InitDensityAdjustmentInformation();
            if (PageKind == UserTRC.Models.ShowPageKind.EDIT)
            {
                PropDict pdEditTrcProp = new PropDict();
                // From the job property page, the name passed to the constructor is used and no
                // comment is sent. Otherwise both come from the selected list item.
                if (this._formPage == PageFrom.JOBPROPERTY)
                {
                    pdEditTrcProp.Add(NAME, Name);
                    OldName = Name;
                }
                else
                {
                    pdEditTrcProp.Add(NAME, SelectedItem.Name);
                    OldName = SelectedItem.Name;
                    pdEditTrcProp.Add(COMMENT, SelectedItem.Comment);
                }
                // Every request in this class targets the SYSTEM_DEFAULT resource set.
                pdEditTrcProp.Add("RsName", "SYSTEM_DEFAULT");
                ResourceProxy.GetDensityAdjustProfile(pdEditTrcProp, (result, dict) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // A successful result without any items ends the load with false and logs
                        // nothing.
                        if (dict.item != null)
                        {
                            PropDict pdCpoint = new PropDict();
                            PropDict pdMpoint = new PropDict();
                            PropDict pdYpoint = new PropDict();
                            PropDict pdKpoint = new PropDict();
                            PropDict pdOpoint = new PropDict();
                            PropDict pdVpoint = new PropDict();
                            // The four stored curves come from the response; the O and V curves
                            // below are not read from it.
                            pdCpoint = dict.Get<PropDict>(CPOINTDATA);
                            pdMpoint = dict.Get<PropDict>(MPOINTDATA);
                            pdYpoint = dict.Get<PropDict>(YPOINTDATA);
                            pdKpoint = dict.Get<PropDict>(KPOINTDATA);

                            // O and V get fixed identity curves (0,0) and (100,100) in X0/Y0/X1/Y1
                            // form, so GetPointData sees two points each.
                            pdOpoint.Add(XFIRST, 0.0);
                            pdOpoint.Add(YFIRST, 0.0);

                            pdOpoint.Add(XEND, 100.0);
                            pdOpoint.Add(YEND, 100.0);

                            pdVpoint.Add(XFIRST, 0.0);
                            pdVpoint.Add(YFIRST, 0.0);

                            pdVpoint.Add(XEND, 100.0);
                            pdVpoint.Add(YEND, 100.0);

                            PropArray pa = new PropArray();

                            // Entries are appended in the order C, M, Y, K, O, V, with EditColor
                            // indices 1, 2, 3, 0, 4, 5. The save relies on this order when it
                            // reads Collection[0..3] as C, M, Y and K.
                            GetPointData(pdCpoint, pa, 1);
                            GetPointData(pdMpoint, pa, 2);
                            GetPointData(pdYpoint, pa, 3);
                            GetPointData(pdKpoint, pa, 0);
                            GetPointData(pdOpoint, pa, 4);
                            GetPointData(pdVpoint, pa, 5);

                            // Storing the array first means a first read of Collection builds from
                            // this new array; the Clear and refill below then leave exactly these
                            // six items.
                            DensityAdjustPropertyInformation = pa;

                            var coll = pa.item.Select(x => { return new DensityAdjustPropItemModel((PropDict)x); });
                            this.Collection.Clear();
                            foreach (var item in coll)
                            {
                                item.ControlPointCollection = CoverToObservableCollection(item.ColorPoint);
                                this.Collection.Add(item);
                            }

                            string colorName = string.Empty;
                            string description = string.Empty;
                            // A missing Name or Comment in the response becomes an empty string
                            // instead of keeping the requested value.
                            if (dict.Contains(NAME))
                            {
                                colorName = dict.Get<string>(NAME);
                            }
                            if (dict.Contains(COMMENT))
                            {
                                description = dict.Get<string>(COMMENT);
                            }
                            Name = colorName;
                            Comment = description;
                            // The loaded and displayed snapshots start out equal. An unchanged
                            // field on save therefore sends the stored value back.
                            this._oldName = colorName;
                            this._oldComment = description;
                            this._displayName = Name;
                            this._displayComment = Comment;

                            IsExceptionalCyanChecked = dict.Get<bool>(CEXCEPTIONAL);
                            IsExceptionalMagentaChecked = dict.Get<bool>(MEXCEPTIONAL);
                            IsExceptionalYellowChecked = dict.Get<bool>(YEXCEPTIONAL);
                            IsExceptionalBlackChecked = dict.Get<bool>(KEXCEPTIONAL);
                            bool redExceptionalCheck = dict.Get<bool>("RExceptional");
                            bool greenExceptionalCheck = dict.Get<bool>("GExceptional");
                            bool blueExceptionalCheck = dict.Get<bool>("BExceptional");
                            // Example: R=true, G=true, B=false gives false. The three colour flags
                            // collapse into one checkbox.
                            if ((redExceptionalCheck == true) && (greenExceptionalCheck == true) && (blueExceptionalCheck == true))
                            {
                                IsExceptionalRGBChecked = true;
                            }
                            else
                            {
                                IsExceptionalRGBChecked = false;
                            }

                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    else
                    {
                        // Only RscNotExist is recorded separately; every non-OK result logs an
                        // error and reports false.
                        if (result == ResourceResult.RscNotExist) 
                        {
                            this.IsRscNotExistFlg = true;
                        }

                        Logger.Error("UserTrcProfile edit failed.");
                        completed(false);
                    }
                });
            }
            else
            {
                // New profiles need no server fetch; the defaults written above are the starting
                // state.
                completed(true);
            }
        }

        /// <summary>
        /// initialize the info when create new profile
        /// </summary>
        private void InitDensityAdjustmentInformation()
        {
            // Builds the initial dictionary that every exposed property reads through the base
            // class. It holds unchecked exceptional flags with 0.0 values for seven colours, plus
            // edit type 1.
            PropDict density = new PropDict();

            density.Add("ProfileName", Name);
            density.Add(COMMENT, _comment);
            density.Add("IsShowAllColorCurves", false);
            // Stored as the string "1", matching the string type of SelectedColorValue.
            density.Add<object>("SelectedColorValue", 1.ToString());
            density.Add("BlackExceptionalCheck", false);
            density.Add("BlackExceptionalValue", 0.0);

            density.Add("CyanExceptionalCheck", false);
            density.Add("CyanExceptionalValue", 0.0);

            density.Add("MagentaExceptionalCheck", false);
            density.Add("MagentaExceptionalValue", 0.0);

            density.Add("YellowExceptionalCheck", false);
            density.Add("YellowExceptionalValue", 0.0);

            density.Add("OrangeExceptionalCheck", false);
            density.Add("OrangeExceptionalValue", 0.0);
            density.Add("GreenExceptionalCheck", false);
            density.Add("GreenExceptionalValue", 0.0);
            density.Add("VioletExceptionalCheck", false);
            density.Add("VioletExceptionalValue", 0.0);

            density.Add(EDIT_TYPE, 1u);

            PropArray ProfileProp = new PropArray();

            // One default curve is made per COMM_COLOR_TYPE value, ordered as Enum.GetValues
            // returns them. EditColor holds the enum's integer value as text.
            foreach (var a in Enum.GetValues(typeof(COMM_COLOR_TYPE)))
            {
                int colorIndex = (int)a;
                // The K_WITH_ALPHA colour type gets no curve entry.
                if (Enum.GetName(typeof(COMM_COLOR_TYPE), colorIndex).ToString() != COMM_COLOR_TYPE.COMM_COLTYPE_K_WITH_ALPHA.ToString())
                {
                    PropDict EditType = new PropDict();

                    EditType.Add(EDITCOLOR, colorIndex.ToString());

                    // PointCollection is present but null; the points themselves are carried in
                    // ColorPoint.
                    EditType.Add<object>(POINTCOLLECTION, null);
                    
                    PropArray EditTypeArray = new PropArray();

                    // Each default curve is the identity line from (0,0) to (100,100), so input
                    // equals output.
                    PropDict tmp = new PropDict();
                    tmp.Add(INVALUE, 0.0);
                    tmp.Add(OUTVALUE, 0.0);

                    EditTypeArray.Add(tmp);

                    tmp = new PropDict();
                    tmp.Add(INVALUE, 100.0);
                    tmp.Add(OUTVALUE, 100.0);
                    EditTypeArray.Add(tmp);
                    EditType.Add(COLORPOINT, EditTypeArray);
                    ProfileProp.Add(EditType);
                }
            }

            density.Add("DensityAdjustPropertyInformation", ProfileProp);

            density.Add("IsExceptionalRGBChecked", false);

            // Hands the defaults to the base class, which backs the Get/Set properties and the
            // Collection built from DensityAdjustPropertyInformation.
            this.SetOriginalDict(density);

        }

        /// <summary>
        /// Get control points info
        /// </summary>
        /// <param name="pointData"></param>
        /// <param name="colorAry"></param>
        /// <param name="colorIndex"></param>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            // Converts one response point dictionary into a curve entry and appends it to
            // colorAry. EditColor records the colour index it stands for.
            PropDict EditType = new PropDict();

            EditType.Add(EDITCOLOR, colorIndex.ToString());

            EditType.Add<object>(POINTCOLLECTION, null);

            PropArray EditTypeArray = new PropArray();
            PropDict tmp = new PropDict();

            // Each point takes two keys, so the point count is half the entry count. For example,
            // a dictionary with X0, Y0, X1, Y1, X2, Y2 has 6 entries and gives 3 points. An odd
            // count drops the last key.
            int count = pointData.Length / 2;

            for (int pos = 0; pos < count; pos++)
            {
                tmp = new PropDict();
                double InVal = pointData.Get<double>(XKEY + pos.ToString());
                double OutVal = pointData.Get<double>(YKEY + pos.ToString());
                tmp.Add(INVALUE, InVal);
                tmp.Add(OUTVALUE, OutVal);
                EditTypeArray.Add(tmp);
            }

            EditType.Add(COLORPOINT, EditTypeArray);

            colorAry.Add(EditType);
        }

        /// <summary>
        /// The name must be non-empty, and the name and comment must pass CmsCommonUtils.IsValid,
        /// before anything is sent. Each failure reports false through completed.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // 名前入力チェック
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessageOK(null, "Profile_edit_none_error");
                completed(false);
                return;
            }

            // 許容文字数チェック
            CmsCommonUtils.IsValid(Name, result_data =>
            {
                if (result_data == false)
                {
                    completed(false);
                    return;
                }


                // DensityAdjust Profile編集
                UpdateDensityAdjustProp(completed);

            }, Comment);
        }

        /// <summary>
        /// update density adjust profile
        /// </summary>
        /// <param name="callback"></param>
        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            PropDict pdEditProp = new PropDict();
            // An unchanged name sends the name loaded from the server rather than the field. For
            // example, loaded "A" and still showing "A" sends _oldName. On a new profile
            // _displayName is empty, so the non-empty Name is sent.
            if (_displayName.Equals(this.Name))
            {
                pdEditProp.Set(NAME, this._oldName);
            }
            else
            {
                pdEditProp.Add(NAME, Name);
            }
            // Same rule for the comment. On a new profile with an empty comment, "" equals
            // _displayComment and _oldComment ("") is sent.
            if (this._displayComment.Equals(this.Comment))
            {
                pdEditProp.Set(COMMENT, this._oldComment);
            }
            else
            {
                pdEditProp.Add(COMMENT, this.Comment);
            }

            if (PageKind == UserTRC.Models.ShowPageKind.EDIT)
            {
                string editItem = string.Empty;
                // OriginName identifies the stored profile being edited, so the server can tell a
                // rename apart from an overwrite. The console log records that name.
                if (this.FromPage == PageFrom.JOBPROPERTY)
                {
                    pdEditProp.Add(ORIGINNAME, this._oldName);
                    editItem = this._oldName;
                }
                else
                {
                    pdEditProp.Add(ORIGINNAME, SelectedItem.Name);
                    editItem = SelectedItem.Name;
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PWRUSER_USED_LOG_EDIT_DENSITYADJUST, editItem);
            }
            else
            {
                // An empty OriginName marks the request as an add; the add is logged under the new
                // name.
                pdEditProp.Add(ORIGINNAME, string.Empty);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PWRUSER_USED_LOG_ADD_DENSITYADJUST, Name);
            }

            // The first attempt never forces; UpdateDensityAdjustPropInfo sets bForce to true only
            // after the user answers a conflict prompt.
            pdEditProp.Add(BFORCE, false);
            // Local time in the current culture's default format.
            pdEditProp.Add(UPDATED, DateTime.Now.ToString());

            PropDict pdCpoint = new PropDict();
            PropDict pdMpoint = new PropDict();
            PropDict pdYpoint = new PropDict();
            PropDict pdKpoint = new PropDict();

            // On RESET pages the first four items are read as K, C, M, Y, the same order as the
            // EditColor indices 0 to 3 that Load gives K, C, M and Y. Collection needs at least
            // four items on every path.
            if (this.PageKind == UserTRC.Models.ShowPageKind.RESET)
            {
                CreatePointData(pdKpoint, this.Collection[0]);
                CreatePointData(pdCpoint, this.Collection[1]);
                CreatePointData(pdMpoint, this.Collection[2]);
                CreatePointData(pdYpoint, this.Collection[3]);
            }
            else
            {
                // Other pages read the first four items in Load's append order C, M, Y, K. The O
                // and V entries are never sent.
                CreatePointData(pdCpoint, this.Collection[0]);
                CreatePointData(pdMpoint, this.Collection[1]);
                CreatePointData(pdYpoint, this.Collection[2]);
                CreatePointData(pdKpoint, this.Collection[3]);
            }

            pdEditProp.Add(CPOINTDATA, pdCpoint);
            pdEditProp.Add(MPOINTDATA, pdMpoint);
            pdEditProp.Add(YPOINTDATA, pdYpoint);
            pdEditProp.Add(KPOINTDATA, pdKpoint);
            pdEditProp.Add(CEXCEPTIONAL, IsExceptionalCyanChecked);
            pdEditProp.Add(MEXCEPTIONAL, IsExceptionalMagentaChecked);
            pdEditProp.Add(YEXCEPTIONAL, IsExceptionalYellowChecked);
            pdEditProp.Add(KEXCEPTIONAL, IsExceptionalBlackChecked);
            pdEditProp.Add(TWOCOLOREXCEPTIONAL, IsExceptionalRGBChecked);
            // Identifies this client instance to the server with each update.
            pdEditProp.Add("ClientID", SystemConfiguration.Current.ClientUniqueID.ToString());
            pdEditProp.Add("RsName", "SYSTEM_DEFAULT");

            UpdateDensityAdjustPropInfo(pdEditProp, updateRet =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Edit density adjust profile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            // Sends the request and turns the result into a bool callback. Conflict results can
            // resend the same dictionary, so one save may take several round trips.
            ResourceProxy.UpdateDensityAdjustProfile(props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:

                        // On success the factory is given the saved name before the callback
                        // reports true.
                        Factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("DensityAdjustProp edit succeeded from {0}", this.Name);
                        callback(true);
                        break;
                    case ResourceResult.ALREADY_USED:
                        // The name is already in use. A Cancel result from the yes/no prompt sets
                        // bForce and resends the same dictionary, which goes through this switch
                        // again; any other answer ends with false.
                        AsyncMessage.ShowWarningMessageYN(
                            (o, e) =>
                            {
                                if (e.result == AsyncMessageResult.Cancel)
                                {
                                    props.Set(BFORCE, true);
                                    // name : exist replace
                                    UpdateDensityAdjustPropInfo(props, updateRet =>
                                    {
                                        callback(updateRet);
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            }, "densityAdjust_sameName_notify");

                        break;
                    // The file is open elsewhere. The prompt names the loaded profile, and the
                    // retry works exactly as in the ALREADY_USED case.
                    case ResourceResult.FILE_OPENED:
                        AsyncMessage.ShowWarningMessageYN(
                            (o, e) =>
                            {
                                if (e.result == AsyncMessageResult.Cancel)
                                {
                                    props.Set(BFORCE, true);
                                    // name : exist replace
                                    UpdateDensityAdjustPropInfo(props, updateRet =>
                                    {
                                        callback(updateRet);
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            }, "file_rename_using", _oldName);
                        break;
                    // A locked resource cannot be forced; the callback fires with false once the
                    // message is dismissed.
                    case ResourceResult.RscLocked:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", _oldName);

                        AsyncMessage.ShowWarningMessageOK(
                            (o, e) =>
                            {
                                callback(false);
                            }, "file_edit_locked", _oldName);
                        break;
                    // The entry limit is reached. The message uses the new name and the callback
                    // fires with false after dismissal.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK(
                            (o, e) =>
                            {
                                callback(false);
                            }, "file_MaxEntry_Add_Error", this.Name);
                        break;

                    // Here the callback runs only when the dialog returns OK. Any other dialog
                    // result leaves it uncalled.
                    case ResourceResult.RscUsing:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK(
                            (o, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "file_Modify_NG_Edit_Error", this.Name);
                        break;

                    // Same handling as RscUsing: false is reported only when the message closes
                    // with OK.
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowWarningMessageOK(

                            (o, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "file_DiskFull_Add_Error", this.Name);
                        break;

                    // Unlike the other error cases, the callback reports false right away, without
                    // waiting for the error message to close. The message text depends on whether
                    // this was an edit or a new profile.
                    case ResourceResult.OUT_OF_MEMORY:
                        if (PageKind == UserTRC.Models.ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                        }
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        callback(false);
                        break;

                    // Any other result shows the edit or new-profile error and reports false once
                    // the message closes.
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        if (PageKind == UserTRC.Models.ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (o, e) =>
                                {
                                    callback(false);
                                }, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                (o, e) =>
                                {
                                    callback(false);
                                }, "file_new_error");
                        }
                        break;
                }
            });



        }


        /// <summary>
        /// Writes the item's control points into PointData as In{i}/Out{i} pairs in collection
        /// order. For example, three points give In0..In2 and Out0..Out2. An empty collection adds
        /// nothing.
        /// </summary>
        private void CreatePointData(PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {

                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }
    }
}
