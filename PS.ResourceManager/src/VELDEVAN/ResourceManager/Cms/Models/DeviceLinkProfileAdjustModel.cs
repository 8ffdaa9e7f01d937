/*
 * Holds the state and server calls behind a dialog that adjusts a device-link profile. The state
 * covers per-channel CMYK lookup tables, grid-point indices, input/output/adjusted CMYK values
 * shown either as percent or as 0–255, and several dialog flags. Each operation builds a PropDict,
 * starting with SetCommonSendDict for the client ID and the selected item's name and type, then
 * adds its own keys and calls a ResourceProxy method asynchronously. On an OK result, values are
 * copied back into properties that raise change notifications, and then the caller's callback
 * runs. When _rivModel is set, reload, undo, redo and end-edit also refresh the attached raster
 * image viewer, and the wait cursor is shown while that happens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	/// <summary>
	///   DLPプロファイル調整のModelです
	/// </summary>
	public class DeviceLinkProfileAdjustModel : VELDEVAN.Framework.Models.PropsDialogModel
	{
		/// <summary>
		///   画面を閉じるフラグを取得／設定する。
		/// </summary>
		public bool CloseFlag = false;

		/// <summary>
		///   Lut配列の固定長
		/// </summary>
		private const int LUT_LENGTH = 256;

		/// <summary>
		///   レイアウトのオブジェクトを管理するファクトリー
		/// </summary>
		private DeviceLinkProfileAdjustFactory _factory;

		/// <summary>
		///   クライアント固有ID
		/// </summary>
		private int _clientUniqueID;

		/// <summary>
		///   LUTグラフ描画のX軸Min値
		/// </summary>
		private int _lutLineChartXAxisMin;

		/// <summary>
		/// The item being edited; the code only uses it when it is a DeviceLinkProfileItemModel,
		/// whose Name and Type identify the profile in every request.
		/// </summary>
		private VELDEVAN.Framework.Models.ItemModel _selectedItem;

		/// <summary>
		///   レイアウトのオブジェクトを管理するファクトリーを取得する。
		/// </summary>
		public DeviceLinkProfileAdjustFactory Factory
		{
			// The factory links this model to its dialog view and its parent view models, and it
			// receives the OK/Cancel outcome.
			get { return _factory; }
			set { _factory = value; }
		}

		/// <summary>
		///   LUTグラフ描画の目盛り描画間隔を取得する。
		/// </summary>
		public int LutLineChartScaleInterval
		{
			// The tick spacing of 32 on a 0–255 axis puts ticks at 0, 32, …, 224.
			get { return _lutLineChartScaleInterval; }
		}

		/// <summary>
		///   LUTグラフ描画のX軸Min値を取得する。
		/// </summary>
		public int LutLineChartXAxisMin
		{
			get { return _lutLineChartXAxisMin; }
		}

		/// <summary>
		///   LUTグラフ描画のX軸Max値を取得する。
		/// </summary>
		public int LutLineChartXAxisMax
		{
			get { return _lutLineChartXAxisMax; }
		}

		/// <summary>
		///   LUTグラフ描画のY軸Min値を取得する。
		/// </summary>
		public int LutLineChartYAxisMin
		{
			// Reads the same fields as the X-axis bounds, so both axes run from 0 to 255 unless
			// those fields change.
			get { return _lutLineChartXAxisMin; }
		}

		/// <summary>
		///   LUTグラフ描画のY軸Max値を取得する。
		/// </summary>
		public int LutLineChartYAxisMax
		{
			get { return _lutLineChartXAxisMax; }
		}

		/// <summary>
		///   LUTグラフ描画のcanvasの高さを取得する。
		/// </summary>
		public double CanvasHeight
		{
			get { return _canvasHeight; }
		}

		/// <summary>
		///   LUTグラフ描画のcanvasの幅を取得する。
		/// </summary>
		public double CanvasWidth
		{
			// Returns the same backing field as CanvasHeight, so the canvas is 256 by 256.
			get { return _canvasHeight; }
		}

		/// <summary>
		///   選択項目情報を取得／設定する。
		/// </summary>
		public VELDEVAN.Framework.Models.ItemModel SelectedItem
		{
			// Plain assignment with no change notification; the next request picks up the new
			// item's name and type.
			get { return _selectedItem; }
			set { _selectedItem = value; }
		}

		/// <summary>
		/// Kept locally and also pushed to the raster image viewer model when one is attached.
		/// </summary>
		private bool _isModeless = false;
		
		/// <summary>
		///    モードレスモード有効／無効を取得／設定する。
		/// </summary>
		public bool IsModeless
		{
			get
			{ 
				return _isModeless;
			}
			set
			{ 
				_isModeless = value;
				// The value is forwarded only when a viewer model already exists; one attached
				// later does not receive the earlier value from this setter.
				if(_rivModel != null)
				{
					_rivModel.IsModeless = value;
				}
				OnPropertyChanged("IsModeless");
			}
		}
		
		/// <summary>
		///   リソースセット名を取得／設定する。
		/// </summary>
		public String ResourceSetName
		{
			// Set in the constructor from the factory or from the current resource-set selection,
			// and sent as "RsName" in load, save, reload and curve-read requests.
			get { return _resourceSetName; }
			set { _resourceSetName = value; }
		}

		/// <summary>
		/// Set to true by Apply before the save request is sent, so bindings can react while the
		/// request is still running.
		/// </summary>
		private bool _isOKApply = false;
		/// <summary>
		///   OKボタンが押されたフラグを取得／設定する。
		/// </summary>
		public bool IsOKApply
		{
			get
			{
				return _isOKApply; 
			}
			set
			{
				_isOKApply = value;
				OnPropertyChanged("IsOKApply");
			}
		}

		/// <summary>
		/// Set to true by Cancel before the revert request is sent.
		/// </summary>
		private bool _isCancleApply = false;
		/// <summary>
		///   キャンセルボタンが押されたフラグを取得／設定する。
		/// </summary>
		public bool IsCancleApply
		{
			get
			{
				return _isCancleApply; 
			}
			set
			{
				_isCancleApply = value;
				OnPropertyChanged("IsCancleApply");
			}
		}

		/// <summary>
		///    RIVモデル
		/// </summary>
		public RasterImageViewerModel _rivModel = null;

		/// <summary>
		///   DLP編集中ファイルパスを取得／設定する。
		/// </summary>
		public String DeviceLinkEditFilePath
		{
			// Updated by RequestEndModifierDeviceLinkProfile when the server returns an edit-file
			// path, and passed to the viewer during undo, redo and end-edit refreshes.
			get { return _deviceLinkEditFilePath; }
			set
			{
				_deviceLinkEditFilePath = value;
				OnPropertyChanged("DeviceLinkEditFilePath");
			}
		}

		/// <summary>
		///   リソース名を取得／設定する。
		/// </summary>
		public String ResourceName
		{
			get { return _resourceName; }
			set
			{
				// The equality guard suppresses a notification when the same name is assigned
				// again, for example when SetAtSaveApply copies back an unchanged name.
				if (_resourceName != value)
				{
					_resourceName = value;
					OnPropertyChanged("ResourceName");
				}
			}
		}

		/// <summary>
		///   コメントを取得／設定する。
		/// </summary>
		public String Comment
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
		/// Cleared after SaveForCopyDeviceLink finishes its follow-up reload.
		/// </summary>
		private bool _isInit = false;

		/// <summary>
		///    DeviceLink Profile Is Init判定(ChangeComfirmDialogViewで利用)
		/// </summary>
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
		/// Undoの有効・無効を取得／設定する。
		/// </summary>
		public bool IsUndo
		{
			// Stored in the base class's keyed store rather than in a field; the setter compares
			// against the current value so a notification fires only on a real change.
			get { return Get<bool>("IsUndo"); }
			set
			{
				if(IsUndo != value)
				{
					Set<bool>("IsUndo", value);
					OnPropertyChanged("IsUndo");
				}
			}
		}

		/// <summary>
		/// Redoの有効・無効を取得／設定する。
		/// </summary>
		public bool IsRedo
		{
			get { return Get<bool>("IsRedo"); }
			set
			{
				if(IsRedo != value)
				{
					Set<bool>("IsRedo", value);
					OnPropertyChanged("IsRedo");
				}
			}
		}

		/// <summary>
		/// No change notification is raised; the side effect on the dialog button is the only
		/// visible result of a change.
		/// </summary>
		private bool _isDefaultflg;

		/// <summary>
		/// デフォルトフラグを取得／設定する。
		/// </summary>
		public bool IsDefaultflg
		{
			get
			{
				return (_isDefaultflg);
			}

			set
			{
				if (_isDefaultflg != value)
				{
					_isDefaultflg = value;
					// The guard allows the flag to be set before a factory or dialog view exists;
					// in that case the button state is left alone.
					if (null != _factory && null != _factory.DialogView)
					{
						// Button 1 is disabled while the profile is the default and enabled
						// otherwise, so for example Load's "DeviceLinkDefaultFlag" = true disables
						// it.
						_factory.DialogView.EnableButton(1, !value);
					}
				}
			}
		}

		#region パラメータ

		/// <summary>
		/// Inputファイル名を取得／設定する。
		/// </summary>
		public string InputFileName
		{
			get { return Get<string>("InputFileName"); }
			set { }
		}

		/// <summary>
		/// Inputファイル種類を取得／設定する。
		/// </summary>
		public uint InputFileKind
		{
			get { return Get<uint>("InputFileKind"); }
			set { }
		}

		/// <summary>
		/// Outputファイル名を取得／設定する。
		/// </summary>
		public string OutputFileName
		{
			get { return Get<string>("OutputFileName"); }
			set { }
		}

		/// <summary>
		/// Outputファイル種類を取得／設定する。
		/// </summary>
		public uint OutputFileKind
		{
			get { return Get<uint>("OutputFileKind"); }
			set { }
		}

		/// <summary>
		/// 紙色補正有り無しを取得／設定する。
		/// </summary>
		public string PaperColorCorrectRadio
		{
			get { return Get<string>("PaperColorCorrectRadio"); }
			set { }
		}

		/// <summary>
		/// 優先精度を取得／設定する。
		/// </summary>
		public string PrecisionRadio
		{
			get { return Get<string>("PrecisionRadio"); }
			set { }
		}

		/// <summary>
		/// ガマットコンプレッションを取得／設定する。
		/// </summary>
		public string GamutCompRadio
		{
			get { return Get<string>("GamutCompRadio"); }
			set { }
		}

		/// <summary>
		/// ブラックポイントコンペンセーションを取得／設定する。
		/// </summary>
		public string BlackPointRadio
		{
			get { return Get<string>("BlackPointRadio"); }
			set { }
		}

		/// <summary>
		/// 黒保証を取得／設定する。
		/// </summary>
		public string KKeepRadio
		{
			get { return Get<string>("KKeepRadio"); }
			set { }
		}

		/// <summary>
		/// K成分専用色再現を取得／設定する。
		/// </summary>
		public string KOneColorRadio
		{
			get { return Get<string>("KOneColorRadio"); }
			set
			{
				// These pure-color radio setters write to the keyed store without raising a change
				// notification, so bindings are not told when GetKeepPureColor replaces the
				// values.
				if (KOneColorRadio != value)
				{
					Set<string>("KOneColorRadio", value);
				}
			}
		}

		/// <summary>
		/// K100％置換を取得／設定する。
		/// </summary>
		public string K100Radio
		{
			get { return Get<string>("K100Radio"); }
			set { }
		}

		/// <summary>
		/// C成分専用色再現を取得／設定する。
		/// </summary>
		public string PureColorCRadio
		{
			get { return Get<string>("PureColorCRadio"); }
			set
			{
				if (PureColorCRadio != value)
				{
					Set<string>("PureColorCRadio", value);
				}
			}
		}

		/// <summary>
		/// M成分専用色再現を取得／設定する。
		/// </summary>
		public string PureColorMRadio
		{
			get { return Get<string>("PureColorMRadio"); }
			set
			{
				if (PureColorMRadio != value)
				{
					Set<string>("PureColorMRadio", value);
				}
			}
		}

		/// <summary>
		/// Y成分専用色再現を取得／設定する。
		/// </summary>
		public string PureColorYRadio
		{
			get { return Get<string>("PureColorYRadio"); }
			set
			{
				if (PureColorYRadio != value)
				{
					Set<string>("PureColorYRadio", value);
				}
			}
		}

		/// <summary>
		/// InLutを取得／設定する。
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> InLut
		{
			get
			{
				return _inLut;
			}
			set
			{
				// Change detection compares references, so replacing the dictionary notifies
				// bindings, but editing a channel list in place relies on the collection's own
				// events.
				if (_inLut != value)
				{
					_inLut = value;
					OnPropertyChanged("InLut");
				}
			}
		}
		private Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _inLut;

		/// <summary>
		/// OutLutを取得／設定する。
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> OutLut
		{
			get
			{
				return _outLut;
			}
			set
			{
				if (_outLut != value)
				{
					_outLut = value;
					OnPropertyChanged("OutLut");
				}
			}
		}
		private Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _outLut;

		/// <summary>
		/// SelectedLutを取得／設定する。
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> SelectedLut
		{
			get
			{
				return _selectedLut;
			}
			set
			{
				if (_selectedLut != value)
				{
					// Load assigns InLut here, so both properties then point to the same
					// dictionary until one of them is replaced.
					_selectedLut = value;
					OnPropertyChanged("SelectedLut");
				}
			}
		}
		private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _selectedLut;

		/// <summary>
		/// %/intのモードを取得／設定する。
		/// </summary>
		public int CmykMode
		{
			get
			{
				return _cmykMode;
			}
			set
			{
				// Mode 0 means percent (0–100); any other value means raw 0–255 units.
				if (_cmykMode != value)
				{
					// The field is stored first, so handlers reacting to the converted values
					// below already see the new mode.
					_cmykMode = value;

					// Entering percent mode rescales all twelve values from 0–255 to percent, for
					// example 128 becomes 128 / 255 × 100 ≈ 50.2.
					if (CmykMode == 0)
					{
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
						// Leaving percent mode rounds each percentage back to a byte, for example
						// 50.2 becomes (int)(128.01 + 0.5) = 128, so a round trip lands on whole
						// 0–255 steps.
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
		private int _cmykMode;

		/// <summary>
		/// 効果範囲を取得／設定する。
		/// </summary>
		public int EffectRange
		{
			get
			{
				return _effectRange;
			}
			set
			{
				if (_effectRange != value)
				{
					_effectRange = value;
					OnPropertyChanged("EffectRange");
				}
			}
		}
		private int _effectRange;

		/// <summary>
		/// Full-scale value used by both conversions: a byte of 255 maps to 100 percent.
		/// </summary>
		private readonly double _coeff = 255d;
		private int _lutLineChartScaleInterval = 32;
		private int _lutLineChartXAxisMax = 255;
		private double _canvasHeight = 256d;
		/// <summary>
		/// This initializer runs before the constructor, which then overwrites the value; it only
		/// matters if the constructor body does not set it.
		/// </summary>
		private string _resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
		private string _deviceLinkEditFilePath = string.Empty;
		private string _resourceName = string.Empty;
		private string _comment = string.Empty;
		
		/// <summary>
		/// Byte-to-percent conversion with no rounding, so 255 gives exactly 100.0 and 1 gives
		/// about 0.392.
		/// </summary>
		private double ConvertPercentage(double src)
		{
			return ((double)src / _coeff * 100.0);
		}

		/// <summary>
		/// Percent-to-byte conversion that rounds half up by adding 0.5 before truncating: 0% gives
		/// 0, 50% gives 128, 100% gives 255. Inputs above 100% exceed 255 before the cast to byte.
		/// </summary>
		private byte ConvertInverseParcentage(double src)
		{
			return (byte)(int)(src * _coeff / 100.0 + 0.5);
		}

		#endregion

		#region 格子点指定

		/// <summary>
		/// CMYのグリッドIDを取得／設定する。
		/// </summary>
		public byte GridIdC
		{
			get
			{
				return _gridId_c;
			}
			set
			{
				if (_gridId_c != value)
				{
					_gridId_c = value;
					OnPropertyChanged("GridIdC");
				}
			}
		}

		/// <summary>
		/// Mのグリッドを取得／設定する。
		/// </summary>
		public byte GridIdM
		{
			get
			{
				return _gridId_m;
			}
			set
			{
				if (_gridId_m != value)
				{
					_gridId_m = value;
					OnPropertyChanged("GridIdM");
				}
			}
		}

		/// <summary>
		/// Yのグリッドを取得／設定する。
		/// </summary>
		public byte GridIdY
		{
			get
			{
				return _gridId_y;
			}
			set
			{
				if (_gridId_y != value)
				{
					_gridId_y = value;
					OnPropertyChanged("GridIdY");
				}
			}
		}

		/// <summary>
		/// Kのグリッドを取得／設定する。
		/// </summary>
		public byte GridIdK
		{
			get
			{
				return _gridId_k;
			}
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
		/// Grid-point indices sent as GridIdCyan … GridIdKeyPlate in grid-based calculation and
		/// adjustment requests.
		/// </summary>
		private byte _gridId_c;
		private byte _gridId_m;
		private byte _gridId_y;
		private byte _gridId_k;

		#endregion

		#region LUT指定

		/// <summary>
		/// 入力強度Cを取得／設定する。
		/// </summary>
		public double InputC
		{
			get
			{
				return _input_c;
			}
			set
			{
				if (_input_c != value)
				{
					_input_c = value;
					OnPropertyChanged("InputC");
				}
			}
		}

		/// <summary>
		/// 入力強度Mを取得／設定する。
		/// </summary>
		public double InputM
		{
			get
			{
				return _input_m;
			}
			set
			{
				if (_input_m != value)
				{
					_input_m = value;
					OnPropertyChanged("InputM");
				}
			}
		}

		/// <summary>
		/// 入力強度Yを取得／設定する。
		/// </summary>
		public double InputY
		{
			get
			{
				return _input_y;
			}
			set
			{
				if (_input_y != value)
				{
					_input_y = value;
					OnPropertyChanged("InputY");
				}
			}
		}

		/// <summary>
		/// 入力強度Kを取得／設定する。
		/// </summary>
		public double InputK
		{
			get
			{
				return _input_k;
			}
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
		/// 出力強度Cを取得／設定する。
		/// </summary>
		public double OutputC
		{
			get
			{
				return _output_c;
			}
			set
			{
				if (_output_c != value)
				{
					_output_c = value;
					OnPropertyChanged("OutputC");
				}
			}
		}

		/// <summary>
		/// 出力強度Mを取得／設定する。
		/// </summary>
		public double OutputM
		{
			get
			{
				return _output_m;
			}
			set
			{
				if (_output_m != value)
				{
					_output_m = value;
					OnPropertyChanged("OutputM");
				}
			}
		}

		/// <summary>
		/// 出力強度Yを取得／設定する。
		/// </summary>
		public double OutputY
		{
			get
			{
				return _output_y;
			}
			set
			{
				if (_output_y != value)
				{
					_output_y = value;
					OnPropertyChanged("OutputY");
				}
			}
		}

		/// <summary>
		/// 出力強度Kを取得／設定する。
		/// </summary>
		public double OutputK
		{
			get
			{
				return _output_k;
			}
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
		/// 調整後強度Cを取得／設定する。
		/// </summary>
		public double AdjustC
		{
			get
			{
				return _adjust_c;
			}
			set
			{
				if (_adjust_c != value)
				{
					_adjust_c = value;
					OnPropertyChanged("AdjustC");
				}
			}
		}

		/// <summary>
		/// 調整後強度Mを取得／設定する。
		/// </summary>
		public double AdjustM
		{
			get
			{
				return _adjust_m;
			}
			set
			{
				if (_adjust_m != value)
				{
					_adjust_m = value;
					OnPropertyChanged("AdjustM");
				}
			}
		}

		/// <summary>
		/// 調整後強度Yを取得／設定する。
		/// </summary>
		public double AdjustY
		{
			get
			{
				return _adjust_y;
			}
			set
			{
				if (_adjust_y != value)
				{
					_adjust_y = value;
					OnPropertyChanged("AdjustY");
				}
			}
		}

		/// <summary>
		/// 調整後強度Kを取得／設定する。
		/// </summary>
		public double AdjustK
		{
			get
			{
				return _adjust_k;
			}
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
		/// Backing values for the LUT section. Their unit depends on CmykMode: percent when it is
		/// 0, raw byte values otherwise.
		/// </summary>
		private double _input_c;
		private double _input_m;
		private double _input_y;
		private double _input_k;
		private double _output_c;
		private double _output_m;
		private double _output_y;
		private double _output_k;
		private double _adjust_c;
		private double _adjust_m;
		private double _adjust_y;
		private double _adjust_k;

		#endregion

		#region ユーザー調整色特性LUT

		/// <summary>
		/// ユーザー調整色特性ファイル名称を取得／設定する。
		/// </summary>
		public string UserAdjustmentCurveFileName
		{
			get
			{
				return _user_adjustment_curve_filename;
			}
			set
			{
				if (_user_adjustment_curve_filename != value)
				{
					_user_adjustment_curve_filename = value;
					OnPropertyChanged("UserAdjustmentCurveFileName");
				}
			}
		}
		private string _user_adjustment_curve_filename = string.Empty;

		/// <summary>
		/// ユーザー調整色特性LUTを取得／設定する。
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> UserAdjustmentCurveLut
		{
			get
			{
				return _user_adjustment_curve_lut;
			}
			set
			{
				if (_user_adjustment_curve_lut != value)
				{
					// Replacing the LUT also raises change notifications for the per-channel
					// polyline visibility and point properties, so views bound to those names
					// re-read them.
					_user_adjustment_curve_lut = value;
					OnPropertyChanged("UserAdjustmentCurveLut");
					OnPropertyChanged("CyanPolylineVisibility");
					OnPropertyChanged("MagentaPolylineVisibility");
					OnPropertyChanged("YellowPolylineVisibility");
					OnPropertyChanged("KeyPlatePolylineVisibility");
					OnPropertyChanged("CyanPolylinePoints");
					OnPropertyChanged("MagentaPolylinePoints");
					OnPropertyChanged("YellowPolylinePoints");
					OnPropertyChanged("KeyPlatePolylinePoints");
				}
			}
		}
		private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _user_adjustment_curve_lut;

		#endregion

		#region 最大、最小値

		/// <summary>
		/// 最大値を取得する。
		/// </summary>
		public byte GridMax
		{
			// Read-only value taken from the keyed store.
			get { return Get<byte>("GridMax"); }
		}

		#endregion

		#region ready/busyのフラグ

		/// <summary>
		/// Decidedボタンが押されたかどうか、を取得／設定する。
		/// </summary>
		public bool IsDecided
		{
			get
			{
				return _isDecided;
			}
			set
			{
				if (_isDecided != value)
				{
					_isDecided = value;
					OnPropertyChanged("IsDecided");
				}
			}
		}

		/// <summary>
		/// Applyボタンが押されたかどうか、を取得／設定する。
		/// </summary>
		public bool IsApplied
		{
			get
			{
				return _isApplied;
			}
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
		/// Backing flags for the Decided/Apply state, both cleared by ResetAdjustmentParameter.
		/// </summary>
		private bool _isDecided;
		private bool _isApplied;

		#endregion

		/// <summary>
		/// リソース操作サービスのコンストラクタ
		/// </summary>
		public DeviceLinkProfileAdjustModel(DeviceLinkProfileAdjustFactory factory)
		{
			_factory = factory;
			// When the dialog is opened from the raster image viewer, the resource set comes from
			// the factory; otherwise it comes from the global current selection.
			if (factory.IsFromRIV())
			{
				_resourceSetName = factory.GetResourceSetName();
			}
			else
			{
				_resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			}
			// パラメータを初期化
			_clientUniqueID = SystemConfiguration.Current.ClientUniqueID;
		}

		/// <summary>
		/// ファイルをロードする。
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			// 共通データをセット
			PropDict sendDict = new PropDict();
			// Common keys go in first so the request carries the client ID and the selected item's
			// Name and Type.
			SetCommonSendDict(sendDict);
			sendDict.Add<string>("RsName", _resourceSetName);
			//プロパティにSaveAsNameを設定
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			// ResourceName is taken from the selected item before the request, so the dialog shows
			// the name even if the load fails.
			if (model != null)
			{
				ResourceName = model.Name;
			}

			// The callback copies values only on OK; any other result just reports false and
			// leaves the LUTs and flags unchanged.
			ResourceProxy.GetDeviceLinkProfile(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{
					// The whole response goes to the base class via SetOriginalDict before the
					// LUTs are extracted from its "InLut" and "OutLut" entries.
					SetOriginalDict(dict);
					// LUTデータをセットする。
					GetInLut(dict.Get<PropDict>("InLut"));
					GetOutLut(dict.Get<PropDict>("OutLut"));
					// The selected LUT starts out as the input LUT, sharing the same dictionary
					// reference.
					SelectedLut = InLut;
					IsUndo = dict.Get<bool>("IsUndo");
					IsRedo = dict.Get<bool>("IsRedo");
					// Goes through the IsDefaultflg setter, so the dialog's button 1 is enabled or
					// disabled to match.
					IsDefaultflg = dict.Get<bool>("DeviceLinkDefaultFlag");

					completed(true);
				}
				else
				{
					completed(false);
				}
			});
		}

		/// <summary>
		/// 適用ボタン押下時の処理
		/// </summary>
		public override void Apply(Action<bool> completed)
		{
			IsOKApply = true;
			// SetSaveParam marks the request with IsOverWrite = true, so a failure shows a
			// specific error message and reports false.
			PropDict sendDict = SetSaveParam();

			// The console log entry is written before the request, using the item name taken from
			// the payload.
			ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS_DLPROFILEADJUSTEDIT_COMPLETION, sendDict.Get<string>("Name"));
			RequestSetDeviceLinkProfile(sendDict, (res) =>
			{
				// The factory is told "OK" with the current resource name when the save succeeds,
				// and also whenever a raster viewer model is attached, even if the save failed.
				if ((_rivModel != null) || res)
				{
					_factory.SetFactoryProps("OK", ResourceName);
				}
				completed(res);
			});
		}

		/// <summary>
		/// キャンセルボタン押下時の処理
		/// </summary>
		public void Cancel(Action<bool> completed)
		{
			// Cancel sends the same set request as Apply but with IsOverWrite = false, which makes
			// RequestSetDeviceLinkProfile use its non-overwrite branch.
			IsCancleApply = true;
			// 共通データをセット
			PropDict sendDict = new PropDict();
			// The resource-set name is set explicitly here because in the viewer case the default
			// resource set would be the wrong one.
			sendDict.Add<string>("RsName", _resourceSetName); // RIV時にリソースセット名が不正になるので、設定
			SetCommonSendDict(sendDict);
			sendDict.Add<bool>("IsOverWrite", false);

			// 既存プロファイルへ書込み要求
			RequestSetDeviceLinkProfile(sendDict, (res) =>
			{
				// Only the viewer case informs the factory of the cancel, passing a null name.
				if (_rivModel != null)
				{
					_factory.SetFactoryProps("Cancel", null);
				}
				completed(res);
			});
		}

		/// <summary>
		/// 色調整の計算項目を初期化する。
		/// </summary>
		public void ResetAdjustmentParameter()
		{
			// Zeroes all grid indices and CMYK values and clears the Decided/Applied flags. Each
			// setter raises a notification only for values that were not already zero or false.
			int initValue = 0;
			GridIdC = GridIdM = GridIdY = GridIdK = (byte)initValue;
			InputC = InputM = InputY = InputK = OutputC = OutputM = OutputY = OutputK = AdjustC = AdjustM = AdjustY = AdjustK = 0.0;
			IsDecided = IsApplied = false;
		}

		/// <summary>
		/// ユーザー調整色特性パラメータを初期化する。
		/// </summary>
		public void ResetUserAdjustmentCurveParameter()
		{
			// Only the file name is cleared; UserAdjustmentCurveLut keeps its last value.
			UserAdjustmentCurveFileName = string.Empty;
		}

		/// <summary>
		/// 共通データのディクショナリをセットアップ
		/// </summary>
		private void SetCommonSendDict(PropDict sendDict)
		{
			// Every request starts with the client ID. Name and Type are added only when a
			// DeviceLinkProfileItemModel is selected, so with no selection the request has no
			// profile identity.
			sendDict.Add<int>("ClientUniqueID", _clientUniqueID);
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			if (model != null)
			{
				// Uses the current Name, not SaveAsName, so a save-as rename must go through
				// SetAtSaveApply before requests target the new name.
				sendDict.Add<string>("Name", model.Name);
				sendDict.Add<string>("Type", model.Type);
			}
		}

		private void RequestSetDeviceLinkProfile(PropDict sendDict, Action<bool> completed)
		{
			// Shared by Apply, Cancel and SaveForCopyDeviceLink. It turns the server result into a
			// single bool and shows any error message.
			ResourceProxy.SetDeviceLinkProfile(sendDict, (result, dict) =>
			{
				// Name取得
				string name = sendDict.Get<string>("Name");
				// A successful write completes with true and shows no message.
				if (result == CmsResDlpAdjustResult.OK)
				{
					completed(true);
				}
				else
				{
					// On overwrite, each known failure shows its own message and completes with
					// false. Without overwrite, as in Cancel, a failure shows a generic error and
					// completes with true once the message is closed, so the dialog can still
					// close.
					if (sendDict.Get<bool>("IsOverWrite"))
					{
						// リソースセットの存在エラー
						if (result == CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_EDIT_RESOURCESET_NOTEXIST_ERROR)
						{
							// The missing resource-set error names both the resource set returned
							// by the server and the profile, and it waits for the message to close
							// before completing.
							String resourceSetName = dict.Get<string>("ResourceSetName");
							AsyncMessage.ShowErrorMessage((sender, e) =>
							{
								completed(false);
							}, "profile_Recset_NotExist_Edit_Error", resourceSetName, name);
						}
						else if (result == CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_EDIT_NOTMODIFY_ERROR)
						{
							// Warning messages are shown with no close callback, so the caller
							// gets false immediately rather than after the message is dismissed.
							AsyncMessage.ShowWarningMessageOK(null, "profile_Modify_NG_Edit_Error", name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_EDIT_LOCKED_ERROR)
						{
							AsyncMessage.ShowWarningMessageOK(null, "profile_edit_locked", name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.COMMON_RESULT_PROFILE_MAX_SIZE_ERROR)
						{
							AsyncMessage.ShowWarningMessageOK(null, "profile_MaxEntry_Error", name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.DiskFull)
						{
							AsyncMessage.ShowWarningMessageOK(null, "profile_DiskFull_Add_Error", name);
							completed(false);
						}
						else
						{
							// LUT上書き失敗
							AsyncMessage.ShowErrorMessage(null, "profile_Update_Error", name);
							completed(false);
						}
					}
					else
					{
						// LUT上書き失敗
						AsyncMessage.ShowErrorMessage((sender, e) =>
						{
							// 強制終了
							completed(true);
						}, "deviceLinkAjst_illegal_error");
					}
				}
			});
		}

		/// <summary>
		/// 出力CMYK計算実施。
		/// </summary>
		public void RequestCalcInputOutputCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			// Asks the server for the input and output CMYK at the chosen grid point.
			SetCommonSendDict(sendDict);
			// 格子点指定。
			sendDict.Add<byte>("GridIdCyan", GridIdC);
			// Grid indices are sent as bytes exactly as stored, with no percent conversion.
			sendDict.Add<byte>("GridIdMagenta", GridIdM);
			sendDict.Add<byte>("GridIdYellow", GridIdY);
			sendDict.Add<byte>("GridIdKeyPlate", GridIdK);

			// On OK, the input values and the output values are both filled in. Each Adjust value
			// starts equal to its Output value, so an unedited adjustment means no change.
			ResourceProxy.CalcInputOutputCMYK(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{
					byte inputC = dict.Get<byte>("InputCyan");
					byte inputM = dict.Get<byte>("InputMagenta");
					byte inputY = dict.Get<byte>("InputYellow");
					byte inputK = dict.Get<byte>("InputKeyPlate");
					byte outputC = dict.Get<byte>("OutputCyan");
					byte outputM = dict.Get<byte>("OutputMagenta");
					byte outputY = dict.Get<byte>("OutputYellow");
					byte outputK = dict.Get<byte>("OutputKeyPlate");

					// Server values are always 0–255; in percent mode they are rescaled, for
					// example an output of 51 shows as 20.
					if (CmykMode == 0)
					{
						InputC = ConvertPercentage(inputC);
						InputM = ConvertPercentage(inputM);
						InputY = ConvertPercentage(inputY);
						InputK = ConvertPercentage(inputK);
						AdjustC = OutputC = ConvertPercentage(outputC);
						AdjustM = OutputM = ConvertPercentage(outputM);
						AdjustY = OutputY = ConvertPercentage(outputY);
						AdjustK = OutputK = ConvertPercentage(outputK);
					}
					else
					{
						// In raw mode the byte values are stored unchanged as doubles.
						InputC = inputC;
						InputM = inputM;
						InputY = inputY;
						InputK = inputK;
						AdjustC = OutputC = outputC;
						AdjustM = OutputM = outputM;
						AdjustY = OutputY = outputY;
						AdjustK = OutputK = outputK;
					}
				}

				completed(result);
			});
		}


		/// <summary>
		/// LUT値から出力CMYK計算実施。
		/// </summary>
		public void RequestCalcOutputCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			SetCommonSendDict(sendDict);
			// 入力値
			byte inputC = (byte)InputC;
			// In raw mode the double is truncated to a byte, so 12.9 is sent as 12. This is
			// replaced just below when the mode is percent.
			byte inputM = (byte)InputM;
			byte inputY = (byte)InputY;
			byte inputK = (byte)InputK;
			// In percent mode the values are converted with rounding instead, for example 20%
			// becomes 51.
			if(CmykMode == 0)
			{
				inputC = ConvertInverseParcentage(InputC);
				inputM = ConvertInverseParcentage(InputM);
				inputY = ConvertInverseParcentage(InputY);
				inputK = ConvertInverseParcentage(InputK);
			}
			sendDict.Add<byte>("InputCyan", inputC);
			sendDict.Add<byte>("InputMagenta", inputM);
			sendDict.Add<byte>("InputYellow", inputY);
			sendDict.Add<byte>("InputKeyPlate", inputK);

			// Only the output values come back; the Adjust values are reset to them, which
			// discards any edited adjustment.
			ResourceProxy.CalcOutputCMYK(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{
					byte outputC = dict.Get<byte>("OutputCyan");
					byte outputM = dict.Get<byte>("OutputMagenta");
					byte outputY = dict.Get<byte>("OutputYellow");
					byte outputK = dict.Get<byte>("OutputKeyPlate");

					if (CmykMode == 0)
					{
						AdjustC = OutputC = ConvertPercentage(outputC);
						AdjustM = OutputM = ConvertPercentage(outputM);
						AdjustY = OutputY = ConvertPercentage(outputY);
						AdjustK = OutputK = ConvertPercentage(outputK);
					}
					else
					{
						AdjustC = OutputC = outputC;
						AdjustM = OutputM = outputM;
						AdjustY = OutputY = outputY;
						AdjustK = OutputK = outputK;
					}
				}

				completed(result);
			});
		}

		/// <summary>
		/// 格子点指定入力でプロファイル調整実施。
		/// </summary>
		public void RequestAdjustDeviceLinkProfileByGrid(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			SetCommonSendDict(sendDict);
			// 格子点指定。
			sendDict.Add<byte>("GridIdCyan", GridIdC);
			sendDict.Add<byte>("GridIdMagenta", GridIdM);
			sendDict.Add<byte>("GridIdYellow", GridIdY);
			sendDict.Add<byte>("GridIdKeyPlate", GridIdK);
			// LUT
			byte adjustC = (byte)AdjustC;
			// Adjusted values go through the same unit handling as the inputs: truncated in raw
			// mode, rounded from percent otherwise.
			byte adjustM = (byte)AdjustM;
			byte adjustY = (byte)AdjustY;
			byte adjustK = (byte)AdjustK;
			// For example, AdjustC = 30% is sent as (int)(76.5 + 0.5) = 77.
			if (CmykMode == 0)
			{
				adjustC = ConvertInverseParcentage(AdjustC);
				adjustM = ConvertInverseParcentage(AdjustM);
				adjustY = ConvertInverseParcentage(AdjustY);
				adjustK = ConvertInverseParcentage(AdjustK);
			}
			sendDict.Add<byte>("AdjustCyan", adjustC);
			sendDict.Add<byte>("AdjustMagenta", adjustM);
			sendDict.Add<byte>("AdjustYellow", adjustY);
			sendDict.Add<byte>("AdjustKeyPlate", adjustK);

			// The result is passed through without refreshing any LUT here; callers fetch updated
			// tables separately.
			ResourceProxy.AdjustDeviceLinkProfileByGrid(sendDict, (result, dict) =>
			{
				completed(result);
			});
		}

		/// <summary>
		/// 入出力CMYK指定でプロファイル調整実施。
		/// </summary>
		public void RequestAdjustDeviceLinkProfileByCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			// Sends input CMYK, target CMYK and the effect range instead of a grid point, all
			// converted the same way as in the grid request.
			SetCommonSendDict(sendDict);
			// 入力値
			byte inputC = (byte)InputC;
			byte inputM = (byte)InputM;
			byte inputY = (byte)InputY;
			byte inputK = (byte)InputK;
			if (CmykMode == 0)
			{
				inputC = ConvertInverseParcentage(InputC);
				inputM = ConvertInverseParcentage(InputM);
				inputY = ConvertInverseParcentage(InputY);
				inputK = ConvertInverseParcentage(InputK);
			}
			sendDict.Add<byte>("InputCyan", inputC);
			sendDict.Add<byte>("InputMagenta", inputM);
			sendDict.Add<byte>("InputYellow", inputY);
			sendDict.Add<byte>("InputKeyPlate", inputK);
			// LUT
			byte adjustC = (byte)AdjustC;
			byte adjustM = (byte)AdjustM;
			byte adjustY = (byte)AdjustY;
			byte adjustK = (byte)AdjustK;
			if (CmykMode == 0)
			{
				adjustC = ConvertInverseParcentage(AdjustC);
				adjustM = ConvertInverseParcentage(AdjustM);
				adjustY = ConvertInverseParcentage(AdjustY);
				adjustK = ConvertInverseParcentage(AdjustK);
			}
			sendDict.Add<byte>("AdjustCyan", adjustC);
			sendDict.Add<byte>("AdjustMagenta", adjustM);
			sendDict.Add<byte>("AdjustYellow", adjustY);
			sendDict.Add<byte>("AdjustKeyPlate", adjustK);
			// 範囲
			sendDict.Add<int>("Range", EffectRange);

			// Like the grid request, only the result code is reported to the caller.
			ResourceProxy.AdjustDeviceLinkProfileByCMYK(sendDict, (result, dict) =>
			{
				completed(result);
			});
		}

		/// <summary>
		/// ユーザー調整色特性を読み込む。
		/// </summary>
		public void RequestReadUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			// Sends the resource set and the chosen curve file name so the server can read the
			// user adjustment curve.
			SetCommonSendDict(sendDict);
			// リソースセット名
			sendDict.Add<string>("RsName", _resourceSetName);

			// ユーザー調整色特性ファイルパス
			sendDict.Add<string>("UserAdjustmentCurveFile", UserAdjustmentCurveFileName);

			// On OK the curve is parsed from the "UacLut" entry into a new four-channel
			// dictionary.
			ResourceProxy.GetSelectUserAdjustmentCurve(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{
					// Each channel array is read for exactly LUT_LENGTH entries; entries beyond
					// 256 are ignored.
					PropDict lutPropDict = dict.Get<PropDict>("UacLut");
					ObservableCollectionWithSort<byte> cyanValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> magentaValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> yellowValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> keyPlateValue = new ObservableCollectionWithSort<byte>();

					for (int i = 0; i < LUT_LENGTH; i++)
					{
						// Each element is converted to text, parsed as an int, then cast to a
						// byte, so for example 200 stays 200.
						cyanValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Cyan").item[i].ToString()));
						magentaValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Magenta").item[i].ToString()));
						yellowValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Yellow").item[i].ToString()));
						keyPlateValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("KeyPlate").item[i].ToString()));
					}
					Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut =
						new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();
					lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateValue;
					// A new dictionary is assigned so the reference changes and the setter raises
					// all of its polyline notifications.
					UserAdjustmentCurveLut = lut;
				}

				completed(result);
			});
		}

		/// <summary>
		/// 調整後DLP作成指示。
		/// </summary>
		public void RequestCompositeUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			SetCommonSendDict(sendDict);

			// Asks the server to combine the loaded user curve into the profile; on OK the
			// returned "OutLut" replaces the output LUT.
			ResourceProxy.CompositeUserAdjustmentCurve(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{
					PropDict lutPropDict = dict.Get<PropDict>("OutLut");
					ObservableCollectionWithSort<byte> cyanValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> magentaValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> yellowValue = new ObservableCollectionWithSort<byte>();
					ObservableCollectionWithSort<byte> keyPlateValue = new ObservableCollectionWithSort<byte>();

					for (int i = 0; i < LUT_LENGTH; i++)
					{
						cyanValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Cyan").item[i].ToString()));
						magentaValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Magenta").item[i].ToString()));
						yellowValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("Yellow").item[i].ToString()));
						keyPlateValue.Add((byte)int.Parse(lutPropDict.Get<PropArray>("KeyPlate").item[i].ToString()));
					}
					Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut =
						new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();
					lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowValue;
					lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateValue;
					// Replacing OutLut, rather than changing it in place, makes its setter raise
					// the change notification.
					OutLut = lut;
				}

				completed(result);
			});
		}

		/// <summary>
		/// 純色保持の設定を行う。
		/// </summary>
		public void RequestSetKeepPureColor(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			SetCommonSendDict(sendDict);
			// Sends the current radio strings for the K-only and pure C/M/Y reproduction settings.
			sendDict.Add<String>("KOneColorRadio", KOneColorRadio);
			sendDict.Add<String>("PureColorCRadio", PureColorCRadio);
			sendDict.Add<String>("PureColorMRadio", PureColorMRadio);
			sendDict.Add<String>("PureColorYRadio", PureColorYRadio);


			// ネイティブDLL実行
			ResourceProxy.SetKeepPureColor(sendDict, (result, dict) =>
			{
				completed(result);
			});
		}
		/// <summary>
		/// プロファイルを再取得する。
		/// </summary>
		public void RequestReloadDeviceLinkProfile(Action<CmsResDlpAdjustResult> completed)
		{

			PropDict sendDict = new PropDict();

			//共通データをSet
			SetCommonSendDict(sendDict);
			// Besides the common keys, reload sends the resource set and the engine type of the
			// first device entry.
			sendDict.Add<String>("RsName", _resourceSetName);
			// Reads index 0 of DeviceInfo.Items without a check, so at least one device entry must
			// exist.
			sendDict.Add<string>("EngineType", DeviceInfo.Items[0].EngineType.ToString());

			// On OK the original data, the pure-color radios, both LUTs and the undo/redo flags
			// are all refreshed from the response.
			ResourceProxy.ReloadDeviceLinkProfile(sendDict, (result, dict) =>
			{
				if (result == CmsResDlpAdjustResult.OK)
				{

					SetOriginalDict(dict);
					// The pure-color radios are refreshed here, unlike Load, which does not read
					// them.
					GetKeepPureColor(dict);
					// LUTデータをセットする。
					GetInLut(dict.Get<PropDict>("InLut"));
					GetOutLut(dict.Get<PropDict>("OutLut"));
					IsUndo = dict.Get<bool>("IsUndo");
					IsRedo = dict.Get<bool>("IsRedo");

					//RIVから呼ばれた場合はプロファイル情報の再取得をする　
					if (_rivModel != null)
					{

						// The viewer refresh is two chained calls, first the profile info and then
						// the edit image data. The wait cursor is cleared at the end of the chain,
						// on both success and failure.
						MouseHelper.OverrideCursor = Cursors.Wait;
						// Reload refreshes the viewer from the stored profile ("DLP") by resource
						// name, whereas undo, redo and end-edit use the edit file ("DLPEdit").
						_rivModel.GetProfileInfo(this.ResourceName, "DLP", (getProfileInfoResult) =>
						{
							if (getProfileInfoResult)
							{
								//DLP編集イメージデータを取得する
								_rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
								{
									if (getImageDataResult)
									{
										//リセット成功
										result = CmsResDlpAdjustResult.OK;
									}
									else
									{
										result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
										Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
									}
									MouseHelper.OverrideCursor = null;
								});
							}
							else
							{
								Logger.Error("Get ProfileInfo Is Failed.");
								result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
								MouseHelper.OverrideCursor = null;
							}
						});
					}
				}
				// The callback is invoked right after the viewer calls are started, with the
				// result value it holds at that moment.
				completed(result);
			});
		}

		/// <summary>
		/// プロファイル調整 undo要求。
		/// </summary>
		public void RequestUndoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			var sendDict = new PropDict();

			// Undo flags the request as coming from the viewer when a viewer model is attached,
			// and sends the first device's engine type.
			SetCommonSendDict(sendDict);
			//RIVの場合はフラグをtureでセットする
			if (_rivModel != null)
			{
				sendDict.Add<bool>("IsRivProp", true);
			}
			sendDict.Add<string>("EngineType", DeviceInfo.Items[0].EngineType.ToString());
			// ネイティブDLL実行
			ResourceProxy.UndoDeviceLinkProfileModified(sendDict, (result, dict) =>
			{
				// On OK the pure-color radios, both LUTs and the undo/redo availability are
				// refreshed from the response.
				if (result == CmsResDlpAdjustResult.OK)
				{
					GetKeepPureColor(dict);
					// LUTデータをセットする。
					GetInLut(dict.Get<PropDict>("InLut"));
					GetOutLut(dict.Get<PropDict>("OutLut"));
					IsUndo = dict.Get<bool>("IsUndo");
					IsRedo = dict.Get<bool>("IsRedo");
				}

				//RIVから呼ばれた場合はプロファイル情報の再取得をする
				if (_rivModel != null)
				{
					// The viewer refresh here sits outside the OK check, so it starts whatever the
					// undo result was.
					MouseHelper.OverrideCursor = Cursors.Wait;
					// Uses the edit-file path currently stored on this model.
					_rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
					{
						if (getProfileInfoResult)
						{
							//DLP編集イメージデータを取得する
							_rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
							{
								if (getImageDataResult)
								{
									//リセット成功
									result = CmsResDlpAdjustResult.OK;
								}
								else
								{
									result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
									Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
								}
								MouseHelper.OverrideCursor = null;
							});
						}
						else
						{
							result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
							Logger.Error("Get ProfileInfo Is Failed.");
							MouseHelper.OverrideCursor = null;
						}
					});
				}

				completed(result);
			});
		}

		/// <summary>
		/// プロファイル調整 redo要求。
		/// </summary>
		public void RequestRedoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			var sendDict = new PropDict();

			// Redo builds the same request shape as undo and follows the same refresh path.
			SetCommonSendDict(sendDict);
			//RIVの場合はフラグをtureでセットする
			if (_rivModel != null)
			{
				sendDict.Add<bool>("IsRivProp", true);
			}
			sendDict.Add<string>("EngineType", DeviceInfo.Items[0].EngineType.ToString());
			// ネイティブDLL実行
			ResourceProxy.RedoDeviceLinkProfileModified(sendDict, (result, dict) =>
			{
				// On OK the radios, LUTs and undo/redo flags are refreshed from the response, as
				// in undo.
				if (result == CmsResDlpAdjustResult.OK)
				{
					GetKeepPureColor(dict);
					// LUTデータをセットする。
					GetInLut(dict.Get<PropDict>("InLut"));
					GetOutLut(dict.Get<PropDict>("OutLut"));
					IsUndo = dict.Get<bool>("IsUndo");
					IsRedo = dict.Get<bool>("IsRedo");
				}

				//RIVから呼ばれた場合はプロファイル情報の再取得をする
				if (_rivModel != null)
				{
					// As in undo, the viewer refresh does not depend on the redo result.
					MouseHelper.OverrideCursor = Cursors.Wait;
					_rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
					{
						if (getProfileInfoResult)
						{
							//DLP編集イメージデータを取得する
							_rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
							{
								if (getImageDataResult)
								{
									//リセット成功
									result = CmsResDlpAdjustResult.OK;
								}
								else
								{
									result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
									Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
								}
								MouseHelper.OverrideCursor = null;
							});
						}
						else
						{
							result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
							Logger.Error("Get ProfileInfo Is Failed.");
							MouseHelper.OverrideCursor = null;
						}
					});
				}
				completed(result);

			});
		}

		/// <summary>
		/// DLPの編集終了を通知する。
		/// </summary>
		public void RequestEndModifierDeviceLinkProfile(bool isApply, Action<CmsResDlpAdjustResult> completed)
		{
			// 共通データをセットする。
			var sendDict = new PropDict();
			// isApply tells the server whether the edit session is confirmed or discarded.
			SetCommonSendDict(sendDict);
			sendDict.Add<bool>("IsApply", isApply);
			//RIVの場合はフラグをtureでセットする
			if (_rivModel != null)
			{
				// The viewer flag is added only when a raster image viewer model is attached.
				sendDict.Add<bool>("IsRivProp", true);
			}
			//RCPの場合は暗黙的に（商品の方で意味がある、ないを判断するので）デバイスIDでエンジン種類を渡す
			sendDict.Add<string>("EngineType", DeviceInfo.Items[0].EngineType.ToString());
			// ネイティブDLL実行
			ResourceProxy.EndModifierDeviceLinkProfile(sendDict, (result, dict) =>
			{

				// Every follow-up step, including the undo/redo flag refresh, runs only on an OK
				// result.
				if (result == CmsResDlpAdjustResult.OK)
				{            // 確定した場合以外は、RC_DeviceLinkProfileData型データをセットする。
					// When the edit is discarded, the radios and LUTs are reloaded so the dialog
					// again shows the server's current tables.
					if (!isApply)
					{
						GetKeepPureColor(dict);
						// LUTデータをセットする。
						GetInLut(dict.Get<PropDict>("InLut"));
						GetOutLut(dict.Get<PropDict>("OutLut"));

					}
					else if (_rivModel != null)
					{

						// The path is copied only when the response contains it; otherwise the
						// previously stored path is used for the viewer refresh.
						if (dict.Contains("DeviceLinkEditFilePath"))
						{
							//編集終了失敗するとPropDictに項目がない
							this.DeviceLinkEditFilePath = dict.Get<String>("DeviceLinkEditFilePath");
						}

						// Only a confirmed edit with an attached viewer refreshes the viewer
						// image.
						MouseHelper.OverrideCursor = Cursors.Wait;
						_rivModel.GetProfileDeviceLinkEditFileInfo(this.ResourceName, "DLPEdit", this.DeviceLinkEditFilePath, (getProfileInfoResult) =>
						{
							if (getProfileInfoResult)
							{
								//DLP編集イメージデータを取得する
								_rivModel.GetDeviceLinkEditImageData((getImageDataResult) =>
								{
									if (getImageDataResult)
									{
										//リセット成功
										result = CmsResDlpAdjustResult.OK;
									}
									else
									{
										result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
										Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
									}
									MouseHelper.OverrideCursor = null;
								});
							}
							else
							{
								result = CmsResDlpAdjustResult.CMS_RESDLPADJUST_RESULT_NG;
								Logger.Error("Get ProfileInfo Is Failed.");
								MouseHelper.OverrideCursor = null;
							}
						});
					}

					// Runs for both confirm and discard once the result is OK.
					IsUndo = dict.Get<bool>("IsUndo");
					IsRedo = dict.Get<bool>("IsRedo");
				}
				completed(result);

			});
		}

		/// <summary>
		/// パラメータをGetする
		/// </summary>
		private void GetKeepPureColor(PropDict dict)
		{
			// The values go through the radio setters, which write to the keyed store only when a
			// value differs.
			KOneColorRadio = dict.Get<String>("KOneColorRadio");
			PureColorCRadio = dict.Get<String>("PureColorCRadio");
			PureColorMRadio = dict.Get<String>("PureColorMRadio");
			PureColorYRadio = dict.Get<String>("PureColorYRadio");
		}

		/// <summary>
		/// InLUTをGetする
		/// </summary>
		/// <param name="inlutDict">InLUT</param>
		private void GetInLut(PropDict inlutDict)
		{
			// Builds fresh collections so the InLut setter sees a new reference and raises a
			// change notification.
			ObservableCollectionWithSort<byte> cyanInValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> magentaInValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> yellowInValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> keyPlateInValue = new ObservableCollectionWithSort<byte>();

			// LUT_LENGTHは256点なので
			for (int i = 0; i < LUT_LENGTH; i++)
			{
				// The channel array is looked up again on every iteration; each of the 256 values
				// is converted to text, parsed as an int and cast to a byte.
				cyanInValue.Add((byte)int.Parse(inlutDict.Get<PropArray>("Cyan").item[i].ToString()));
				magentaInValue.Add((byte)int.Parse(inlutDict.Get<PropArray>("Magenta").item[i].ToString()));
				yellowInValue.Add((byte)int.Parse(inlutDict.Get<PropArray>("Yellow").item[i].ToString()));
				keyPlateInValue.Add((byte)int.Parse(inlutDict.Get<PropArray>("KeyPlate").item[i].ToString()));
			}
			Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> inLut =
				new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();
			// The keys follow the COMM_COLOR_TYPE values, and later lookups by C, M, Y and K rely
			// on all four being present.
			inLut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanInValue;
			inLut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaInValue;
			inLut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowInValue;
			inLut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateInValue;
			InLut = inLut;
		}

		/// <summary>
		/// OutLUTをGetする
		/// </summary>
		/// <param name="outlutDict">OutLUT</param>
		private void GetOutLut(PropDict outlutDict)
		{
			// Mirrors GetInLut but fills OutLut, again with new collections so the reference
			// changes.
			ObservableCollectionWithSort<byte> cyanOutValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> magentaOutValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> yellowOutValue = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> keyPlateOutValue = new ObservableCollectionWithSort<byte>();

			// LUT_LENGTHは256点なので
			for (int i = 0; i < LUT_LENGTH; i++)
			{
				cyanOutValue.Add((byte)int.Parse(outlutDict.Get<PropArray>("Cyan").item[i].ToString()));
				magentaOutValue.Add((byte)int.Parse(outlutDict.Get<PropArray>("Magenta").item[i].ToString()));
				yellowOutValue.Add((byte)int.Parse(outlutDict.Get<PropArray>("Yellow").item[i].ToString()));
				keyPlateOutValue.Add((byte)int.Parse(outlutDict.Get<PropArray>("KeyPlate").item[i].ToString()));
			}
			Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> outLut =
				new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();
			outLut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanOutValue;
			outLut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaOutValue;
			outLut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowOutValue;
			outLut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateOutValue;
			OutLut = outLut;
		}

		/// <summary>
		/// 共通データのディクショナリをセットアップ
		/// </summary>
		private void SetCommonSetAtSaveSendDict(PropDict sendDict)
		{
			// パラメータを初期化
			sendDict.Add<int>("ClientUniqueID", _clientUniqueID);
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			if (model != null)
			{
				sendDict.Add<string>("Name", model.SaveAsName);
				sendDict.Add<string>("Type", model.Type);
			}
		}

		/// <summary>
		/// SaveAsからのApply押下時
		/// SelectedItemを新しい名称に変更する
		/// </summary>
		public void SetAtSaveApply()
		{
			// Copies SaveAsName into Name, so later requests built by SetCommonSendDict target the
			// newly saved profile.
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			if (model != null)
			{
				// Assigned before ResourceName so that ResourceName reads the new name, and
				// Comment is copied from the item as well.
				model.Name = model.SaveAsName;
				ResourceName = model.Name;
				Comment = model.Comment;
			}
		}
		/// <summary>
		///   DLPview用の入出力LUT設定
		/// </summary>
		private void UpdateParentProperty()
		{
			// Does nothing unless a DeviceLinkProfileItemModel is selected.
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			if (model != null)
			{
				// When the dialog belongs to a raster image viewer, the viewer's model is pointed
				// at the saved profile name instead of reloading the profile view.
				if (_factory.parent_RasterImageViewerVM != null)
				{
					MouseHelper.OverrideCursor = Cursors.Wait;
					// The wait cursor is set and cleared around a synchronous assignment, so it
					// covers only any work that setter does.
					_factory.parent_RasterImageViewerVM.Model.CmykDeviceLinkProfile = model.SaveAsName;
					IsDefaultflg = false;
					MouseHelper.OverrideCursor = null;
				}
				else
				{
					// Without a viewer parent, the device-link profile view model is reloaded with
					// an empty callback, so this method does not wait for that load.
					_factory.parent_DeviceLinkProfileVM.Model.Load((completed)=>{});//カット用にDLPVIEWを再取得する
					IsDefaultflg = false;
				}
			}
		}

		/// <summary>
		/// SelectedItemの情報をパラメータに設定して入出力を保存し
		///   成功していたらDLP画から呼ばれた場合の入出力LUT設定を行う
		/// </summary>
		public void SaveForCopyDeviceLink(Action<bool> completed)
		{
			// Uses the same overwrite payload as Apply.
			var sendDict = SetSaveParam();

			// やり直しリスト破棄と入出力LUT保存
			RequestSetDeviceLinkProfile(sendDict, (res) =>
			{
				//入出力LUTの設定
				UpdateParentProperty();
				// UpdateParentProperty runs before this check whatever the result; the shared
				// device-link model is reloaded only on success.
				if (res)
				{
					//DLP画のDefaultDevicelink情報を再取得する
					_factory.DLinkProfileModel.Load((comp)=>
					{
						// IsInit is cleared and the caller is told only after the reload has
						// completed.
						IsInit = false;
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
		/// SaveForCopyDeviceLinkで利用するパラメータをセットする
		/// </summary>
		/// <returns>パラメータ</returns>
		private PropDict SetSaveParam()
		{

			// 共通データをセットする。
			PropDict sendDict = new PropDict();
			// Name comes from the item's current Name, so SetAtSaveApply must run first when
			// saving under a new name.
			SetCommonSendDict(sendDict);
			// IsOverWrite = true makes failures show specific messages and report false.
			sendDict.Add<bool>("IsOverWrite", true);
			sendDict.Add<string>("RsName", _resourceSetName);
			//プロパティにSaveAsNameを設定
			DeviceLinkProfileItemModel model = SelectedItem as DeviceLinkProfileItemModel;
			if (model != null)
			{
				// Item metadata is sent only when a DeviceLinkProfileItemModel is selected;
				// otherwise the payload holds just the client ID, overwrite flag and resource set.
				sendDict.Add<string>("Comment", model.Comment);
				sendDict.Add<bool>("DefaultFlag", model.DefaultFlag);
				sendDict.Add<bool>("DeleteFlag", model.DeleteFlag);
				sendDict.Add<bool>("DisplayFlag", model.DisplayFlag);
				sendDict.Add<bool>("ModifyFlag", model.ModifyFlag);
				sendDict.Add<ulong>("CreateTime", model.CreateTime);
				sendDict.Add<ulong>("ModifyTime", model.ModifyTime);
			}

			// The caller owns the returned dictionary and passes it straight to
			// RequestSetDeviceLinkProfile.
			return sendDict;

        }
	}
}
