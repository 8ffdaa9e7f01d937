/*
 * Backs a dialog that edits a device link profile. It holds four-channel input and output lookup
 * tables, grid and CMYK adjustment values and dialog flags, and exchanges them with the server
 * through ResourceProxy. Each request builds a fresh PropDict through SetCommonSendDict (client
 * ID, and name and type when a profile item is selected), adds its own keys, and updates bound
 * properties in the reply callback. Load fills the tables and undo/redo flags; later adjustment,
 * undo, redo, reload and end requests refresh them, and Apply or Cancel finish through
 * RequestSetDeviceLinkProfile. CmykMode chooses percentages or 0–255 levels for the CMYK values,
 * and an attached raster image viewer model gets its preview reloaded by several requests.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model built on PropsDialogModel. Some values live in private fields that raise change
    /// notifications. Others live in the base class property store, read with Get and written with
    /// Set by key, so they exist only once the store holds those keys.
    /// </summary>
    public class DeviceLinkProfileAdjustModel : Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Number of entries parsed per colour channel whenever a lookup table arrives in a server
        /// reply, one entry per 8-bit level from 0 to 255.
        /// </summary>
        const int LUT_LENGTH = 256;

        /// <summary>
        /// true : ダイアログを閉じる
        /// false : ダイアログを閉じない
        /// </summary>
        public bool CloseFlag;

        /// <summary>
        /// Full-scale 8-bit level used by both unit conversions: 255 corresponds to 100 percent.
        /// </summary>
        readonly double _coeff = 255;

        /// <summary>
        /// Factory that created this model. It gives access to the dialog view, the parent view
        /// models and the device link list model, and Apply, Cancel, UpdateParentProperty and
        /// SaveForCopyDeviceLink dereference it.
        /// </summary>
        private DeviceLinkProfileAdjustFactory _factory;
        public DeviceLinkProfileAdjustFactory Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// Client identifier taken once in the constructor and added to every request by
        /// SetCommonSendDict and SetCommonSetAtSaveSendDict.
        /// </summary>
        private int _clientUniqueID;

        /// <summary>
        /// Tick spacing, in 8-bit levels, for the LUT line charts.
        /// </summary>
        private int _lutLineChartScaleInterval = 32;
        public int LutLineChartScaleInterval
        {
            get { return _lutLineChartScaleInterval; }
        }

        private int _lutLineChartXAxisMin = 0;
        public int LutLineChartXAxisMin
        {
            get { return _lutLineChartXAxisMin; }
        }

        private int _lutLineChartXAxisMax = 255;
        public int LutLineChartXAxisMax
        {
            get { return _lutLineChartXAxisMax; }
        }

        /// <summary>
        /// The Y axis getters return the X axis fields, so both chart axes span 0–255, matching
        /// tables that map one 8-bit level to another.
        /// </summary>
        public int LutLineChartYAxisMin
        {
            get { return _lutLineChartXAxisMin; }
        }

        public int LutLineChartYAxisMax
        {
            get { return _lutLineChartXAxisMax; }
        }

        /// <summary>
        /// One field backs both CanvasHeight and CanvasWidth, so the chart canvas is square: 256
        /// units on each side, one unit per LUT entry.
        /// </summary>
        private double _canvasHeight = 256;
        public double CanvasHeight
        {
            get { return _canvasHeight; }
        }

        public double CanvasWidth
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// Item being edited. Only a DeviceLinkProfileItemModel adds name, type and metadata to
        /// requests; with any other item, or null, those keys are left out of the request.
        /// </summary>
        private Framework.Models.ItemModel _selectedItem;
        public Framework.Models.ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// The setter also forwards the value to the attached raster image viewer model when there
        /// is one, so both models agree on how the dialog is shown.
        /// </summary>
        private bool _isModeless;
        public bool IsModeless
        {
            get { return _isModeless; }
            set
            {
                _isModeless = value;
                if (_rivModel != null)
                {
                    _rivModel.IsModeless = value;
                }
                OnPropertyChanged("IsModeless");
            }
        }

        /// <summary>
        /// Set by Apply once the save reply arrives while a viewer model is attached. It is set
        /// whatever the save result was.
        /// </summary>
        private bool _isOKApply;
        public bool IsOKApply
        {
            get { return _isOKApply; }
            set
            {
                _isOKApply = value;
                OnPropertyChanged("IsOKApply");
            }
        }

        /// <summary>
        /// Cancel counterpart of IsOKApply. It is set when the discard reply arrives with a viewer
        /// model attached.
        /// </summary>
        private bool _isCancleApply;
        public bool IsCancleApply
        {
            get { return _isCancleApply; }
            set
            {
                _isCancleApply = value;
                OnPropertyChanged("IsCancleApply");
            }
        }

        /// <summary>
        /// Edit file that the undo, redo and end requests pass to the viewer model to reload the
        /// preview. RequestEndModifierDeviceLinkProfile replaces it only when the reply carries a
        /// new path.
        /// </summary>
        private string _deviceLinkEditFilePath = string.Empty;
        public string DeviceLinkEditFilePath
        {
            get { return _deviceLinkEditFilePath; }
            set
            {
                _deviceLinkEditFilePath = value;
                OnPropertyChanged("DeviceLinkEditFilePath");
            }
        }

        /// <summary>
        /// Name of the profile being edited. Load takes it from the selected item, SetAtSaveApply
        /// refreshes it after a save-as, and the preview reload requests pass it to the viewer
        /// model.
        /// </summary>
        private string _resourceName = string.Empty;
        public string ResourceName
        {
            get { return _resourceName; }
            set
            {
                if (_resourceName != value)
                {
                    _resourceName = value;
                    OnPropertyChanged("ResourceName");
                }
            }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set
            {
                if (_comment != value)
                {
                    _comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Raster image viewer model. When it is non-null, the reload, undo, redo and end requests
        /// also refresh its preview image and add IsRivProp to the request, and IsModeless is
        /// mirrored into it. Null means no viewer is attached.
        /// </summary>
        public RasterImageViewerModel _rivModel;

        /// <summary>
        /// Cleared by SaveForCopyDeviceLink once the device link list has reloaded after a
        /// successful copy save.
        /// </summary>
        private bool _isInit;
        public bool IsInit
        {
            get { return _isInit; }
            set
            {
                if (_isInit != value)
                {
                    _isInit = value;
                    OnPropertyChanged("IsInit");
                }
            }
        }

        /// <summary>
        /// Undo and redo availability are kept in the base property store, not in fields. Load and
        /// every undo, redo, reload or end reply set them from the IsUndo and IsRedo keys.
        /// </summary>
        public bool IsUndo
        {
            get { return Get<bool>("IsUndo"); }
            set
            {
                if (IsUndo != value)
                {
                    Set("IsUndo", value);
                    OnPropertyChanged("IsUndo");
                }
            }
        }

        public bool IsRedo
        {
            get { return Get<bool>("IsRedo"); }
            set
            {
                if (IsRedo != value)
                {
                    Set("IsRedo", value);
                    OnPropertyChanged("IsRedo");
                }
            }
        }

        /// <summary>
        /// Default flag of the profile. A change enables dialog button 1 only when the profile is
        /// not a default, and the button is touched only when the factory has a dialog view. This
        /// setter raises no property change notification.
        /// </summary>
        private bool _isDefaultflg;
        public bool IsDefaultflg
        {
            get { return _isDefaultflg; }
            set
            {
                if (_isDefaultflg != value)
                {
                    _isDefaultflg = value;
                    if (_factory != null && _factory.DialogView != null)
                    {
                        _factory.DialogView.EnableButton(1, !value);
                    }
                }
            }
        }

        /// <summary>
        /// This option and the ones below it are read from the base property store by key. Their
        /// setters discard whatever is assigned, so bindings can only display them.
        /// </summary>
        public string InputFileName
        {
            get { return Get<string>("InputFileName"); }
            set { //no need to notify, prop will no chanages in this dialog.
                }
        }

        public uint InputFileKind
        {
            get { return Get<uint>("InputFileKind"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string OutputFileName
        {
            get { return Get<string>("OutputFileName"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public uint OutputFileKind
        {
            get { return Get<uint>("OutputFileKind"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string PaperColorCorrectRadio
        {
            get { return Get<string>("PaperColorCorrectRadio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string PrecisionRadio
        {
            get { return Get<string>("PrecisionRadio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string GamutCompRadio
        {
            get { return Get<string>("GamutCompRadio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string BlackPointRadio
        {
            get { return Get<string>("BlackPointRadio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string KKeepRadio
        {
            get { return Get<string>("KKeepRadio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        /// <summary>
        /// Unlike the read-only options, the K one-colour and the three pure colour settings can be
        /// changed. Their setters store the value without a change notification, and
        /// RequestSetKeepPureColor sends all four to the server.
        /// </summary>
        public string KOneColorRadio
        {
            get { return Get<string>("KOneColorRadio"); }
            set
            {
                if (KOneColorRadio != value)
                {
                    Set("KOneColorRadio", value);
                }
            }
        }

        public string K100Radio
        {
            get { return Get<string>("K100Radio"); }
            set
            {//no need to notify, prop will no chanages in this dialog.
            }
        }

        public string PureColorCRadio
        {
            get { return Get<string>("PureColorCRadio"); }
            set
            {
                if (PureColorCRadio != value)
                {
                    Set("PureColorCRadio", value);
                }
            }
        }

        public string PureColorMRadio
        {
            get { return Get<string>("PureColorMRadio"); }
            set
            {
                if (PureColorMRadio != value)
                {
                    Set("PureColorMRadio", value);
                }
            }
        }

        public string PureColorYRadio
        {
            get { return Get<string>("PureColorYRadio"); }
            set
            {
                if (PureColorYRadio != value)
                {
                    Set("PureColorYRadio", value);
                }
            }
        }

        /// <summary>
        /// Input-side table per colour channel, each holding LUT_LENGTH bytes. GetInLut always
        /// assigns a newly built dictionary, so the reference check in this setter passes and the
        /// notification fires on every reply.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _inLut;
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> InLut
        {
            get { return _inLut; }
            set
            {   if (_inLut != value)
                {
                    _inLut = value;
                    OnPropertyChanged("InLut");
                }
            }
        }

        /// <summary>
        /// Output-side table per channel. It is replaced by Load, reload, undo, redo, a
        /// non-applying end, and the composite-curve request.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _outLut;
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> OutLut
        {
            get { return _outLut; }
            set
            {
                if (_outLut != value)
                {
                    _outLut = value;
                    OnPropertyChanged("OutLut");
                }
            }
        }

        /// <summary>
        /// Table set the chart currently shows. Only Load assigns it, pointing it at the InLut
        /// dictionary built at that time.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _selectedLut;
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> SelectedLut
        {
            get { return _selectedLut; }
            set
            {
                if (_selectedLut != value)
                {
                    _selectedLut = value;
                    OnPropertyChanged("SelectedLut");
                }
            }
        }

        /// <summary>
        /// A value of 0 shows CMYK values as percentages, and any other value shows them as 0–255
        /// levels. On a change, all twelve input, output and adjust values are converted in place
        /// before CmykMode notifies. For example, InputC 128 becomes 128/255*100 ≈ 50.2 when
        /// switching to 0, and 50.2 becomes 128 when switching away.
        /// </summary>
        private int _cmykMode;
        public int CmykMode
        {
            get { return _cmykMode; }
            set
            {
                if(_cmykMode != value)
                {
                    _cmykMode = value;
                    if (CmykMode == 0)
                    {
                        // Mode 0: levels become percentages. Each assignment raises that
                        // property's own notification.
                        InputC = ConvertPercentage(InputC);
                        InputM = ConvertPercentage(InputM);
                        InputY = ConvertPercentage(InputY);
                        InputK = ConvertPercentage(InputK);
                        OutputC = ConvertPercentage(OutputC);
                        OutputM = ConvertPercentage(OutputM);
                        OutputY = ConvertPercentage(OutputY);
                        OutputK = ConvertPercentage(OutputK);
                        AdjustC = ConvertPercentage(AdjustC);
                        AdjustM = ConvertPercentage(AdjustM);
                        AdjustY = ConvertPercentage(AdjustY);
                        AdjustK = ConvertPercentage(AdjustK);
                    }
                    else
                    {
                        // Other modes: percentages are rounded back to levels, which are stored as
                        // doubles.
                        InputC = ConvertInverseParcentage(InputC);
                        InputM = ConvertInverseParcentage(InputM);
                        InputY = ConvertInverseParcentage(InputY);
                        InputK = ConvertInverseParcentage(InputK);
                        OutputC = ConvertInverseParcentage(OutputC);
                        OutputM = ConvertInverseParcentage(OutputM);
                        OutputY = ConvertInverseParcentage(OutputY);
                        OutputK = ConvertInverseParcentage(OutputK);
                        AdjustC = ConvertInverseParcentage(AdjustC);
                        AdjustM = ConvertInverseParcentage(AdjustM);
                        AdjustY = ConvertInverseParcentage(AdjustY);
                        AdjustK = ConvertInverseParcentage(AdjustK);
                    }
                    OnPropertyChanged("CmykMode");

                }
            }
        }

        /// <summary>
        /// Range of influence, sent as the Range key only by RequestAdjustDeviceLinkProfileByCMYK.
        /// </summary>
        private int _effectRange;
        public int EffectRange
        {
            get { return _effectRange; }
            set
            {
                if (_effectRange != value)
                {
                    _effectRange = value;
                    OnPropertyChanged("EffectRange");
                }
            }
        }

        /// <summary>
        /// Per-channel grid index. It is sent as GridIdCyan and the like by the grid calculation
        /// and grid adjustment requests, and reset to 0 by ResetAdjustmentParameter.
        /// </summary>
        private byte _gridId_c;
        public byte GridIdC
        {//グリッドID(C)  
            get { return _gridId_c; }
            set
            {
                if (_gridId_c != value)
                {
                    _gridId_c = value;
                    OnPropertyChanged("GridIdC");
                }
            }
        }

        private byte _gridId_m;
        public byte GridIdM
        {//グリッドID(M)
            get { return _gridId_m; }
            set
            {
                if (_gridId_m != value)
                {
                    _gridId_m = value;
                    OnPropertyChanged("GridIdM");
                }
            }
        }

        private byte _gridId_y;
        public byte GridIdY
        {//グリッドID(Y)
            get { return _gridId_y; }
            set
            {
                if (_gridId_y != value)
                {
                    _gridId_y = value;
                    OnPropertyChanged("GridIdY");
                }
            }
        }

        private byte _gridId_k;
        public byte GridIdK
        {//グリッドID(K)
            get { return _gridId_k; }
            set
            {
                if (_gridId_k != value)
                {
                    _gridId_k = value;
                    OnPropertyChanged("GridIdK");
                }
            }
        }

        /// <summary>
        /// Upper grid index, read from the base property store. There is no setter, so it never
        /// raises a notification from this class.
        /// </summary>
        public byte GridMax
        {
            get{ return Get<byte>("GridMax"); }
        }

        /// <summary>
        /// Input CMYK values, in percent when CmykMode is 0 and in 0–255 levels otherwise. Requests
        /// convert them back to bytes before sending.
        /// </summary>
        private double _input_c;
        public double InputC
        {//入力値(C)
            get { return _input_c; }
            set
            {
                if (_input_c != value)
                {
                    _input_c = value;
                    OnPropertyChanged("InputC");
                }
            }
        }

        private double _input_m;
        public double InputM
        {//入力値(M)
            get { return _input_m; }
            set
            {
                if (_input_m != value)
                {
                    _input_m = value;
                    OnPropertyChanged("InputM");
                }
            }
        }

        private double _input_y;
        public double InputY
        {//入力値(Y)
            get { return _input_y; }
            set
            {
                if (_input_y != value)
                {
                    _input_y = value;
                    OnPropertyChanged("InputY");
                }
            }
        }

        private double _input_k;
        public double InputK
        {//入力値(K)
            get { return _input_k; }
            set
            {
                if (_input_k != value)
                {
                    _input_k = value;
                    OnPropertyChanged("InputK");
                }
            }
        }

        /// <summary>
        /// Output values computed by the server. The calculation requests set them together with
        /// the matching adjust values, so each adjustment starts from the current output.
        /// </summary>
        private double _output_c ;
        public double OutputC
        {//出力値(C)
            get { return _output_c; }
            set
            {
                if (_output_c != value)
                {
                    _output_c = value;
                    OnPropertyChanged("OutputC");
                }
            }
        }

        private double _output_m;
        public double OutputM
        {//出力値(M)
            get { return _output_m; }
            set
            {
                if (_output_m != value)
                {
                    _output_m = value;
                    OnPropertyChanged("OutputM");
                }
            }
        }

        private double _output_y;
        public double OutputY
        {//出力値(Y)
            get { return _output_y; }
            set
            {
                if (_output_y != value)
                {
                    _output_y = value;
                    OnPropertyChanged("OutputY");
                }
            }
        }

        private double _output_k;
        public double OutputK
        {//出力値(K)
            get { return _output_k; }
            set
            {
                if (_output_k != value)
                {
                    _output_k = value;
                    OnPropertyChanged("OutputK");
                }
            }
        }

        /// <summary>
        /// Adjust values edited by the user, in the same unit as the inputs. The adjustment
        /// requests send them as AdjustCyan and the like.
        /// </summary>
        private double _adjust_c;
        public double AdjustC
        {//調整値(C)
            get { return _adjust_c; }
            set
            {
                if (_adjust_c != value)
                {
                    _adjust_c = value;
                    OnPropertyChanged("AdjustC");
                }
            }
        }

        private double _adjust_m;
        public double AdjustM
        {//調整値(M)
            get { return _adjust_m; }
            set
            {
                if (_adjust_m != value)
                {
                    _adjust_m = value;
                    OnPropertyChanged("AdjustM");
                }
            }
        }

        private double _adjust_y;
        public double AdjustY
        {//調整値(Y)
            get { return _adjust_y; }
            set
            { 
                if (_adjust_y != value)
                {
                    _adjust_y = value;
                    OnPropertyChanged("AdjustY");
                }
            }
        }

        private double _adjust_k;
        public double AdjustK
        {//調整値(K)
            get { return _adjust_k; }
            set
            {
                if (_adjust_k != value)
                {
                    _adjust_k = value;
                    OnPropertyChanged("AdjustK");
                }
            }
        }

        /// <summary>
        /// Curve file name sent by RequestReadUserAdjustmentCurve.
        /// ResetUserAdjustmentCurveParameter sets it to empty.
        /// </summary>
        private string _user_adjustment_curve_filename = string.Empty;
        public string UserAdjustmentCurveFileName
        {
            get { return _user_adjustment_curve_filename; }
            set
            {
                if (_user_adjustment_curve_filename != value)
                {
                    _user_adjustment_curve_filename = value;
                    OnPropertyChanged("UserAdjustmentCurveFileName");
                }
            }
        }

        /// <summary>
        /// User adjustment curve per channel. Assigning a new dictionary also notifies the four
        /// polyline visibility properties and the four polyline point properties, so the drawn
        /// curves follow the new table.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _user_adjustment_curve_lut;
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> UserAdjustmentCurveLut
        {
            get { return _user_adjustment_curve_lut; }
            set
            {
                if (_user_adjustment_curve_lut != value)
                {
                    _user_adjustment_curve_lut = value;
                    OnPropertyChanged("UserAdjustmentCurveLut");
                    OnPropertyChanged("CyanPolylineVisibility");
                    OnPropertyChanged("MagentaPolylineVisibility");
                    OnPropertyChanged("YellowPolylineVisibility");
                    OnPropertyChanged("KeyPlatePolylineVisibility");
                    OnPropertyChanged("CyanPolylinePoints");
                    OnPropertyChanged("MagentaPolylinePoints"); ;
                    OnPropertyChanged("YellowPolylinePoints");
                    OnPropertyChanged("KeyPlatePolylinePoints");
                }
            }
        }

        /// <summary>
        /// Decision state of the current adjustment. ResetAdjustmentParameter clears both this flag
        /// and IsApplied.
        /// </summary>
        private bool _isDecided;
        public bool IsDecided
        {
            get { return _isDecided; }
            set
            {
                if (_isDecided != value)
                {
                    _isDecided = value;
                    OnPropertyChanged("IsDecided");
                }
            }
        }

        private bool _isApplied;
        public bool IsApplied
        {
            get { return _isApplied; }
            set
            {
                if (_isApplied != value)
                {
                    _isApplied = value;
                    OnPropertyChanged("IsApplied");
                }
            }
        }

        /// <summary>
        /// Converts a level to a percent with no rounding, so the result can carry a fraction: 255
        /// gives 100 and 128 gives about 50.196.
        /// </summary>
        private double ConvertPercentage(double src)
        {
            return src / _coeff * 100;
        }

        /// <summary>
        /// Converts a percent to a level. Adding 0.5 before the truncating cast rounds to the
        /// nearest level: 50 gives 127.5+0.5=128, and 100 gives 255.5, which becomes 255. Inputs
        /// are expected between 0 and 100 so that the result fits a byte.
        /// </summary>
        private byte ConvertInverseParcentage(double src)
        {
            return (byte)((src * _coeff / 100) + 0.5);
        }

        //既存
        public DeviceLinkProfileAdjustModel(DeviceLinkProfileAdjustFactory factory)
            : base()
        {
            // The factory is kept for later parent updates and dialog button changes. The client
            // ID is read from the current configuration once and reused by every request.
            _factory = factory;
            this._clientUniqueID = SystemConfiguration.Current.ClientUniqueID;
        }

        /// <summary>
        /// Fetches the selected profile from the selected resource set. On OK it keeps the reply as
        /// the original data, parses both tables, shows InLut, and sets the undo, redo and default
        /// flags before reporting true. Any other result reports false and leaves the model
        /// unchanged.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict sendDict = new PropDict();

            SetCommonSendDict(sendDict);

            // RsName is added here because SetCommonSendDict does not include it.
            sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // ResourceName is taken from the item before the request goes out, so it is already
            // set when later viewer reloads use it.
            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                ResourceName = (SelectedItem as DeviceLinkProfileItemModel).Name;
            }

            ResourceProxy.GetDeviceLinkProfile(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    this.SetOriginalDict(dict);
                    GetInLut(dict.Get<PropDict>("InLut"));
                    GetOutLut(dict.Get<PropDict>("OutLut"));

                    // The chart starts on the input tables.
                    SelectedLut = InLut;
                    this.IsUndo = dict.Get<bool>("IsUndo");
                    this.IsRedo = dict.Get<bool>("IsRedo");
                    // Setting the default flag also updates whether dialog button 1 is enabled.
                    this.IsDefaultflg = dict.Get<bool>("DeviceLinkDefaultFlag");

                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        //（保存）
        public override void Apply(Action<bool> completed)
        {
            // SetSaveParam sends IsOverWrite true, so a failed save is reported through the
            // detailed error messages in RequestSetDeviceLinkProfile.
            var sendDict = SetSaveParam();
            Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.ResourceManagerDeviceLinkEditRequest, sendDict.Get<string>("Name"));

            RequestSetDeviceLinkProfile(sendDict, res =>
            {
                // With a viewer attached, the OK state is recorded and pushed to the factory, even
                // when res is false.
                if (_rivModel != null)
                {
                    this.IsOKApply = true;
                    _factory.SetFactoryProps("OK", null);
                }
                completed(res);
            });
        }

        //（キャンセル）
        public void Cancel(Action<bool> completed)
        {
            // This is the same request as a save, but with IsOverWrite false and without the item
            // metadata. A failing reply therefore shows the illegal-adjustment message and still
            // completes with true.
            PropDict sendDict = new PropDict();
            sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            SetCommonSendDict(sendDict);
            // IsOverWrite false selects the unadjusted branch in RequestSetDeviceLinkProfile.
            sendDict.Add("IsOverWrite", false);

            RequestSetDeviceLinkProfile(sendDict, res =>
                {
                    if (_rivModel != null)
                    {
                        this.IsCancleApply = true;
                        _factory.SetFactoryProps("Cancel", null);
                    }
                    completed(res);
                });
        }

        /// <summary>
        /// Returns the grid IDs and all twelve CMYK values to 0 and clears the decided and applied
        /// flags. Zero means the same in both CmykMode units, so no conversion is needed.
        /// </summary>
        public void ResetAdjustmentParameter()
        {
            const byte INIT = 0;

            //グリッドID
            GridIdC = GridIdM = GridIdY = GridIdK = INIT;

            //入力値、出力値、調整値
            InputC = InputM = InputY = InputK = INIT;
            OutputC = OutputM = OutputY = OutputK = INIT;
            AdjustC = AdjustM = AdjustY = AdjustK = INIT;

            IsDecided = IsApplied = false;

        }

        public void ResetUserAdjustmentCurveParameter()
        {
            UserAdjustmentCurveFileName = string.Empty;
        }
        
        /// <summary>
        /// Adds the keys that every request shares. ClientUniqueID is always added; Name and Type
        /// are added only when the selected item is a device link profile item.
        /// </summary>
        private void SetCommonSendDict(PropDict sendDict)
        {
            sendDict.Add("ClientUniqueID", this._clientUniqueID);
            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                sendDict.Add("Name", (SelectedItem as DeviceLinkProfileItemModel).Name);
                sendDict.Add("Type", (SelectedItem as DeviceLinkProfileItemModel).Type);
            }
        }

        /// <summary>
        /// Sends a save or discard request and reduces the reply to a bool. OK gives true. When the
        /// request carried IsOverWrite true, each error code shows its own message and gives false.
        /// Without IsOverWrite true, one general message is shown and the result is true after it
        /// is dismissed.
        /// </summary>
        private void RequestSetDeviceLinkProfile(PropDict sendDict, Action<bool> completed)
        {
            ResourceProxy.SetDeviceLinkProfile(sendDict, (result, dict) =>
            {
                // The resource name is read once from the request for use in every error message.
                string resName = sendDict.Get<string>("Name");

                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    //Web Service反映完了通知
                    completed(true);
                }
                else
                {
                    //「条件付き」
                    if (sendDict.Get<bool>("IsOverWrite"))
                    {
                        // Each case shows the message for its code. The resource set case
                        // completes only when its message is dismissed; the other cases complete
                        // right after showing the message.
                        switch (result)
                        {
                            //ResourceSetNameError:これは、保存先のResourceSetが存在しなくなった事を表すので
                            //「Error9900644=指定したリソース%1のリソースセットが指定したリソースに存在しません。」
                            //「リソース編集に失敗しました。」を表示
                            case CmsResDlpAdjustResult.ResourceSetNameError://22
                                // This message takes the resource set name from the reply as well
                                // as the resource name.
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) => { completed(false); },
                                    "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                    dict.Get<string>("ResourceSetName"),
                                    resName);
                                break;

                            case CmsResDlpAdjustResult.ModifyFlagError://23
                                AsyncMessage.ShowErrorMessage(
                                    null,
                                    "jobRes_ResourceList_Modify_NG_Edit_Error",
                                    resName);
                                completed(false);
                                break;

                            case CmsResDlpAdjustResult.ResourceLockError://24
                                AsyncMessage.ShowErrorMessage(
                                    null,
                                    "jobRes_ResourceList_Locked_Edit_Error",
                                    resName);
                                completed(false);
                                break;

                            case CmsResDlpAdjustResult.ResourceMaxEntryError://25
                                AsyncMessage.ShowErrorMessage(
                                    null,
                                    "stockRes_ResourceList_MaxEntry_Add_Error",
                                    resName);
                                completed(false);
                                break;

                            case CmsResDlpAdjustResult.ResourceDiskFullError://26
                                AsyncMessage.ShowErrorMessage(
                                    null,
                                    "stockRes_ResourceList_DiskFull_Add_Error",
                                    resName);
                                completed(false);
                                break;

                            default:
                                AsyncMessage.ShowErrorMessage(
                                    null,
                                    "jobRes_ResourceList_Edit_Error",
                                    resName);
                                completed(false);
                                break;
                        }
                    }
                    //「未調整」
                    else
                    {
                        // Completion waits until the message is dismissed and then reports true.
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                completed(true);
                            },
                            "deviceLinkAjst_illegal_error");
                    }
                }
            });
        }

        /// <summary>
        /// Asks the server for the input and output CMYK values at the selected grid point. On OK
        /// the byte values are shown in the current unit, and each adjust value starts equal to its
        /// output; an output of 255 shows as 100 in mode 0. The result is passed to completed in
        /// every case.
        /// </summary>
        public void RequestCalcInputOutputCMYK(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);

            sendDict.Add("GridIdCyan", this.GridIdC);
            sendDict.Add("GridIdMagenta", this.GridIdM);
            sendDict.Add("GridIdYellow", this.GridIdY);
            sendDict.Add("GridIdKeyPlate", this.GridIdK);

            ResourceProxy.CalcInputOutputCMYK(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    byte inputCyan = dict.Get<byte>("InputCyan");
                    byte inputMagenta = dict.Get<byte>("InputMagenta");
                    byte inputYellow = dict.Get<byte>("InputYellow");
                    byte inputKeyPlate = dict.Get<byte>("InputKeyPlate");
                    byte outputCyan = dict.Get<byte>("OutputCyan");
                    byte outputMagenta = dict.Get<byte>("OutputMagenta");
                    byte outputYellow = dict.Get<byte>("OutputYellow");
                    byte outputKeyPlate = dict.Get<byte>("OutputKeyPlate");

                    // Mode 0 converts the bytes to percentages; other modes store the levels
                    // directly.
                    if (CmykMode == 0)
                    {
                        InputC = ConvertPercentage(inputCyan);
                        InputM = ConvertPercentage(inputMagenta);
                        InputY = ConvertPercentage(inputYellow);
                        InputK = ConvertPercentage(inputKeyPlate);
                        // Adjust values are seeded from the outputs so that an unchanged
                        // adjustment requests no change.
                        AdjustC = OutputC = ConvertPercentage(outputCyan);
                        AdjustM = OutputM = ConvertPercentage(outputMagenta);
                        AdjustY = OutputY = ConvertPercentage(outputYellow);
                        AdjustK = OutputK = ConvertPercentage(outputKeyPlate);
                    }
                    else
                    {
                        InputC = inputCyan;
                        InputM = inputMagenta;
                        InputY = inputYellow;
                        InputK = inputKeyPlate;
                        AdjustC = OutputC = outputCyan;
                        AdjustM = OutputM = outputMagenta;
                        AdjustY = OutputY = outputYellow;
                        AdjustK = OutputK = outputKeyPlate;
                    }

                }
                completed(result);
            });
        }

        /// <summary>
        /// Sends the current inputs and shows the outputs the profile gives for them, again copying
        /// each output into its adjust value.
        /// </summary>
        public void RequestCalcOutputCMYK(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            //入力値(CMYK)
            byte inputCyan = (byte)InputC;
            byte inputMagenta = (byte)InputM;
            byte inputYellow = (byte)InputY;
            byte inputKeyPlate = (byte)InputK;
            // In mode 0 the values are percentages, so the truncating casts above are replaced
            // with rounded conversions: 50 percent is sent as 128.
            if (this.CmykMode == 0)
            {
                inputCyan = ConvertInverseParcentage(this.InputC);
                inputMagenta = ConvertInverseParcentage(this.InputM);
                inputYellow = ConvertInverseParcentage(this.InputY);
                inputKeyPlate = ConvertInverseParcentage(this.InputK);
            }            
            sendDict.Add("InputCyan", inputCyan);
            sendDict.Add("InputMagenta", inputMagenta);
            sendDict.Add("InputYellow", inputYellow);
            sendDict.Add("InputKeyPlate", inputKeyPlate);
            
            // On a non-OK reply the inputs stay as entered and the outputs keep their previous
            // values.
            ResourceProxy.CalcOutputCMYK(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    byte outputCyan = dict.Get<byte>("OutputCyan");
                    byte outputMagenta = dict.Get<byte>("OutputMagenta");
                    byte outputYellow = dict.Get<byte>("OutputYellow");
                    byte outputKeyPlate = dict.Get<byte>("OutputKeyPlate");

                    // The reply is in levels, so mode 0 converts it to percentages.
                    if (this.CmykMode == 0)
                    {
                        AdjustC = OutputC = ConvertPercentage(outputCyan);
                        AdjustM = OutputM = ConvertPercentage(outputMagenta);
                        AdjustY = OutputY = ConvertPercentage(outputYellow);
                        AdjustK = OutputK = ConvertPercentage(outputKeyPlate);
                    }
                    else
                    {
                        AdjustC = OutputC = outputCyan;
                        AdjustM = OutputM = outputMagenta;
                        AdjustY = OutputY = outputYellow;
                        AdjustK = OutputK = outputKeyPlate;
                    }

                }
                completed(result);
            });
        }

        /// <summary>
        /// Applies the adjust values at the selected grid point. Grid IDs are sent as they are, and
        /// adjust values are converted the same way as the inputs in RequestCalcOutputCMYK. The
        /// reply only provides the result; no property is updated here.
        /// </summary>
        public void RequestAdjustDeviceLinkProfileByGrid(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);

            sendDict.Add("GridIdCyan", this.GridIdC);
            sendDict.Add("GridIdMagenta", this.GridIdM);
            sendDict.Add("GridIdYellow", this.GridIdY);
            sendDict.Add("GridIdKeyPlate", this.GridIdK);

            //調整値(CMYK)
            byte adjustCyan = (byte)AdjustC;
            byte adjustMagenta = (byte)AdjustM;
            byte adjustYellow = (byte)AdjustY;
            byte adjustKeyPlate = (byte)AdjustK;
            // Outside mode 0 the truncating casts are sent unchanged, so 127.9 goes as 127.
            if (this.CmykMode == 0)
            {
                adjustCyan = ConvertInverseParcentage(AdjustC);
                adjustMagenta = ConvertInverseParcentage(AdjustM);
                adjustYellow = ConvertInverseParcentage(AdjustY);
                adjustKeyPlate = ConvertInverseParcentage(AdjustK);
            }
            sendDict.Add("AdjustCyan", adjustCyan);
            sendDict.Add("AdjustMagenta", adjustMagenta);
            sendDict.Add("AdjustYellow", adjustYellow);
            sendDict.Add("AdjustKeyPlate", adjustKeyPlate);

            ResourceProxy.AdjustDeviceLinkProfileByGrid(sendDict, (result, dict) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// Applies an adjustment at a CMYK input value instead of a grid point. It sends the input,
        /// the adjust values and EffectRange, converting percentages to levels in mode 0. Only the
        /// result is passed on.
        /// </summary>
        public void RequestAdjustDeviceLinkProfileByCMYK(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);

            //入力値(CMYK)
            byte inputCyan = (byte)InputC;
            byte inputMagenta = (byte)InputM;
            byte inputYellow = (byte)InputY;
            byte inputKeyPlate = (byte)InputK;
            if (this.CmykMode == 0)
            {
                inputCyan = ConvertInverseParcentage(this.InputC);
                inputMagenta = ConvertInverseParcentage(this.InputM);
                inputYellow = ConvertInverseParcentage(this.InputY);
                inputKeyPlate = ConvertInverseParcentage(this.InputK);
            }
            sendDict.Add("InputCyan", inputCyan);
            sendDict.Add("InputMagenta", inputMagenta);
            sendDict.Add("InputYellow", inputYellow);
            sendDict.Add("InputKeyPlate", inputKeyPlate);
            //調整値(CMYK)
            byte adjustCyan = (byte)AdjustC;
            byte adjustMagenta = (byte)AdjustM;
            byte adjustYellow = (byte)AdjustY;
            byte adjustKeyPlate = (byte)AdjustK;
            if (this.CmykMode == 0)
            {
                adjustCyan = ConvertInverseParcentage(AdjustC);
                adjustMagenta = ConvertInverseParcentage(AdjustM);
                adjustYellow = ConvertInverseParcentage(AdjustY);
                adjustKeyPlate = ConvertInverseParcentage(AdjustK);
            }
            sendDict.Add("AdjustCyan", adjustCyan);
            sendDict.Add("AdjustMagenta", adjustMagenta);
            sendDict.Add("AdjustYellow", adjustYellow);
            sendDict.Add("AdjustKeyPlate", adjustKeyPlate);

            //影響範囲
            sendDict.Add("Range", this.EffectRange);

            // The range is sent as an int with no unit conversion, whatever CmykMode is.
            ResourceProxy.AdjustDeviceLinkProfileByCMYK(sendDict, (result, dict) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// Loads the chosen user adjustment curve file from the selected resource set. On OK, each
        /// channel of UacLut is parsed into LUT_LENGTH bytes, and the new dictionary replaces
        /// UserAdjustmentCurveLut, which redraws the curve lines.
        /// </summary>
        public void RequestReadUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            
            sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            sendDict.Add("UserAdjustmentCurveFile", this.UserAdjustmentCurveFileName);

            ResourceProxy.GetSelectUserAdjustmentCurve(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)
                {
                    //プロファイルリード(ユーザ調整カーブ)
                    var uacLut = dict.Get<PropDict>("UacLut");

                    Framework.ObservableCollectionWithSort<byte> cyan = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> magenta = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> yellow = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> keyplate = new Framework.ObservableCollectionWithSort<byte>();

                    // Each entry goes through ToString and int.Parse, so each array needs at least
                    // LUT_LENGTH numeric entries. A non-numeric entry throws inside the callback
                    // before completed runs.
                    for (var i = 0; i < LUT_LENGTH; i++)
                    {
                        cyan.Add((byte)int.Parse(uacLut.Get<PropArray>("Cyan").item[i].ToString()));
                        magenta.Add((byte)int.Parse(uacLut.Get<PropArray>("Magenta").item[i].ToString()));
                        yellow.Add((byte)int.Parse(uacLut.Get<PropArray>("Yellow").item[i].ToString()));
                        keyplate.Add((byte)int.Parse(uacLut.Get<PropArray>("KeyPlate").item[i].ToString()));
                    }

                    Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _uacLutDic = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>>();
                    _uacLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tCYAN] = cyan;
                    _uacLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tMAGENTA] = magenta;
                    _uacLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tYELLOW] = yellow;
                    _uacLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tKEYPLATE] = keyplate;
                    
                    // A new dictionary is assigned, so the setter's reference check passes and all
                    // the polyline notifications fire.
                    UserAdjustmentCurveLut = _uacLutDic;
                }


                completed(result);
            });
        }


        /// <summary>
        /// Sends the composite request and, on OK, replaces OutLut with the returned output tables,
        /// parsed the same way as in GetOutLut. InLut is not touched.
        /// </summary>
        public void RequestCompositeUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);

            ResourceProxy.CompositeUserAdjustmentCurve(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    var outLut = dict.Get<PropDict>("OutLut");

                    Framework.ObservableCollectionWithSort<byte> cyan = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> magenta = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> yellow = new Framework.ObservableCollectionWithSort<byte>();
                    Framework.ObservableCollectionWithSort<byte> keyplate = new Framework.ObservableCollectionWithSort<byte>();

                    for (var i = 0; i < LUT_LENGTH; i++)
                    {
                        cyan.Add((byte)int.Parse(outLut.Get<PropArray>("Cyan").item[i].ToString()));
                        magenta.Add((byte)int.Parse(outLut.Get<PropArray>("Magenta").item[i].ToString()));
                        yellow.Add((byte)int.Parse(outLut.Get<PropArray>("Yellow").item[i].ToString()));
                        keyplate.Add((byte)int.Parse(outLut.Get<PropArray>("KeyPlate").item[i].ToString()));
                    }

                    Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _outLut = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>>();
                    _outLut[CommonInfoEnum.COMM_COLOR_TYPE.tCYAN] = cyan;
                    _outLut[CommonInfoEnum.COMM_COLOR_TYPE.tMAGENTA] = magenta;
                    _outLut[CommonInfoEnum.COMM_COLOR_TYPE.tYELLOW] = yellow;
                    _outLut[CommonInfoEnum.COMM_COLOR_TYPE.tKEYPLATE] = keyplate;

                    OutLut = _outLut;
                }
                completed(result);
            });
        }

        /// <summary>
        /// Sends the four keep-pure-colour settings as the setters stored them. The model is not
        /// updated from the reply.
        /// </summary>
        public void RequestSetKeepPureColor(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);

            sendDict.Add("KOneColorRadio", this.KOneColorRadio);
            sendDict.Add("PureColorCRadio", this.PureColorCRadio);
            sendDict.Add("PureColorMRadio", this.PureColorMRadio);
            sendDict.Add("PureColorYRadio", this.PureColorYRadio);

            ResourceProxy.SetKeepPureColor(sendDict, (result, dict) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// Reloads the profile from the selected resource set. On OK the original data, pure colour
        /// settings, both tables and the undo/redo flags are replaced from the reply. With a viewer
        /// attached, it then loads profile info as DLP and the edit image under a wait cursor.
        /// </summary>
        public void RequestReloadDeviceLinkProfile(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.ReloadDeviceLinkProfile(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    this.SetOriginalDict(dict);
                    GetKeepPureColor(dict);
                    GetInLut(dict.Get<PropDict>("InLut"));
                    GetOutLut(dict.Get<PropDict>("OutLut"));
                    this.IsUndo = dict.Get<bool>("IsUndo");
                    this.IsRedo = dict.Get<bool>("IsRedo");

                    if (_rivModel != null)
                    {
                        // The wait cursor set here is cleared at the end of each branch of the
                        // nested callbacks, whether they succeed or fail.
                        Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;

                        // Image data is requested only after profile info loads successfully.
                        _rivModel.GetProfileInfo(this.ResourceName, "DLP", (getProfileInfoResult) =>
                        {
                            if (getProfileInfoResult)
                            {
                                _rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
                                {
                                    if (getImageDataResult)
                                    {
                                        // These assignments write to the result variable captured
                                        // from the enclosing reply callback.
                                        result = CmsResDlpAdjustResult.OK;
                                    }
                                    else
                                    {
                                        result = CmsResDlpAdjustResult.Fail;
                                        Foundation.Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
                                    }

                                    Portability.Helper.MouseHelper.OverrideCursor = null;

                                });
                            }
                            else
                            {
                                Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                                result = CmsResDlpAdjustResult.Fail;
                                Portability.Helper.MouseHelper.OverrideCursor = null;
                            }
                        });
                    }
                }
                completed(result);
            });
        }

        /// <summary>
        /// Undoes the last modification. IsRivProp tells the server that a viewer is attached. On
        /// OK, the pure colour settings, both tables and the undo/redo flags come from the reply.
        /// </summary>
        public void RequestUndoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            if (_rivModel != null)
            {
                sendDict.Add("IsRivProp", true);
            }

            ResourceProxy.UndoDeviceLinkProfileModified(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    GetKeepPureColor(dict);
                    GetInLut(dict.Get<PropDict>("InLut"));
                    GetOutLut(dict.Get<PropDict>("OutLut"));
                    this.IsUndo = dict.Get<bool>("IsUndo");
                    this.IsRedo = dict.Get<bool>("IsRedo");

                }

                // The preview refresh runs whatever the undo result was. It loads the file named
                // by DeviceLinkEditFilePath as DLPEdit.
                if (_rivModel != null)
                {
                    Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;

                    _rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult)
                        {
                            _rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
                            {
                                if (getImageDataResult)
                                {
                                    result = CmsResDlpAdjustResult.OK;
                                }
                                else
                                {
                                    result = CmsResDlpAdjustResult.Fail;
                                    Foundation.Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
                                }

                                Portability.Helper.MouseHelper.OverrideCursor = null;

                            });
                        }
                        else
                        {
                            result = CmsResDlpAdjustResult.Fail;
                            Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                            Portability.Helper.MouseHelper.OverrideCursor = null;
                        }
                    });
                }
                completed(result);
            });
        }

        /// <summary>
        /// Redo counterpart of RequestUndoDeviceLinkProfileModified, with the same reply handling
        /// and the same preview refresh.
        /// </summary>
        public void RequestRedoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            if (_rivModel != null)
            {
                sendDict.Add("IsRivProp", true);
            }

            ResourceProxy.RedoDeviceLinkProfileModified(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    GetKeepPureColor(dict);
                    GetInLut(dict.Get<PropDict>("InLut"));
                    GetOutLut(dict.Get<PropDict>("OutLut"));
                    this.IsUndo = dict.Get<bool>("IsUndo");
                    this.IsRedo = dict.Get<bool>("IsRedo");

                }
                // As with undo, the viewer refresh does not depend on the redo result.
                if (_rivModel != null)
                {
                    Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;

                    _rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult)
                        {
                            _rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
                            {
                                if (getImageDataResult)
                                {
                                    result = CmsResDlpAdjustResult.OK;
                                }
                                else
                                {
                                    result = CmsResDlpAdjustResult.Fail;
                                    Foundation.Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
                                }

                                Portability.Helper.MouseHelper.OverrideCursor = null;

                            });
                        }
                        else
                        {
                            result = CmsResDlpAdjustResult.Fail;
                            Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                            Portability.Helper.MouseHelper.OverrideCursor = null;
                        }
                    });
                }
                completed(result);
            });
        }

        /// <summary>
        /// Ends the modification session. With isApply false, the reply restores the pure colour
        /// settings and both tables. With isApply true and a viewer attached, the new edit file
        /// path is taken if the reply has one and the preview reloads from it. The undo/redo flags
        /// update on OK in both cases.
        /// </summary>
        public void RequestEndModifierDeviceLinkProfile(bool isApply, Action<CmsResDlpAdjustResult> completed)
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            sendDict.Add("IsApply", isApply);
            if (_rivModel != null)
            {
                sendDict.Add("IsRivProp", true);
            }

            ResourceProxy.EndModifierDeviceLinkProfile(sendDict, (result, dict) =>
            {
                if (result == CmsResDlpAdjustResult.OK)//0
                {
                    if (!isApply)
                    {
                        GetKeepPureColor(dict);
                        GetInLut(dict.Get<PropDict>("InLut"));
                        GetOutLut(dict.Get<PropDict>("OutLut"));
                    }
                    else if (_rivModel != null)
                    {
                        // When the reply has no path, the previous path is kept, so the preview
                        // loads the last known edit file.
                        if (dict.Contains("DeviceLinkEditFilePath"))
                        {
                            DeviceLinkEditFilePath = dict.Get<string>("DeviceLinkEditFilePath");
                        }

                        Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;

                        _rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
                        {
                            if (getProfileInfoResult)
                            {
                                _rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
                                {
                                    if (getImageDataResult)
                                    {
                                        result = CmsResDlpAdjustResult.OK;
                                    }
                                    else
                                    {
                                        result = CmsResDlpAdjustResult.Fail;
                                        Foundation.Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
                                    }

                                    Portability.Helper.MouseHelper.OverrideCursor = null;

                                });
                            }
                            else
                            {
                                result = CmsResDlpAdjustResult.Fail;
                                Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                                Portability.Helper.MouseHelper.OverrideCursor = null;
                            }
                        });
                    }
                    // The history flags are set after the viewer reload has started, and they come
                    // from the same reply.
                    this.IsUndo = dict.Get<bool>("IsUndo");
                    this.IsRedo = dict.Get<bool>("IsRedo");

                }
                completed(result);
            });
        }

        /// <summary>
        /// プロファイルリードより　Dictからセットする
        /// </summary>
        private void GetKeepPureColor(PropDict dict)
        {
            // The setters store the values without raising property change notifications.
            this.KOneColorRadio = dict.Get<string>("KOneColorRadio");
            this.PureColorCRadio = dict.Get<string>("PureColorCRadio");
            this.PureColorMRadio = dict.Get<string>("PureColorMRadio");
            this.PureColorYRadio = dict.Get<string>("PureColorYRadio");
        }

        /// <summary>
        /// InLutをLineChart描画わ行うためのものに変換する
        /// </summary>
        private void GetInLut(PropDict inlutDict)
        {
            // Builds one collection of LUT_LENGTH bytes per channel from the Cyan, Magenta, Yellow
            // and KeyPlate arrays, parsing each entry through ToString and int.Parse.
            Framework.ObservableCollectionWithSort<byte> cyan = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> magenta = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> yellow = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> keyplate = new Framework.ObservableCollectionWithSort<byte>();

            for (var i = 0; i < LUT_LENGTH; i++)
            {
                cyan.Add((byte)int.Parse(inlutDict.Get<PropArray>("Cyan").item[i].ToString()));
                magenta.Add((byte)int.Parse(inlutDict.Get<PropArray>("Magenta").item[i].ToString()));
                yellow.Add((byte)int.Parse(inlutDict.Get<PropArray>("Yellow").item[i].ToString()));
                keyplate.Add((byte)int.Parse(inlutDict.Get<PropArray>("KeyPlate").item[i].ToString()));
            }

            // A new dictionary keyed by colour type is assigned every time, so InLut always
            // notifies its bindings.
            Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _inLutDic = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>>();
            _inLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tCYAN] = cyan;
            _inLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tMAGENTA] = magenta;
            _inLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tYELLOW] = yellow;
            _inLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tKEYPLATE] = keyplate;

            InLut = _inLutDic;
        }

        /// <summary>
        /// OutLutをLineChart描画わ行うためのものに変換する
        /// </summary>
        private void GetOutLut(PropDict outlutDict)
        {
            // Parses the output tables the same way GetInLut parses the input tables.
            Framework.ObservableCollectionWithSort<byte> cyan = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> magenta = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> yellow = new Framework.ObservableCollectionWithSort<byte>();
            Framework.ObservableCollectionWithSort<byte> keyplate = new Framework.ObservableCollectionWithSort<byte>();

            for (var i = 0; i < LUT_LENGTH; i++)
            {
                cyan.Add((byte)int.Parse(outlutDict.Get<PropArray>("Cyan").item[i].ToString()));
                magenta.Add((byte)int.Parse(outlutDict.Get<PropArray>("Magenta").item[i].ToString()));
                yellow.Add((byte)int.Parse(outlutDict.Get<PropArray>("Yellow").item[i].ToString()));
                keyplate.Add((byte)int.Parse(outlutDict.Get<PropArray>("KeyPlate").item[i].ToString()));
            }

            // A new dictionary is assigned, so the OutLut notification always fires.
            Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>> _outLutDic = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, Framework.ObservableCollectionWithSort<byte>>();
            _outLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tCYAN] = cyan;
            _outLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tMAGENTA] = magenta;
            _outLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tYELLOW] = yellow;
            _outLutDic[CommonInfoEnum.COMM_COLOR_TYPE.tKEYPLATE] = keyplate;

            OutLut = _outLutDic;
        }

        //以下Update用

        /// <summary>
        /// 共通Send　for SAVE
        /// </summary>
        private void SetCommonSetAtSaveSendDict(PropDict sendDict)
        {
            // Save-as variant of the common keys: Name comes from the item's SaveAsName instead of
            // its Name.
            sendDict.Add("ClientUniqueID", this._clientUniqueID);
            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                sendDict.Add("Name", (SelectedItem as DeviceLinkProfileItemModel).SaveAsName);
                sendDict.Add("Type", (SelectedItem as DeviceLinkProfileItemModel).Type);
            }
        }

        /// <summary>
        /// After a save-as, makes SaveAsName the item's Name and copies the name and comment into
        /// the dialog properties, which notify only when their values change.
        /// </summary>
        public void SetAtSaveApply()
        {
            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                (SelectedItem as DeviceLinkProfileItemModel).Name = (SelectedItem as DeviceLinkProfileItemModel).SaveAsName; //For SaveAS
                ResourceName = (SelectedItem as DeviceLinkProfileItemModel).Name;
                Comment = (SelectedItem as DeviceLinkProfileItemModel).Comment;
            }
        }

        /// <summary>
        /// Passes a saved profile to the parent. With a raster image viewer parent, that parent's
        /// CMYK device link profile is set to the save-as name under a wait cursor. Otherwise the
        /// device link list model reloads with an empty callback. Either way IsDefaultflg becomes
        /// false, which enables dialog button 1 if the flag was set.
        /// </summary>
        private void UpdateParentProperty()
        {
            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                if (_factory.parent_RasterImageViewerVM != null)
                {
                    Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;
                    _factory.parent_RasterImageViewerVM.Model.CmykDeviceLinkProfile = (SelectedItem as DeviceLinkProfileItemModel).SaveAsName;
                    IsDefaultflg = false;
                    Portability.Helper.MouseHelper.OverrideCursor = null;
                }
                else
                {
                    //DinkLinkVMModelと連動してないモードレスパネルからの場合
                    _factory.parent_DeviceLinkProfileVM.Model.Load((completed) => { });
                    IsDefaultflg = false;
                }
            }
        }

        /// <summary>
        /// Saves using SetSaveParam and updates the parent whether or not the save succeeded. On
        /// success it reloads the factory's device link list, then clears IsInit and reports true.
        /// A failure reports false immediately.
        /// </summary>
        public void SaveForCopyDeviceLink(Action<bool> completed)
        {
            PropDict sendDict = SetSaveParam();
            RequestSetDeviceLinkProfile(sendDict, res =>
            {
                UpdateParentProperty();

                if (res)
                {
                    // Completion waits for the list reload, so the caller sees the refreshed list.
                    _factory.DLinkProfileModel.Load(comp =>
                    {
                        this.IsInit = false;
                        completed(res);
                    });
                }
                else
                {
                    completed(res);
                }
            });
        }

        /// <summary>
        /// Builds the save request: the common keys, IsOverWrite true, the resource set, and the
        /// item's comment, flags and times. Name comes from the item's Name, not its SaveAsName.
        /// </summary>
        private PropDict SetSaveParam()
        {
            PropDict sendDict = new PropDict();
            SetCommonSendDict(sendDict);
            // IsOverWrite true makes a failed save go through the error-code messages in
            // RequestSetDeviceLinkProfile.
            sendDict.Add("IsOverWrite", true);
            sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            if (SelectedItem is DeviceLinkProfileItemModel)
            {
                sendDict.Add("Comment", (SelectedItem as DeviceLinkProfileItemModel).Comment);
                sendDict.Add("DefaultFlag", (SelectedItem as DeviceLinkProfileItemModel).DefaultFlag);
                sendDict.Add("DeleteFlag", (SelectedItem as DeviceLinkProfileItemModel).DeleteFlag);
                sendDict.Add("DisplayFlag", (SelectedItem as DeviceLinkProfileItemModel).DisplayFlag);
                sendDict.Add("ModifyFlag", (SelectedItem as DeviceLinkProfileItemModel).ModifyFlag);
                sendDict.Add("CreateTime", (SelectedItem as DeviceLinkProfileItemModel).CreateTime);
                sendDict.Add("ModifyTime", (SelectedItem as DeviceLinkProfileItemModel).ModifyTime);
            }
            return sendDict;
        }
    }
}
