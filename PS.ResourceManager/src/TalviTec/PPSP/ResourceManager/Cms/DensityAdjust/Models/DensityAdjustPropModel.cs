/*
 * Backs the density-adjust profile properties dialog. It keeps the profile name, comment,
 * exceptional-colour flags and per-colour tone curves in a keyed property bag, and mirrors the
 * curves into an observable list of colour items for editing. Load seeds default identity curves
 * and, in edit mode, fetches the stored profile from the resource service and rebuilds the curves
 * and flags from it. Apply validates the name, packs the C, M, Y and K curves and flags into a
 * dictionary and sends it back, asking the user whether to force the save on a name clash or when
 * the resource is in use. Apply compares the current name and comment against the values captured
 * by Load to decide what to send, and every outcome is reported through a completion callback.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Services;
using COMM_COLOR_TYPE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models
{
    public class DensityAdjustPropModel : PropsDialogModel
    {
        #region

        /// <summary>
        /// Keys for the inherited property bag and for the dictionaries exchanged with the resource
        /// service; the service keys must match the names the service reads and writes exactly.
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Sent as false on the first update request; set to true on the same dictionary when the
        /// user chooses to force the save after an Exist or Using result.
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

        private const string PAGEKIND = "ShowPageKind";

        private const string SELECTEDITEM = "SelectedItem";

        private const string FACTORY = "Factory";

        private const string DENSITYADJUSTMODEL = "DensityAdjustModel";

        /// <summary>
        /// Keys of the fixed two-point curves built in Load: point 0 is (0, 0) and point 1 is (100,
        /// 100).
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
        /// Per-colour exceptional flags read from and written to the service dictionary; the
        /// two-colour flag is only written, from IsExceptionalRGBChecked.
        /// </summary>
        private const string CEXCEPTIONAL = "CExceptional";

        private const string MEXCEPTIONAL = "MExceptional";

        private const string YEXCEPTIONAL = "YExceptional";

        private const string KEXCEPTIONAL = "KExceptional";

        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";

        private const string EDIT_TYPE = "EditType";
        #endregion

        /// <summary>
        /// Cache behind Collection; it is built from DensityAdjustPropertyInformation on first
        /// read, and Load refills it in place.
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _colorCollection;
        /// <summary>
        /// Set to true only when the profile fetch in Load returns Unsorted, so callers can tell a
        /// missing resource from other load failures.
        /// </summary>
        public bool IsRscNotExistFlg { get; set; }
        /// <summary>
        /// Never assigned here, so the default comment seeded by InitDensityAdjustmentInformation
        /// is its initial empty value.
        /// </summary>
        private string _comment = string.Empty;
        private string _oldComment = string.Empty;
        /// <summary>
        /// Name and comment shown right after a successful Load; Apply compares against them to
        /// detect whether the user changed either field.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        /// <summary>
        /// Name of the stored profile captured in Load and used as ORIGINNAME for job-property
        /// edits and in the Using and Locked messages.
        /// </summary>
        private string _oldName = string.Empty;
        private ColorResourceListItemModel _selectedItem;
        /// <summary>
        /// Decides where the profile name for Load and ORIGINNAME comes from: the Name property for
        /// JOBPROPERTY, otherwise SelectedItem.
        /// </summary>
        private PageFrom _formPage = PageFrom.DENSITYADJUST;

        /// <summary>
        /// constructor
        /// </summary>
        public DensityAdjustPropModel()
        {
        }

        /// <summary>
        /// Construct a new instance of density adjust property.
        /// </summary>
        /// <param name="_showPageKind">current showing dialog style: new or edit</param>
        public DensityAdjustPropModel(ShowPageKind _showPageKind, string _name, ColorResourceListItemModel _selectedItem, DensityAdjustPropFactory _factory, PageFrom pageFrom = PageFrom.DENSITYADJUST)
        {
            // PageKind must be set first because it decides whether the given name and selection
            // are used.
            this.PageKind = _showPageKind;
            if (this.PageKind == ShowPageKind.EDIT)
            {
                // Only edit mode keeps the selected list item; in new mode SelectedItem stays
                // null, and the edit-only paths in Load and Apply are the only ones that read it.
                this.SelectedItem = _selectedItem;
                Name = _name;
            }
            else
            {
                // A new profile starts with a name made from the current date; any name passed in
                // is ignored. In edit mode Load later replaces Name with the name returned by the
                // service.
                Name = InternationalPreference.Current.getCurrentDatedString();
            }

            this.Factory = _factory;
            this.FromPage = pageFrom;
        }

        /// <summary>
        /// Target resource Name
        /// </summary>
        public string Name
        {
            get
            {
                return this.Get<string>(NAME);
            }

            set
            {
                this.Set<string>(NAME, value);
            }
        }
        public string OldName 
        {
            get
            {
                return _oldName;
            }
            set
            {
                _oldName = value;
                OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// Target resource Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this.Get<string>(COMMENT);
            }

            set
            {
                this.Set<string>(COMMENT, value);
            }
        }

        /// <summary>
        /// Target resource IsShowAllColorCurves
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                return this.Get<bool>("IsShowAllColorCurves");
            }

            set
            {
                this.Set<bool>("IsShowAllColorCurves", value);
            }
        }

        /// <summary>
        /// Target resource DensityAdjustPropertyInformation
        /// </summary>
        public PropArray DensityAdjustPropertyInformation
        {
            get
            {
                return this.Get<PropArray>("DensityAdjustPropertyInformation");
            }

            set
            {
                this.Set<PropArray>("DensityAdjustPropertyInformation", value);
            }
        }

        /// <summary>
        /// Target resource SelectedColorValue
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return this.Get<string>("SelectedColorValue");
            }

            set
            {
                this.Set<string>("SelectedColorValue", value);
            }
        }

        /// <summary>
        /// Target resource BlackExceptionalCheck
        /// </summary>
        public bool IsExceptionalBlackChecked
        {
            get
            {
                return this.Get<bool>("BlackExceptionalCheck");
            }

            set
            {
                this.Set<bool>("BlackExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Target resource MagentaExceptionalCheck
        /// </summary>
        public bool IsExceptionalMagentaChecked
        {
            get
            {
                return this.Get<bool>("MagentaExceptionalCheck");
            }

            set
            {
                this.Set<bool>("MagentaExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Target resource CyanExceptionalCheck
        /// </summary>
        public bool IsExceptionalCyanChecked
        {
            get
            {
                return this.Get<bool>("CyanExceptionalCheck");
            }

            set
            {
                this.Set<bool>("CyanExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Target resource YellowExceptionalCheck
        /// </summary>
        public bool IsExceptionalYellowChecked
        {
            get
            {
                return this.Get<bool>("YellowExceptionalCheck");
            }

            set
            {
                this.Set<bool>("YellowExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Target resource IsExceptionalRGBChecked
        /// </summary>
        public bool IsExceptionalRGBChecked
        {
            get
            {
                return this.Get<bool>("IsExceptionalRGBChecked");
            }

            set
            {
                this.Set<bool>("IsExceptionalRGBChecked", value);
            }
        }
        
        /// <summary>
        /// Exposes one item per colour curve. Each item gets a sortable list of control points
        /// converted from its ColorPoint array, and that list is what CreatePointData later
        /// serializes.
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> Collection
        {
            get
            {
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }
                _colorCollection = new ObservableCollection<DensityAdjustPropItemModel>();
                // Reads DensityAdjustPropertyInformation, so the bag must already hold that array
                // (as InitDensityAdjustmentInformation or Load sets it) before the first read.
                var item = this.DensityAdjustPropertyInformation.item
                    .Select(x => new DensityAdjustPropItemModel((PropDict)x));
                _colorCollection.Clear();
                foreach (var subItem in item)
                {
                    subItem.ControlPointCollection = CoverToObservableCollection(subItem.ColorPoint);
                    _colorCollection.Add(subItem);
                }
                return _colorCollection;
            }
            set
            {
                _colorCollection = value;
            }
        }
        /// <summary>
        /// Get or set showpagekind
        /// </summary>
        public ShowPageKind PageKind { get; set; }

        /// <summary>
        /// Get or set selecteditem
        /// </summary>
        public ColorResourceListItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Get or set factory
        /// </summary>
        public DensityAdjustPropFactory Factory { get; set; }

        /// <summary>
        /// Target resource EditType
        /// </summary>
        public uint EditType
        {
            get
            {
                return this.Get<uint>(EDIT_TYPE);
            }

            set
            {
                this.Set<uint>(EDIT_TYPE, value);
            }
        }

        /// <summary>
        /// Get or set formPage
        /// </summary>
        public PageFrom FromPage
        {
            get
            {
                return _formPage;
            }
            set
            {
                _formPage = value;
            }
        }      

        /// <summary>
        /// Turns a ColorPoint array of PropDict entries into ControlPointItem objects in the same
        /// order, so index i in the result matches point i in the array.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            ObservableCollectionWithSort<ControlPointItem> returnObservable = new ObservableCollectionWithSort<ControlPointItem>();
            var item = array.item.Select(x => new ControlPointItem((PropDict)x));
            returnObservable.Clear();
            foreach (var subItem in item)
            {
                subItem.InValue = subItem.InValue;
                subItem.OutValue = subItem.OutValue;
                returnObservable.Add(subItem);
            }
            return returnObservable;
        }

        /// <summary>
        /// load properties from properties dictionary retrieved from core service
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Defaults are seeded before any fetch, so a new profile, or a failed edit load, still
            // has a full set of identity curves and cleared flags.
            InitDensityAdjustmentInformation();
            if (PageKind == ShowPageKind.EDIT)
            {
                PropDict _propDict = new PropDict();
                // The lookup key and OldName come from Name for job-property edits and from the
                // selected list item otherwise; SelectedItem must be non-null on the second path.
                if (_formPage == PageFrom.JOBPROPERTY)
                {
                    _propDict.Add<string>(NAME, Name);
                    OldName = Name;
                }
                else
                {
                    _propDict.Add<string>(NAME, SelectedItem.Name);
                    OldName = SelectedItem.Name;
                }
                // Asynchronous: completed is invoked from this callback, not when Load returns.
                ResourceProxy.GetDensityAdjustProfile(_propDict,
                    (result, dict) =>
                    {
                        if (result == ResourceResult.Success)
                        { 
                            // A successful result with no entries counts as a failed load.
                            if (dict.item != null)
                            {
                                PropDict cPointData = new PropDict();
                                PropDict mPointData = new PropDict();
                                PropDict yPointData = new PropDict();
                                PropDict kPointData = new PropDict();
                                PropDict oPointData = new PropDict();
                                PropDict vPointData = new PropDict();
                                PropDict gPointData = new PropDict();
                                cPointData = dict.Get<PropDict>(CPOINTDATA);
                                mPointData = dict.Get<PropDict>(MPOINTDATA);
                                yPointData = dict.Get<PropDict>(YPOINTDATA);
                                kPointData = dict.Get<PropDict>(KPOINTDATA);
                                // The red and green two-colour curves are not read from the
                                // service; they are always rebuilt as straight lines from (0, 0)
                                // to (100, 100).
                                var InOutCPointData = new PropDict { { XFIRST, 0.0 }, { YFIRST, 0.0 }, { XEND, 100.0 }, { YEND, 100.0 } };
                                var InOutMPointData = new PropDict { { XFIRST, 0.0 }, { YFIRST, 0.0 }, { XEND, 100.0 }, { YEND, 100.0 } };

                                // Entries are appended in a fixed order: cyan, magenta, yellow,
                                // black, red, green. UpdateDensityAdjustProp relies on this order
                                // in edit mode when it reads Collection[0] to Collection[3] as C,
                                // M, Y, K.
                                PropArray densityAdjustPropertyInformationArray = new PropArray();
                                GetPointData(cPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.CMYK_cyan);
                                GetPointData(mPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.CMYK_magenta);
                                GetPointData(yPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.CMYK_yellow);
                                GetPointData(kPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.CMYK_black);
                                GetPointData(InOutCPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.Two_Color_red);
                                GetPointData(InOutMPointData, densityAdjustPropertyInformationArray, (int)COMM_COLOR_TYPE.Two_Color_green);
                                DensityAdjustPropertyInformation = densityAdjustPropertyInformationArray;

                                var item = densityAdjustPropertyInformationArray.item
                                    .Select(x => new DensityAdjustPropItemModel((PropDict)x));
                                // Reading Collection here may first build it from the array just
                                // stored; Clear then drops those items so each curve appears only
                                // once after the loop.
                                Collection.Clear();
                                foreach (var subItem in item)
                                {
                                    subItem.ControlPointCollection = CoverToObservableCollection(subItem.ColorPoint);
                                    Collection.Add(subItem);
                                }

                                // A missing name or comment becomes an empty string rather than
                                // failing the load.
                                string strName = string.Empty;
                                string strComment = string.Empty;
                                if (dict.Contains(NAME))
                                {
                                    strName = dict.Get<string>(NAME);
                                }
                                if (dict.Contains(COMMENT))
                                {
                                    strComment = dict.Get<string>(COMMENT);
                                }

                                Name = strName;
                                Comment = strComment;
                                // Both the original values and the displayed values are captured
                                // here. Writing the backing field directly updates OldName without
                                // raising its change notification.
                                _oldName = strName;
                                _oldComment = strComment;
                                _displayName = Name;
                                _displayComment = Comment;


                                IsExceptionalCyanChecked = dict.Get<bool>(CEXCEPTIONAL);
                                IsExceptionalMagentaChecked = dict.Get<bool>(MEXCEPTIONAL);
                                IsExceptionalYellowChecked = dict.Get<bool>(YEXCEPTIONAL);
                                IsExceptionalBlackChecked = dict.Get<bool>(KEXCEPTIONAL);
                                bool redCheckd = dict.Get<bool>("RExceptional");
                                bool greenCheckd = dict.Get<bool>("GExceptional");
                                bool blueCheckd = dict.Get<bool>("BExceptional");
                                // The single RGB checkbox is ticked only when all three of red,
                                // green and blue are exceptional; for example, R and G true with B
                                // false leaves it unticked.
                                if (redCheckd && greenCheckd && blueCheckd)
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
                            // Any non-success result logs an error and reports failure; only
                            // Unsorted also raises IsRscNotExistFlg.
                            if (result == ResourceResult.Unsorted)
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
                // New profiles need no fetch, so loading succeeds at once with the defaults seeded
                // above.
                completed(true);
            }
        }
        
        /// <summary>
        /// Initial control data 
        /// </summary>
        private void InitDensityAdjustmentInformation()
        {            
            // Builds the baseline property set that the base class stores through SetOriginalDict;
            // every exceptional flag starts false and every exceptional value starts at 0.0.
            PropDict initPropDict = new PropDict();
            initPropDict.Add<string>("ProfileName", this.Name);
            initPropDict.Add<string>(COMMENT, _comment);
            initPropDict.Add<bool>("IsShowAllColorCurves", false);
            // The initially selected curve is cyan, stored as the numeric value of the enum
            // written as a string.
            initPropDict.Add<object>("SelectedColorValue", ((int)COMM_COLOR_TYPE.CMYK_cyan).ToString());
            initPropDict.Add<bool>("BlackExceptionalCheck", false);
            initPropDict.Add<double>("BlackExceptionalValue", 0.0);
            initPropDict.Add<bool>("CyanExceptionalCheck", false);
            initPropDict.Add<double>("CyanExceptionalValue", 0.0);
            initPropDict.Add<bool>("MagentaExceptionalCheck", false);
            initPropDict.Add<double>("MagentaExceptionalValue", 0.0);
            initPropDict.Add<bool>("YellowExceptionalCheck", false);
            initPropDict.Add<double>("YellowExceptionalValue", 0.0);
            initPropDict.Add<bool>("OrangeExceptionalCheck", false);
            initPropDict.Add<double>("OrangeExceptionalValue", 0.0);
            initPropDict.Add<bool>("GreenExceptionalCheck", false);
            initPropDict.Add<double>("GreenExceptionalValue", 0.0);
            initPropDict.Add<bool>("VioletExceptionalCheck", false);
            initPropDict.Add<double>("VioletExceptionalValue", 0.0);
            initPropDict.Add<uint>(EDIT_TYPE, (uint)(EditTypeEnum.EDITTYPEEVERYOBJECT));
            PropArray propArray = new PropArray();
            // One default curve per colour-type enum value, in the order Enum.GetValues returns
            // them, skipping only Three_Color_grey.
            foreach (object keyObject in Enum.GetValues(typeof(COMM_COLOR_TYPE)))
            {                
                int keyValue = (int)keyObject;
                string strKeyName = Enum.GetName(typeof(COMM_COLOR_TYPE), keyValue);
                if (!strKeyName.ToString().Equals(COMM_COLOR_TYPE.Three_Color_grey.ToString()))
                {
                    // Each entry's EditColor is the enum value as a string; POINTCOLLECTION is
                    // left null and the points go under ColorPoint.
                    var item = new PropDict { { EDITCOLOR, keyValue.ToString() }, { POINTCOLLECTION, (object)null } };
                    PropArray array = new PropArray();
                    PropDict PointData = new PropDict();
                    // The default curve is the identity line through (0, 0) and (100, 100).
                    PointData.Add<double>(INVALUE, 0.0);
                    PointData.Add<double>(OUTVALUE, 0.0);
                    array.Add<PropDict>(PointData);
                    PointData = new PropDict();
                    PointData.Add<double>(INVALUE, 100.0);
                    PointData.Add<double>(OUTVALUE, 100.0);
                    array.Add<PropDict>(PointData);
                    item.Add<PropArray>(COLORPOINT, array);
                    propArray.Add<PropDict>(item);
                }
            }
            initPropDict.Add<PropArray>("DensityAdjustPropertyInformation", propArray);

            initPropDict.Add<bool>("IsExceptionalRGBChecked", false);

            this.SetOriginalDict(initPropDict);
        }

        /// <summary>
        /// Appends one colour entry to colorAry using the same shape as the defaults: EditColor, a
        /// null PointCollection, and a ColorPoint array of In/Out points.
        /// </summary>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            var item = new PropDict { { EDITCOLOR, colorIndex.ToString() }, { POINTCOLLECTION, (object)null } };
            PropArray array = new PropArray();
            PropDict PointData = new PropDict();
            // Treats the dictionary as X/Y pairs, so its entry count halved gives the number of
            // points; the fixed curves above have 4 entries and give 2 points. Each point must be
            // stored under X{i} and Y{i} for i from 0 upward.
            int pointCount = pointData.Length / 2;
            for (int i = 0; i < pointCount; i++)
            {
                PointData = new PropDict();
                double PointDataIn = pointData.Get<double>(XKEY + i.ToString());
                double PointDataOut = pointData.Get<double>(YKEY + i.ToString());
                PointData.Add<double>(INVALUE, PointDataIn);
                PointData.Add<double>(OUTVALUE, PointDataOut);
                array.Add<PropDict>(PointData);
            }
            item.Add<PropArray>(COLORPOINT, array);
            colorAry.Add<PropDict>(item);
        }

        /// <summary>
        /// Apply updating  
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected before validation with a warning, and completed receives
            // false.
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, MB.OK, "Profile_edit_none_error");
                completed(false);
                return;
            }

           
            // Name and comment are validated asynchronously; the update starts only if that check
            // succeeds, otherwise completed receives false.
            CmsCommonUtils.IsValid(this.Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                UpdateDensityAdjustProp(completed);
            }, this.Comment);           
        }

        /// <summary>
        /// update property 
        /// </summary>
        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            // Builds the request sent to the resource service. Point data is sent under
            // In{i}/Out{i} keys, while Load reads the service response under X{i}/Y{i} keys.
            PropDict dict = new PropDict();
            // If the name still equals the value shown after Load, the original stored name is
            // sent. In new mode _displayName stays empty, so a non-empty Name always takes the
            // else branch.
            if (_displayName.Equals(Name))
            {
                dict.Set<string>(NAME, _oldName);
            }
            else
            {
                dict.Add<string>(NAME, this.Name);
            }
            if (_displayComment.Equals(Comment))
            {
                dict.Set<string>(COMMENT, _oldComment);
            }
            else
            {
                dict.Add<string>(COMMENT, Comment);
            }
            // ORIGINNAME identifies the profile being replaced: the old name or the selected item
            // in edit mode, and an empty string for a new profile. A matching console log entry is
            // added for the edit or the creation.
            if (PageKind == ShowPageKind.EDIT)
            {
                string strLogName = string.Empty;
                if (_formPage == PageFrom.JOBPROPERTY)
                {
                    dict.Add<string>(ORIGINNAME, _oldName);
                    strLogName = _oldName;
                }
                else
                {
                    dict.Add<string>(ORIGINNAME, SelectedItem.Name);
                    strLogName = SelectedItem.Name;
                }
                ConsoleLogGenerator.Current.AddLog(
                    ConsoleLogType.ResourceEdit_DensityAdjustProfile,
                    new string[] { strLogName });
            }
            else
            {
                dict.Add<string>(ORIGINNAME, string.Empty);

                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceNew_DensityAdjustProfile, new string[] { Name });
            }

            // First attempt is unforced; the timestamp is local time in the current culture's
            // default format.
            dict.Add<bool>(BFORCE, false);
            dict.Add<string>(UPDATED, DateTime.Now.ToString());

            PropDict cPointData = new PropDict();
            PropDict mPointData = new PropDict();
            PropDict yPointData = new PropDict();
            PropDict kPointData = new PropDict();
            // The curve-to-colour mapping depends on the mode. New mode reads Collection[0] to
            // Collection[3] as K, C, M, Y, following the order built by
            // InitDensityAdjustmentInformation. Edit mode reads them as C, M, Y, K, following the
            // order built in Load. Collection must hold at least four items in both modes.
            if (this.PageKind == ShowPageKind.NEW)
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

            dict.Add<PropDict>(CPOINTDATA, cPointData);
            dict.Add<PropDict>(MPOINTDATA, mPointData);
            dict.Add<PropDict>(YPOINTDATA, yPointData);
            dict.Add<PropDict>(KPOINTDATA, kPointData);
            dict.Add<bool>(CEXCEPTIONAL, IsExceptionalCyanChecked);
            dict.Add<bool>(MEXCEPTIONAL, IsExceptionalMagentaChecked);
            dict.Add<bool>(YEXCEPTIONAL, IsExceptionalYellowChecked);
            dict.Add<bool>(KEXCEPTIONAL, IsExceptionalBlackChecked);
            // The red/green curves are not sent; only the combined RGB exceptional flag goes to
            // the service as the two-colour flag.
            dict.Add<bool>(TWOCOLOREXCEPTIONAL, IsExceptionalRGBChecked);
            dict.Add<string>("ClientID", SystemConfiguration.Current.ClientUniqueID.ToString());
            

            UpdateDensityAdjustPropInfo(dict, (updateRet) =>
            {
                callback(updateRet);
            });
            
        }

        /// <summary>
        /// Sends the update and turns each service result into a callback value, showing a message
        /// for every result other than Success.
        /// </summary>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateDensityAdjustProfile(props,
                (result) =>
                {
                    switch (result)
                    {
                        // On success the factory is told the saved name before the callback
                        // reports true.
                        case ResourceResult.Success:
                            Factory.SetFactoryProps(null, this.Name);
                            Logger.Debug("DensityAdjustProp edit succeeded from {0}", this.Name);                            
                            callback(true);
                            break;
                        // Name clash: in this warning, a CANCEL answer resends the same dictionary
                        // with bForce set to true, and the retry's result is passed to the
                        // callback. Any other answer reports false.
                        case ResourceResult.Exist:
                            //if error existed call the dialog box and register the resource with true flag  
                            AsyncMessage.ShowWarningMessage(
                                  (sender, e) =>
                                  {
                                      if (e.result == AsyncMessageResult.CANCEL)
                                      {
                                          props.Set<bool>(BFORCE, true);
                                          UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                          {
                                              callback(updateRet);
                                          });
                                          return;
                                      }
                                      else
                                      {
                                          callback(false);
                                      }
                                  }, MB.OK_CANCEL, "densityAdjust_sameName_notify");
                            break;
                        // The profile is in use: this works like the Exist case, with a CANCEL
                        // answer forcing a resave and any other answer reporting false.
                        case ResourceResult.Using:
                            AsyncMessage.ShowWarningMessage(
                                  (sender, e) =>
                                  {
                                      if (e.result == AsyncMessageResult.CANCEL)
                                      {
                                          props.Set<bool>(BFORCE, true);
                                          UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                          {
                                              callback(updateRet);
                                          });
                                          return;
                                      }
                                      else
                                      {
                                          callback(false);
                                      }
                                  }, MB.OK_CANCEL, "file_rename_using", _oldName);
                            break;
                        // Locked or storage-limit results show an error and report false once the
                        // message closes.
                        case ResourceResult.Locked:
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", _oldName);
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        callback(false);
                                    }, "file_rename_locked", _oldName);
                            break;
                        case ResourceResult.MaxEntry:
                            //error_code 3
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", Name);
                            AsyncMessage.ShowErrorMessage(
                                (snder, e) =>
                                {
                                    callback(false);
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", Name);
                            break;
                        // Here callback(false) runs only when the dialog returns OK; any other
                        // dialog result leaves the callback uninvoked.
                        case ResourceResult.TooManyEntry: //the number of file is upper to limit
                            Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                            AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                            break;
                        case ResourceResult.DiskFull:
                            Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                            AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                            break;
                        // Plain errors show an edit or new message without waiting for it to close
                        // and report false at once.
                        case ResourceResult.Error: //error.
                            if (PageKind == ShowPageKind.EDIT)
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_new_error");
                            }
                            Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                            callback(false);
                            break;                      
                        // Any other result logs an error, shows the edit or new message, and
                        // reports false when it closes.
                        default:
                            Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                            if (PageKind == ShowPageKind.EDIT)
                            {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        callback(false);
                                    }, "file_edit_error");
                            }
                            else
                            {
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            callback(false);
                                        }, "file_new_error");
                            }
                            break;
                    }
                });
        }

        /// <summary>
        /// Writes each control point under indexed keys in list order; for example, two points give
        /// In0, Out0, In1, Out1. The target dictionary must not already hold those keys, since each
        /// is added, not set.
        /// </summary>
        private void CreatePointData(PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add<double>("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add<double>("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }

    }
}
