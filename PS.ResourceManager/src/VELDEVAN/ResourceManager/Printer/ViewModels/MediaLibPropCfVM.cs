/*
 * Backs a preferences dialog for one stock-library entry. Each property reads or writes a
 * MediaLibPropCfModel that is also handed to a preview view model. Mark sizes and positions are
 * converted between model units and display units: model = display × 24, and display = model ÷ 24,
 * truncated. Paper length and width pass through one of two converters chosen by IsChkUnitMode,
 * and their setters raise notifications for the limit properties built on them. Several limit
 * getters also pull an over-limit mark position down to the limit. With a mark's same-side flag
 * set, its back-side values are rederived from the front ones.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Printer.Models;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>ストック・ライブラリ Preferences 用画面モデルクラスです。</summary>
    /// <ModuleId>PS_ResourceManager_Prt, MediaLibPropCfVM.cs</ModuleId>
    public class MediaLibPropCfVM : PropsDialogViewModel<MediaLibPropCfModel>
    {
        // モデル
        private MediaLibPropCfModel _model;

        #region 用紙サイズ正常値範囲定義

        /// <summary>
        /// 用紙長さの下限
        /// </summary>
        private const int PAPER_LENGTH_MIN = 4;
        /// <summary>
        /// 用紙長さの上限
        /// </summary>
        private const int PAPER_LENGTH_MAX = 35;
        /// <summary>
        /// 用紙長さの下限(穴埋め機能付き)
        /// </summary>
        private const double PAPER_LENGTH_MIN_HOUX = 3.0;
        /// <summary>
        /// 用紙長さの上限(穴埋め機能付き)
        /// </summary>
        private const double PAPER_LENGTH_MAX_HOUX = 30.5;
        /// <summary>
        /// 用紙幅サイズの下限
        /// </summary>
        private const int PAPER_WIDTH_MIN = 6;
        /// <summary>
        /// 用紙幅サイズの上限
        /// </summary>
        private const int PAPER_WIDTH_MAX = 21;
        /// <summary>
        /// 用紙幅サイズの下限(穴埋め機能付き)
        /// </summary>
        private const double PAPER_WIDTH_MIN_HOUX = 6.5;
        /// <summary>
        /// 用紙幅サイズの上限(穴埋め機能付き)
        /// </summary>
        private const double PAPER_WIDTH_MAX_HOUX = 19.5;
        /// <summary>
        /// 用紙の幅(mm)を四捨五入した時の設定可能な最大値
        /// </summary>
        private const int PAPER_WIDTH_NUM_MAX = 5;

        #endregion

        #region レジスト描画位置の上限

        /// <summary>
        /// ROF 描画位置（上下）の設定可能な最小値(10/600インチ)設定値 ＝ 0.4インチ 
        /// </summary>
        private const uint ROF_VERTICLEPOS_MIN = 240;

        #endregion

        #region 両面印刷位置の下限
        /// <summary>
        /// 両面印刷位置（左右）の設定可能な最小値(10/600インチ)設定値 ＝ 0.0インチ
        /// </summary>
        private const uint DUPLEX_HORIZONPOS_MIN = 0;

        /// <summary>
        /// 両面印刷位置（上下）の設定可能な最小値(10/600インチ)設定値 ＝ 0.4インチ
        /// </summary>
        private const uint DUPLEX_VERTICLEPOS_MIN = 240;
        #endregion

        /// <summary>      
        ///  用紙のサイズの単位の値（0：インチ単位、1：ミリ単位） 
        /// </summary>
        public const uint STOCKR_PAPERSIZE_UNIT_SYSTEM = 1;

        /// <summary>
        /// Product paper limits converted into the current UI unit by Init, and never changed
        /// afterwards. PaperLengthRange and PaperWidthRange read them only in system-unit mode. The
        /// ...Max2 and ...Min2 properties expose them unchanged in either mode.
        /// </summary>
        private double _StockLibPaperLengthMax2;
        private double _StockLibPaperLengthMin2;
        private double _StockLibPaperWidthMax2;
        private double _StockLibPaperWidthMin2;
        /// <summary>
        /// Init and the IsChkUnitMode setter always set these two as an opposite pair. Before
        /// either runs, _IsVisibleTred holds default(Visibility), which is Visible, and
        /// _IsVisibleSystem holds Collapsed.
        /// </summary>
        private Visibility _IsVisibleTred;
        private Visibility _IsVisibleSystem = Visibility.Collapsed;
        /// <summary>
        /// Caches for the unit labels. Each getter overwrites its field on every read, so a value
        /// assigned through a setter is replaced the next time the label is read.
        /// </summary>
        private string _StockLib_PaperLengthUnit = string.Empty;
        private string _StockLib_PaperWidthUnit = string.Empty;


        /// <summary>コンストラクタ</summary>
        public MediaLibPropCfVM(MediaLibPropCfModel model)
            : base(model)
        {
            // The same model instance goes to the base class, to this field and to the preview
            // view model. The preview is therefore built on the very object this class edits.
            _model = model;

			// プレビュウ画面モデルを用意
			Preview = new MediaLibPropCfPreviewVM(model);
            // Init reads StockAddMode and IsChkUnitMode from the model. The model's values at
            // construction time therefore decide the initial bounds and which unit group is
            // visible.
            Init();
        }

        /// <summary>
        /// Converts the product's paper size limits into the unit that InternationalPreference
        /// reports, then, for an existing entry, picks the visible unit group. For "mm" the limits
        /// are multiplied by 25.4 and for "pt" by 72, each rounded to two decimals. "inch" and any
        /// other unit string keep the product values unchanged. For example, a limit of 12.0
        /// becomes 304.8 in mm and 864 in pt.
        /// </summary>
        private void Init()
        {
            switch (InternationalPreference.Current.CurrentUnit)
            {
                case "mm":
                    _StockLibPaperLengthMax2 = Math.Round(ProductDepend.Current.MediaLibPaperLengthMax * 25.4, 2);
                    _StockLibPaperLengthMin2 = Math.Round(ProductDepend.Current.MediaLibPaperLengthMin * 25.4, 2);
                    _StockLibPaperWidthMax2 = Math.Round(ProductDepend.Current.MediaLibPaperWidthMax * 25.4, 2);
                    _StockLibPaperWidthMin2 = Math.Round(ProductDepend.Current.MediaLibPaperWidthMin * 25.4, 2);
                    break;
                case "inch":
                    _StockLibPaperLengthMax2 = ProductDepend.Current.MediaLibPaperLengthMax;
                    _StockLibPaperLengthMin2 = ProductDepend.Current.MediaLibPaperLengthMin;
                    _StockLibPaperWidthMax2 = ProductDepend.Current.MediaLibPaperWidthMax;
                    _StockLibPaperWidthMin2 = ProductDepend.Current.MediaLibPaperWidthMin;
                    break;
                case "pt":
                    _StockLibPaperLengthMax2 = Math.Round(ProductDepend.Current.MediaLibPaperLengthMax * 72.00, 2);
                    _StockLibPaperLengthMin2 = Math.Round(ProductDepend.Current.MediaLibPaperLengthMin * 72.00, 2);
                    _StockLibPaperWidthMax2 = Math.Round(ProductDepend.Current.MediaLibPaperWidthMax * 72.00, 2);
                    _StockLibPaperWidthMin2 = Math.Round(ProductDepend.Current.MediaLibPaperWidthMin * 72.00, 2);
                    break;
                default:
                    _StockLibPaperLengthMax2 = ProductDepend.Current.MediaLibPaperLengthMax;
                    _StockLibPaperLengthMin2 = ProductDepend.Current.MediaLibPaperLengthMin;
                    _StockLibPaperWidthMax2 = ProductDepend.Current.MediaLibPaperWidthMax;
                    _StockLibPaperWidthMin2 = ProductDepend.Current.MediaLibPaperWidthMin;
                    break;
            }

            // In add mode the visibility fields keep their initial Visible/Collapsed pair, so the
            // non-system group shows whatever unit mode the model holds.
            if (!StockAddMode)
            {
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _IsVisibleTred = Visibility.Collapsed;
                    _IsVisibleSystem = Visibility.Visible;
                }
                else
                {
                    _IsVisibleTred = Visibility.Visible;
                    _IsVisibleSystem = Visibility.Collapsed;
                }
            }
            // The visibility fields above are assigned directly rather than through their
            // properties, so Init raises no IsVisibleTred or IsVisibleSystem notification. Only
            // the four bound values are announced.
            OnPropertyChanged("StockLibPaperLengthMax2");
            OnPropertyChanged("StockLibPaperLengthMin2");
            OnPropertyChanged("StockLibPaperWidthMax2");
            OnPropertyChanged("StockLibPaperWidthMin2");
        }

        #region プレビュウ画像

        /// <summary>プレビュウ画像</summary>
        public MediaLibPropCfPreviewVM Preview { get; private set; }

        #endregion

        #region ストック名称

        /// <summary>ストック名称</summary>
        public string StockName
        {
            get { return _model.StockName; }
            set { _model.StockName = value; }
        }

        #endregion

        #region コメント

        /// <summary>コメント</summary>
        public string StockComment
        {
            get { return _model.StockComment; }
            set { _model.StockComment = value; }
        }

        #endregion

        #region 用紙の長さ [Ex. 11.6875]

        /// <summary>用紙の長さ</summary>
        public double PaperLength
        {
            // In system-unit mode, InternationalPreference formats the stored value with two
            // decimals, and double.Parse reads it back using the current culture. Otherwise
            // MediaCfPaperSizeConverter converts it with the argument 6. PaperWidth uses 10 for
            // the same call.
            get
            {
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi((int)_model.PaperLengthValue, 2));
                }
                else
                {
                    return MediaCfPaperSizeConverter.CepToUI(_model.PaperLengthValue, 6);
                }
            }
            // The value is stored through the converter that matches IsChkUnitMode. Switching the
            // mode later changes how the same stored value is shown, not the value itself.
            set
            {
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _model.PaperLengthValue = (uint)InternationalPreference.Current.ConvertUiToCep(value.ToString());
                }
                else
                {
                    _model.PaperLengthValue = MediaCfPaperSizeConverter.UIToCep(value, 6);
                }

                // These notifications make a bound view re-read the limits. When re-read, the
                // TomboVerPosMax, VerifyVerPosMax and PageNoVerPosMax getters write any stored
                // vertical mark position that no longer fits down to the new maximum.
                OnPropertyChanged("PaperLength");
                OnPropertyChanged("DuplexMark_HorizonPos_Maximum");
                OnPropertyChanged("VerticlePos_TOF_Maximum");
                OnPropertyChanged("VerticlePos_ROF_Maximum");
                OnPropertyChanged("TomboVerPosMax");
                OnPropertyChanged("VerifyVerPosMax");
                OnPropertyChanged("PageNoVerPosMax");
            }
        }

        #endregion

        /// <summary>用紙の長さ・設定可能範囲</summary>
        public string PaperLengthRange
        {
            get
            {
                // Outside system-unit mode the range uses the product values directly with one
                // decimal, and the upper bound comes from ShowMediaLibPaperLengthMax rather than
                // MediaLibPaperLengthMax. In system-unit mode, the Init-converted bounds are shown
                // with two decimals instead. For example, converted bounds of 76.2 and 304.8 give
                // "(76.20 - 304.80)".
                string maxLength = ProductDepend.Current.ShowMediaLibPaperLengthMax.ToString("f1");
                string minLength = ProductDepend.Current.MediaLibPaperLengthMin.ToString("f1");
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    maxLength = _StockLibPaperLengthMax2.ToString("f2");
                    minLength = _StockLibPaperLengthMin2.ToString("f2");
                }
                return string.Format("({0} - {1})", minLength, maxLength);
            }
        }

        /// <summary>
        /// Returns the Init-converted bound whatever the current unit mode is. The IsChkUnitMode
        /// setter re-notifies it even though it cannot change.
        /// </summary>
        public double StockLibPaperLengthMax2
        {
            get { return _StockLibPaperLengthMax2; }
        }

        public double StockLibPaperLengthMin2
        {
            get { return _StockLibPaperLengthMin2; }
        }

        /// <summary>用紙の幅・設定可能範囲</summary>
        public string PaperWidthRange
        {
            get
            {
                // Follows the same rule as PaperLengthRange, except that the product maximum used
                // outside system-unit mode is MediaLibPaperWidthMax itself.
                string maxWidth = ProductDepend.Current.MediaLibPaperWidthMax.ToString("f1");
                string minWidth = ProductDepend.Current.MediaLibPaperWidthMin.ToString("f1");
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    maxWidth = _StockLibPaperWidthMax2.ToString("f2");
                    minWidth = _StockLibPaperWidthMin2.ToString("f2");
                }
                return string.Format("({0} - {1})", minWidth, maxWidth);
            }
        }

        /// <summary>
        /// Like StockLibPaperLengthMax2, this is fixed after Init and independent of the unit mode.
        /// </summary>
        public double StockLibPaperWidthMax2
        {
            get { return _StockLibPaperWidthMax2; }
        }

        public double StockLibPaperWidthMin2
        {
            get { return _StockLibPaperWidthMin2; }
        }

        #region 用紙の幅 [Ex. 8.5]

        /// <summary>用紙の幅</summary>
        public double PaperWidth
        {
            // Mirrors the PaperLength getter: the system-unit path formats and parses with two
            // decimals, and the other path passes 10 to MediaCfPaperSizeConverter.
            get
            {
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi((int)_model.PaperWidthValue, 2));
                }
                else
                {
                    return MediaCfPaperSizeConverter.CepToUI(_model.PaperWidthValue, 10);
                }
            }
            set
            {
                // The width is stored before any mark is recomputed, because each same-side rule
                // below derives the back position from the new width.
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _model.PaperWidthValue = (uint)InternationalPreference.Current.ConvertUiToCep(value.ToString());
                }
                else
                {
                    _model.PaperWidthValue = MediaCfPaperSizeConverter.UIToCep(value, 10);
                }

                #region 登録マーク

                // 表裏
                if (IsRegMark_OutsideEqual)
                {
                    // The back-side registration position is width − front position − mark size,
                    // so the back mark sits as far from the opposite edge as the front mark does
                    // from its own. Example: width 20400, position 2400 and size 2400 give 15600,
                    // shown as 650. A negative result becomes 0.
                    int posInside = (int)(_model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1);
                    if (posInside < 0) posInside = 0;
                    _model.RegistMark_HorPos2 = (uint)posInside;
                    OnPropertyChanged("HorizonPosInside");
                }

                #endregion

                #region 綴じしろマーク

                // 表裏
                if (IsTomboMark_OutsideEqual)
                {
                    // Tombo marks subtract a fixed 2856 model units (119 shown) in place of a
                    // stored size. Example: width 20400 and front position 2400 give 15144, shown
                    // as 631.
                    int posInside = (int)_model.PaperWidthValue - 2856 - (int)_model.TomboMark_HorPos1;
                    if (posInside < 0) posInside = 0;
                    _model.TomboMark_HorPos2 = (uint)posInside;
                    OnPropertyChanged("Tombo_HorizonPosInside");
                }

                #endregion

                #region 検品印

                // 表裏
                if (IsCheckCode_OutsideEqual)
                {
                    // Verification marks subtract a fixed 1536 model units (64 shown). Example:
                    // width 20400 and front position 2400 give 16464, shown as 686.
                    int posInside = (int)(_model.PaperWidthValue - _model.VerifyCode_HorPos1) - 1536;
                    if (posInside < 0) posInside = 0;

                    _model.VerifyCode_HorPos2 = (uint)posInside;
                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                #endregion

                #region ページ番号

                // 表裏
                if (IsPageNum_OutsideEqual)
                {
                    // Page numbers use the same fixed 1536 as verification marks, and a negative
                    // result likewise becomes 0.
                    int posInside = (int)_model.PaperWidthValue - 1536 - (int)_model.PageNumber_HorPos1;
                    if (posInside < 0) posInside = 0;
                    _model.PageNumber_HorPos2 = (uint)posInside;
                    OnPropertyChanged("PageNum_HorizonPosInside");
                }

                #endregion

                // Raised after the mirrored positions are written, so the limit getters compare
                // against the updated values. When re-read, RegHorPosMax1, RegHorPosMax2,
                // TomboHorPosMax, VerifyHorPosMax and PageNoHorPosMax pull positions beyond the
                // new width back to their limits.
                OnPropertyChanged("RegHorPosMax1");
                OnPropertyChanged("RegHorPosMax2");
                OnPropertyChanged("TomboHorPosMax");
                OnPropertyChanged("VerifyHorPosMax");
                OnPropertyChanged("PageNoHorPosMax");
                OnPropertyChanged("HorizonPos_TOF_Maximum");
                OnPropertyChanged("HorizonPos_ROF_Maximum");
                OnPropertyChanged("DuplexMark_VerticlePos_Maximum");
            }
        }

        #endregion

        #region 用紙のサイズの単位(tred単位)の表示状態

        ///<summary>用紙のサイズの単位(tred単位)の表示状態</summary>
        public Visibility IsVisibleTred
        {
            get { return _IsVisibleTred; }
            set
            {
                // A notification is raised only when the value actually changes, so the
                // IsChkUnitMode setter can assign both visibilities on every call.
                if (_IsVisibleTred != value)
                {
                    _IsVisibleTred = value;
                    OnPropertyChanged("IsVisibleTred");
                }
            }
        }

        #endregion

        #region 用紙のサイズの単位(システム単位)の表示状態

        ///<summary>用紙のサイズの単位(システム単位)の表示状態</summary>
        public Visibility IsVisibleSystem
        {
            get { return _IsVisibleSystem; }
            set
            {
                if (_IsVisibleSystem != value)
                {
                    _IsVisibleSystem = value;
                    OnPropertyChanged("IsVisibleSystem");
                }
            }
        }

        #endregion

        #region 用紙のサイズの単位の値(0:Tred単位,1:システム単位)

        /// <summary>
        /// 用紙のサイズの単位の値（0：Tred単位、1：システム単位）
        /// </summary>
        public uint IsChkUnitMode
        {
            // Reads the mode straight from the model. A value of 1 (STOCKR_PAPERSIZE_UNIT_SYSTEM)
            // selects the InternationalPreference conversion; any other value selects
            // MediaCfPaperSizeConverter.
            get { return _model.IsChkUnitMode; }
            set
            {
                // Switching the mode re-notifies the unit labels, the ranges and both paper
                // dimensions, because their getters convert the same stored model values
                // differently per mode. The stored length and width are not rewritten.
                _model.IsChkUnitMode = value;
                OnPropertyChanged("IsChkUnitMode");
                OnPropertyChanged("StockLib_PaperLengthUnit");
                OnPropertyChanged("StockLib_PaperWidthUnit");
                if (_model.IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    // These go through the properties, unlike in Init, so a visibility change is
                    // announced to a bound view.
                    IsVisibleSystem = Visibility.Visible;
                    IsVisibleTred = Visibility.Collapsed;
                }
                else
                {
                    IsVisibleSystem = Visibility.Collapsed;
                    IsVisibleTred = Visibility.Visible;                    
                }

                OnPropertyChanged("StockLibPaperLengthMax2");
                OnPropertyChanged("StockLibPaperLengthMin2");
                OnPropertyChanged("StockLibPaperWidthMax2");
                OnPropertyChanged("StockLibPaperWidthMin2"); 
                OnPropertyChanged("PaperLengthRange");
                OnPropertyChanged("PaperWidthRange");
                OnPropertyChanged("PaperLength");
                OnPropertyChanged("PaperWidth");       
            }
        }

        #endregion

        #region 要求品種の値(0:名称保存、1:登録と同時に保存)

        ///<summary>要求品種の値(0:名称保存、1:登録と同時に保存)</summary>
        public bool StockAddMode
        {
            // The model decides add mode. The private setter does nothing, so nothing in this
            // class can change the value.
            get { return _model.StockAddMode; }
            private set { }
        }

        #endregion

        #region 用紙の長さ単位(tred単位)

        ///<summary>用紙の長さ単位(tred単位)</summary>
        public string StockLib_PaperLengthUnit
        {
            get
            {
                // In system-unit mode the label is InternationalPreference's current unit string,
                // the same one Init switches on. Otherwise it is a fixed application resource
                // string. The cached field is refreshed on every read.
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _StockLib_PaperLengthUnit = InternationalPreference.Current.CurrentUnit;
                }
                else
                {
                    _StockLib_PaperLengthUnit = ApplicationStrings.paperSetupMrg_lbl_PaperLength_Unit;
                }
                return _StockLib_PaperLengthUnit;
            }
            set
            {
                _StockLib_PaperLengthUnit = value;
            }
        }

        #endregion

        #region 用紙の幅単位(tred単位)

        ///<summary>用紙の幅単位(tred単位)</summary>
        public string StockLib_PaperWidthUnit
        {
            get
            {
                // Same choice as StockLib_PaperLengthUnit, using the paper-width resource string
                // outside system-unit mode.
                if (IsChkUnitMode == STOCKR_PAPERSIZE_UNIT_SYSTEM)
                {
                    _StockLib_PaperWidthUnit = InternationalPreference.Current.CurrentUnit;
                }
                else
                {
                    _StockLib_PaperWidthUnit = ApplicationStrings.paperSetupMrg_lbl_PaperWidth_Unit;
                }
                return _StockLib_PaperWidthUnit;
            }
            set
            {
                _StockLib_PaperWidthUnit = value;
            }
        }

        #endregion

        #region ピンホールの有無
        /// <summary>ピンホールの有無</summary>
        public int StockPinHole
        {
            // Exposes the model's boolean as 1 for pinholes and 0 for none.
            // HorizonSize_TOF_Minimum and the ROF and duplex maximum getters test it against 1.
            get
            {
                if (_model.PinHole)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // The product setting decides whether the pre-print choice is linked to pinholes.
                // If it is not set, only the pinhole flag changes, and HasPrePrint and the mark
                // positions are left alone.
                if (ProductDepend.Current.IsPrePrintGrayOut)
                {
                    // The warning is shown only when at least one of the four ROF and duplex
                    // positions differs from its value in the model's Defaultdict. If all four
                    // already match, the same steps run without asking and without resetting.
                    if ((_model.HorizonPos_ROF != _model.Defaultdict.Get<uint>("HorizonPos_ROF"))
                        || (_model.VerticlePos_ROF != _model.Defaultdict.Get<uint>("VerticlePos_ROF"))
                        || (_model.DuplexMark_HorizonPos != _model.Defaultdict.Get<uint>("DuplexMark_HorizonPos"))
                        || (_model.DuplexMark_VerticlePos != _model.Defaultdict.Get<uint>("DuplexMark_VerticlePos")))
                    {
                        // The dialog is asynchronous. The setter returns before it is answered, so
                        // the model keeps the old pinhole value until the callback runs. Any
                        // answer other than Yes leaves everything unchanged.
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // Turning pinholes on clears pre-print first. Because HasPrePrint
                                // = 0 also forces RegistMarkUse to 1, that happens before
                                // ChangePinHole raises its notifications.
                                if (value == 1)
                                {
                                    HasPrePrint = 0;
                                }
                                ChangePinHole(value);
                                // The defaults go straight into the model, so no change
                                // notification is raised here for these four positions.
                                _model.HorizonPos_ROF = _model.Defaultdict.Get<uint>("HorizonPos_ROF");
                                _model.VerticlePos_ROF = _model.Defaultdict.Get<uint>("VerticlePos_ROF");
                                _model.DuplexMark_HorizonPos = _model.Defaultdict.Get<uint>("DuplexMark_HorizonPos");
                                _model.DuplexMark_VerticlePos = _model.Defaultdict.Get<uint>("DuplexMark_VerticlePos");
                            }
                        }), 1, "PrePrintWarning");
                    }
                    else
                    {
                        if (value == 1)
                        {
                            HasPrePrint = 0;
                        }
                        ChangePinHole(value);
                    }
                }
                else
                {
                    ChangePinHole(value);
                }

            }
        }

        /// <summary>
        /// Any value other than 1 clears the flag, so 0 and 2 both mean no pinhole. The properties
        /// notified afterwards include PrePrintEnable, the 53/120 horizontal margins and the
        /// 684/752 vertical margins, all of which read the pinhole state.
        /// </summary>
        public void ChangePinHole(int pinHole)
        {
            _model.PinHole = pinHole == 1;
            OnPropertyChanged("PrePrintEnable");
            OnPropertyChanged("IsPrePrint");
            OnPropertyChanged("HasPrePrint");
            OnPropertyChanged("StockPinHole");
            OnPropertyChanged("HorizonSize_TOF_Minimum");
            OnPropertyChanged("HorizonPos_ROF_Maximum");
            OnPropertyChanged("VerticlePos_ROF_Maximum");
            OnPropertyChanged("DuplexMark_HorizonPos_Maximum");
            OnPropertyChanged("DuplexMark_VerticlePos_Maximum");
        }
        #endregion

        #region セット用シート枚数

        /// <summary>セット用シート枚数</summary>
        public uint SetSheetNum
        {
            get { return _model.SetSheetNum; }
            set { _model.SetSheetNum = value; }
        }

        #endregion

        #region インジェクション・セパレータページ数

        /// <summary>インジェクション・セパレータページ数</summary>
        public uint InkSepaPageNum
        {
            get { return _model.InjectionSeparator; }
            set { _model.InjectionSeparator = value; }
        }
        #endregion

        #region キューシグナル（ビジー信号）の設定値

        /// <summary>キューシグナル（ビジー信号）の設定値</summary>
        public string CueSignalSelect
        {
            // The value travels as its decimal string. uint.Parse throws on null, empty,
            // non-numeric or negative text, so a bound selector must supply digits only.
            // CoatingMaterialSelect and ConductorTypeSelect follow the same rule.
            get { return _model.CueSignal.ToString(); }
            set { _model.CueSignal = uint.Parse(value); }
        }

        #endregion

        #region 掛け面種類の設定値

        /// <summary>掛け面種類の設定値</summary>
        public string CoatingMaterialSelect
        {
            get { return _model.CoatingMaterial.ToString(); }
            set { _model.CoatingMaterial = uint.Parse(value); }
        }

        #endregion

        #region 帯電防止機能の設定値

        /// <summary>帯電防止機能の設定値</summary>
        public string ConductorTypeSelect
        {
            get { return _model.ConductorType.ToString(); }
            set { _model.ConductorType = uint.Parse(value); }
        }

        #endregion

        #region 事前印刷の有無

        /// <summary>事前印刷の有無</summary>
        public uint HasPrePrint
        {
            get { return _model.PrePrintUse; }
            set
            {
                // Turning pre-print off (0) forces the registration mark on (1) and announces it.
                // Turning pre-print on leaves RegistMarkUse as it was.
                _model.PrePrintUse = value;
                if (_model.PrePrintUse == 0)
                {
                    _model.RegistMarkUse = 1;
                    OnPropertyChanged("HasRegistmark");
                }
                OnPropertyChanged("HasPrePrint");
                OnPropertyChanged("MarkType");
            }
        }

        #endregion

        #region ○（登録マーク）の印字有無値

        ///<summary>○（登録マーク）の印字有無値</summary>
        public uint HasRegistmark
        {
            get { return _model.RegistMarkUse; }
            set
            {
                _model.RegistMarkUse = value;
                OnPropertyChanged("HasRegistmark");
            }
        }

        #endregion

        #region 両面印刷印の印字有無値

        /// <summary>
        /// 両面印刷印(登録マーク) TOF・ROF印字位置
        /// 0：表印字、1：裏印字
        /// </summary>
        public uint MarkType
        {
            get { return _model.MarkType; }
            set
            {
                _model.MarkType = value;
            }
        }

        #endregion

        #region 両面印刷印有効時、表面印字を有効にする（TOFが表面の行程に登録マークを入れる）

        /// <summary>
        /// 両面印刷印有効時、表面印字を有効にする
        /// 0x00:ROF印字 0x01:TOF印字(nothing to input) /// added 08/Apr/2014
        /// </summary>
        public uint PrintSide_TOF
        {
            get { return _model.PrintSide_TOF; }
            set
            {
                _model.PrintSide_TOF = value;
            }
        }

        #endregion

        #region 両面印刷印有効時、ROFが表面の行程に登録マークを入れる

        /// <summary>
        /// 両面印刷印有効時、表面印字を有効にする
        /// 0x00:ROF印字 0x01:TOF印字(nothing to input) /// added 08/Apr/2014
        /// </summary>
        public uint PrintSide_ROF
        {
            get { return _model.PrintSide_ROF; }
            set
            {
                _model.PrintSide_ROF = value;
            }
        }

        #endregion

        #region ○の印字サイズ（表側）[Ex. 0.3]

        ///<summary>○の印字サイズ（表側）/</summary>
        public uint HorizonSizeOutside
        {
            // Size in display units. The getter divides by 24 with truncation and the setter
            // multiplies, so a stored 250 shows as 10 and is written back as 240.
            get { return _model.RegistMark_HorSize1 * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.RegistMark_HorSize1 = size;
                // If the mark would run past the paper's edge, the front position is pulled back
                // to width − size. Example: width 20400, size 2400 and position 19000 give 18000,
                // shown as 750.
                if (_model.PaperWidthValue - _model.RegistMark_HorSize1 < _model.RegistMark_HorPos1)
                {
                    _model.RegistMark_HorPos1 = _model.PaperWidthValue - _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonPosOutside");
                }
                OnPropertyChanged("RegHorPosMax1");
                // With same-side on, the back size copies the front size and the back position is
                // mirrored again, so both sides move together after a size change.
                if (IsRegMark_OutsideEqual)
                {
                    _model.RegistMark_HorSize2 = _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonSizeInside");
                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonPosInside");
                    OnPropertyChanged("RegHorPosMax2");

                }
            }
        }

        #endregion

        #region ○の印字サイズ（裏側）[Ex. 01.1]

        ///<summary>○の印字サイズ（裏側）/</summary>
        public uint VerticleSizeOutside
        {
            get { return _model.RegistMark_VerSize1 * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.RegistMark_VerSize1 = size;
                // Only the back height follows the front here. No vertical position is adjusted
                // when the height changes.
                if (IsRegMark_OutsideEqual)
                {
                    _model.RegistMark_VerSize2 = _model.RegistMark_VerSize1;
                    OnPropertyChanged("VerticleSizeInside");
                }
            }
        }

        #endregion

        #region ○の印字サイズ（表）[Ex. 10.6]

        /// <summary>○の印字サイズ（表）</summary>
        public uint HorizonSizeInside
        {
            get { return _model.RegistMark_HorSize2 * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.RegistMark_HorSize2 = size;
                // With same-side on, the back position is recomputed from the front position and
                // front size, so the new back size does not move it. Otherwise the back position
                // is pulled in only when it would put the mark past the edge.
                if (IsRegMark_OutsideEqual)
                {
                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                }
                else
                {
                    if (_model.PaperWidthValue - _model.RegistMark_HorSize2 < _model.RegistMark_HorPos2)
                    {
                        _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorSize2;
                    }
                }
                OnPropertyChanged("HorizonPosInside");
                OnPropertyChanged("RegHorPosMax2");
            }
        }

        #endregion

        #region TOF面向けの両面印刷印の左右サイズ

        /// <summary>
        /// TOF面向けの両面印刷印の左右サイズ(10/600インチ)
        /// </summary>
        public uint HorizonSize_TOF
        {
            // Changing the size changes HorizonPos_TOF_Maximum, which is the width minus this
            // size. The stored position is not clamped here.
            get { return _model.HorizonSize_TOF * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.HorizonSize_TOF = size;
                OnPropertyChanged("HorizonSize_TOF");
                OnPropertyChanged("HorizonPos_TOF_Maximum");
            }
        }

        /// <summary>
        /// 左右サイズ(10/600インチ)設定値 Minimum
        /// </summary>
        public int HorizonSize_TOF_Minimum
        {
            // Returns 53 display units with pinholes and 120 without. The same two figures are the
            // edge margin subtracted in HorizonPos_ROF_Maximum and DuplexMark_HorizonPos_Maximum.
            get
            {
                if (StockPinHole == 1)
                {
                    return 53;
                }
                else
                {
                    return 120;
                }
            }
        }

        #endregion

        #region TOF面向けの両面印刷印の上下サイズ

        /// <summary>
        /// TOF面向けの両面印刷印の上下サイズ(10/600インチ)
        /// </summary>
        public uint VerticleSize_TOF
        {
            // Changing the height changes VerticlePos_TOF_Maximum, which is the length minus this
            // height, capped at 3000. The stored position is not clamped here.
            get { return _model.VerticleSize_TOF * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.VerticleSize_TOF = size;
                OnPropertyChanged("VerticleSize_TOF");
                OnPropertyChanged("VerticlePos_TOF_Maximum");
            }
        }

        #endregion

        #region ○の印字サイズ（裏）[Ex. 0.3]

        /// <summary>○の印字サイズ（裏）</summary>
        public uint VerticleSizeInside
        {
            get { return _model.RegistMark_VerSize2 * 600 / 14400; }
            set
            {
                uint size = value;
                size = size * 14400 / 600;
                _model.RegistMark_VerSize2 = size;
            }
        }
        #endregion

        #region ○の印字位置（表側）の左右位置                            /* HorizonPosL を単位(xxx単位) 対応前のプロパティ名に変更 */

        /// <summary>
        /// ○の印字位置（表側）の左右位置
        /// </summary>
        public uint HorizonPosOutside
        {
            // Converts the display value to model units. When same-side is on, it re-mirrors the
            // back position (width − position − size), with a negative result becoming 0.
            get { return _model.RegistMark_HorPos1 * 600 / 14400; }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.RegistMark_HorPos1 = pos;
                if (IsRegMark_OutsideEqual)
                {
                    int posInside = (int)(_model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1);
                    if (posInside < 0) posInside = 0;
                    _model.RegistMark_HorPos2 = (uint)posInside;
                    OnPropertyChanged("HorizonPosInside");
                }
            }
        }

        /// <summary>
        /// O横位置（表側）設定値 Maximum
        /// </summary>
        public uint RegHorPosMax1
        {
            // Reading this limit clamps. The maximum is (width − front size) ÷ 24, and a front
            // position above it is set to it through HorizonPosOutside, which also re-mirrors the
            // back when same-side is on. The setter discards assigned values. Example: width 20400
            // and size 2400 give 750.
            get
            {
                uint max = _model.PaperWidthValue - _model.RegistMark_HorSize1;
                max = max * 600 / 14400;
                if (max < HorizonPosOutside)
                {
                    HorizonPosOutside = max;
                    OnPropertyChanged("HorizonPosOutside");
                }
                return max;
            }
            set { }

        }

        #endregion

        #region TOF面向けの両面印刷印の印字位置（左右）

        /// <summary>
        /// TOF面向けの両面印刷印の印字位置（左右）(10/600インチ)
        /// </summary>
        public uint HorizonPos_TOF
        {
            get { return _model.HorizonPos_TOF * 600 / 14400; }
            set
            {
                uint hp = value;
                hp = hp * 14400 / 600;
                _model.HorizonPos_TOF = hp;
            }
        }

        /// <summary>
        /// 両面印刷印の(TOF面描画)の左右位置 Maximum
        /// </summary>
        public uint HorizonPos_TOF_Maximum
        {
            get
            {
                // Width minus the TOF mark size, converted to display units. For example, 20400 −
                // 2400 = 18000 gives 750. Reading it clamps nothing.
                return (_model.PaperWidthValue - _model.HorizonSize_TOF) * 600 / 14400;
            }
        }

        #endregion

        #region ROF面向けの両面印刷印の印字位置（左右）

        /// <summary>
        /// ROF面向けの両面印刷印の印字位置（左右）(10/600インチ)
        /// </summary>
        public uint HorizonPos_ROF
        {
            get { return _model.HorizonPos_ROF * 600 / 14400; }
            set
            {
                uint hp = value;
                hp = hp * 14400 / 600;
                _model.HorizonPos_ROF = hp;
            }
        }

        /// <summary>
        /// 両面印刷印の(ROF面描画)の左右位置 Maximum
        /// ROF面横位置からページ番号用紙停止位置(Max)までの距離
        ///  +(ページ番号用紙停止から記録後カットした時の用紙端(Max)) 
        /// </summary>
        public uint HorizonPos_ROF_Maximum
        {
            get
            {
                // Unlike HorizonPos_TOF_Maximum, the mark size is not subtracted. Instead a fixed
                // margin of 53 (with pinholes) or 120 display units is taken off the converted
                // width. Example: width 20400 gives 850 − 120 = 730, or 797 with pinholes.
                int distance = 0;
                if (StockPinHole == 1)
                {
                    distance = 53;
                }
                else
                {
                    distance = 120;
                }
                return (_model.PaperWidthValue * 600 / 14400 - (uint)distance);
            }
        }

        #endregion

        #region TOF面向けの両面印刷印の印字位置（上下）

        /// <summary>
        /// TOF面向けの両面印刷印の印字位置（上下）(10/600インチ)
        /// </summary>
        public uint VerticlePos_TOF
        {
            get { return _model.VerticlePos_TOF * 600 / 14400; }
            set
            {
                uint vp = value;
                vp = vp * 14400 / 600;
                _model.VerticlePos_TOF = vp;
            }
        }

        /// <summary>
        /// 両面印刷印の(TOF面描画)上下位置 Maximum
        /// </summary>
        public uint VerticlePos_TOF_Maximum
        {
            get
            {
                // The result is (length − TOF mark height) ÷ 24, capped at 3000 display units
                // however long the paper is. Example: length 96000 and height 2400 give 3900,
                // which is capped to 3000.
                uint max = _model.PaperLengthValue - _model.VerticleSize_TOF;
                max = max * 600 / 14400;
                if (max > 3000)
                {
                    max = 3000;
                }
                return max;
            }
        }

        #endregion

        #region ROF面向けの両面印刷印の印字位置（上下）

        /// <summary>
        /// ROF面向けの両面印刷印の印字位置（上下）(10/600インチ)
        /// </summary>
        public uint VerticlePos_ROF
        {
            get { return _model.VerticlePos_ROF * 600 / 14400; }
            set
            {
                uint vp = value;
                vp = vp * 14400 / 600;
                _model.VerticlePos_ROF = vp;
            }
        }

        /// <summary>
        /// 両面印刷印の(ROF面描画)上下位置 Maximum
        /// ROF面上下位置から搬送方向後端(Max)までの距離 
        ///  + (記録開始制御端部から用紙搬送方向先端(Min)までの距離)</summary>
        public uint VerticlePos_ROF_Maximum
        {
            get
            {
                // Subtracts 684 with pinholes or 752 without from the converted length, then caps
                // the result at 3000. Example: length 72000 gives 3000 − 752 = 2248.
                int distance = 0;
                if (StockPinHole == 1)
                {
                    distance = 684;
                }
                else
                {
                    distance = 752;
                }
                uint max = _model.PaperLengthValue * 600 / 14400 - (uint)distance;
                if (max > 3000)
                {
                    max = 3000;
                }
                return max;
            }
        }

        /// <summary>
        /// 両面印刷印の(ROF面描画)上下位置 Minimum
        /// </summary>
        public uint VerticlePos_ROF_Minimum
        {
            get
            {
                // The lower bound is a fixed 240 display units, independent of paper size and
                // pinholes.
                return ROF_VERTICLEPOS_MIN;
            }

        }

        #endregion

        #region ○の印字位置（表）の上下位置                       /* VerticalPosL を単位(xxx単位) 対応前のプロパティ名に変更 */

        /// <summary>
        /// ○の印字位置（表）の上下位置
        /// </summary>
        public uint VerticlePosOutside
        {
            get { return _model.RegistMark_VerPos1 * 600 / 14400; }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.RegistMark_VerPos1 = pos;
            }
        }

        #endregion

        #region ○の印字位置（裏又は表）の左右位置

        /// <summary>
        /// ○の印字位置（裏又は表）の左右位置
        /// </summary>
        public uint HorizonPosInside
        {
            // Writes the back position as given. Only RegHorPosMax2 and the same-side rules adjust
            // it afterwards.
            get { return _model.RegistMark_HorPos2 * 600 / 14400; }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.RegistMark_HorPos2 = pos;
            }

        }

        /// <summary>
        /// Ｏ横位置（裏側）設定値 Maximum
        /// </summary>
        public uint RegHorPosMax2
        {
            // Works like RegHorPosMax1 but for the back side: the limit is (width − back size) ÷
            // 24, and reading it pulls a larger back position down to the limit.
            get
            {
                uint max = _model.PaperWidthValue - _model.RegistMark_HorSize2;
                max = max * 600 / 14400;
                if (max < HorizonPosInside)
                {
                    HorizonPosInside = max;
                    OnPropertyChanged("HorizonPosInside");
                }
                return max;
            }
            set { }
        }

        #endregion

        #region ○の印字位置（裏又は表）の上下位置

        /// <summary>
        /// ○の印字位置（裏又は表）の上下位置
        /// </summary>
        public uint VerticlePosInside
        {
            get { return _model.RegistMark_VerPos2 * 600 / 14400; }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.RegistMark_VerPos2 = pos;
            }

        }
        #endregion

        #region ○のサイズ・位置の表側の印字指示
        /// <summary>
        /// ○のサイズ・位置の表側の印字指示
        /// </summary>
        public bool IsRegMark_OutsideEqual
        {
            get { return _model.RegistMark_SameSide1; }
            set
            {
                // Turning the flag on copies both front sizes to the back and mirrors the back
                // horizontal position. Registration vertical positions are not copied. Turning it
                // off keeps the back values, which can then be edited separately.
                _model.RegistMark_SameSide1 = value;
                if (value)
                {
                    _model.RegistMark_HorSize2 = _model.RegistMark_HorSize1;
                    _model.RegistMark_VerSize2 = _model.RegistMark_VerSize1;
                    _model.RegistMark_HorPos2 = _model.PaperWidthValue - _model.RegistMark_HorPos1 - _model.RegistMark_HorSize1;
                    OnPropertyChanged("HorizonSizeInside");
                    OnPropertyChanged("VerticleSizeInside");
                    OnPropertyChanged("HorizonPosInside");
                }
            }
        }

        #endregion

        #region 綴じしろ線

        /// <summary>
        /// 綴じしろ線
        /// 0：無し 1:有り
        /// </summary>
        public uint HasTomboMark
        {
            get { return _model.TomboMarkUse; }
            set
            {
                _model.TomboMarkUse = value;
                OnPropertyChanged("HasTomboMark");
            }
        }

        #endregion

        #region 綴じしろマーク（印付け）

        /// <summary>綴じしろマーク（印付け）の左右位置（表側）</summary>
        public uint Tombo_HorizonPosOutside
        {
            get
            {
                return _model.TomboMark_HorPos1 * 600 / 14400;
            }
            // When same-side is on, the back horizontal position is re-mirrored as width − 2856 −
            // front position, with a negative result becoming 0.
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.TomboMark_HorPos1 = pos;
                if (IsTomboMark_OutsideEqual)
                {
                    int posInside = (int)_model.PaperWidthValue - 2856 - (int)_model.TomboMark_HorPos1;
                    if (posInside < 0) posInside = 0;
                    _model.TomboMark_HorPos2 = (uint)posInside;
                    OnPropertyChanged("Tombo_HorizonPosInside");
                }
            }
        }

        /// <summary>綴じしろマーク（印付け）の上下位置（表側）</summary>
        public uint Tombo_VerticlePosOutside
        {
            get
            {
                return _model.TomboMark_VerPos1 * 600 / 14400;
            }
            set
            {
                // When same-side is on, the back vertical position copies the front one directly,
                // with no mirroring across the length.
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.TomboMark_VerPos1 = pos;
                if (IsTomboMark_OutsideEqual)
                {
                    _model.TomboMark_VerPos2 = _model.TomboMark_VerPos1;
                    OnPropertyChanged("Tombo_VerticlePosInside");
                }
            }
        }

        /// <summary>綴じしろマーク（印付け）の左右位置（裏側）</summary>
        public uint Tombo_HorizonPosInside
        {
            get
            {
                return _model.TomboMark_HorPos2 * 600 / 14400;
            }
            set
            {
                // The value is stored as given. TomboHorPosMax or the same-side rules adjust it
                // later.
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.TomboMark_HorPos2 = pos;
            }

        }

        /// <summary>綴じしろマーク（印付け）の上下位置（裏側）</summary>
        public uint Tombo_VerticlePosInside
        {
            get
            {
                return _model.TomboMark_VerPos2 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.TomboMark_VerPos2 = pos;
            }

        }

        /// <summary>
        /// The limit is (width − 2856) ÷ 24, and reading it clamps both front and back positions.
        /// The front is clamped first; with same-side on, its setter re-mirrors the back, and the
        /// second check then tests that back value against the same limit. Example: width 20400
        /// gives 731.
        /// </summary>
        public uint TomboHorPosMax
        {
            get
            {
                uint max = _model.PaperWidthValue - 2856u;
                max = max * 600 / 14400;
                if (max < Tombo_HorizonPosOutside)
                {
                    Tombo_HorizonPosOutside = max;
                    OnPropertyChanged("Tombo_HorizonPosOutside");
                }
                if (max < Tombo_HorizonPosInside)
                {
                    Tombo_HorizonPosInside = max;
                    OnPropertyChanged("Tombo_HorizonPosInside");
                }
                return max;
            }
            set { }

        }

        #endregion

        #region 両面印刷印（Tredトリム）の印字位置（左右）

        /// <summary>
        /// 両面印刷印の印字位置（左右）(10/600インチ)
        /// </summary>
        public uint DuplexMark_HorizonPos
        {
            get { return _model.DuplexMark_HorizonPos * 600 / 14400; }
            set
            {
                uint dp = value;
                dp = dp * 14400 / 600;
                _model.DuplexMark_HorizonPos = dp;
            }
        }

        /// <summary>
        /// 両面印刷印(Tredトリム)の印字位置（左右） Maximum
        /// </summary>
        public uint DuplexMark_HorizonPos_Maximum
        {
            get
            {
                // Gives the same result as HorizonPos_ROF_Maximum for the same width and pinhole
                // state.
                int distance = 0;
                if (StockPinHole == 1)
                {
                    distance = 53;
                }
                else
                {
                    distance = 120;
                }
                // The width is converted to display units first, and then the 53 or 120 unit edge
                // margin is subtracted.
                return (_model.PaperWidthValue * 600 / 14400 - (uint)distance);
            }
        }

        /// <summary>
        /// 両面印刷印(Tredトリム)の印字位置（左右） Minimum
        /// </summary>
        public uint DuplexMark_HorizonPos_Minimum
        {
            get
            {
                // The lower bound is a fixed 0.
                return DUPLEX_HORIZONPOS_MIN;
            }
        }
        #endregion

        #region 綴じしろマーク（印付け）

        /// <summary>綴じしろマーク（印付け）</summary>
        public uint TomboVerPosMax
        {
            get
            {
                // The limit is (length − 2856) ÷ 24, reached through the PaperLength setter's
                // notification. Reading it clamps the front vertical position, then the back.
                // Example: length 72000 gives 2881.
                uint max = _model.PaperLengthValue - 2856u;
                max = max * 600 / 14400;
                if (max < Tombo_VerticlePosOutside)
                {
                    Tombo_VerticlePosOutside = max;
                    OnPropertyChanged("Tombo_VerticlePosOutside");
                }
                if (max < Tombo_VerticlePosInside)
                {
                    Tombo_VerticlePosInside = max;
                    OnPropertyChanged("Tombo_VerticlePosInside");
                }
                return max;
            }
            set { }

        }
        #endregion

        #region 両面印刷印（Tredトリム）の印字位置（上下）

        /// <summary>
        /// 両面印刷印の印字位置（上下）(10/600インチ)
        /// </summary>
        public uint DuplexMark_VerticlePos
        {
            get { return _model.DuplexMark_VerticlePos * 600 / 14400; }
            set
            {
                uint dp = value;
                dp = dp * 14400 / 600;
                _model.DuplexMark_VerticlePos = dp;
            }
        }

        /// <summary>
        /// 両面印刷印(Tredトリム)の印字位置（上下） Maximum
        /// </summary>
        public uint DuplexMark_VerticlePos_Maximum
        {
            get
            {
                int distance = 0;
                if (StockPinHole == 1)
                {
                    distance = 684;
                }
                else
                {
                    distance = 752;
                }
                // The length is converted to display units first, and then the 684 or 752 unit
                // margin is subtracted, as in VerticlePos_ROF_Maximum.
                uint max = _model.PaperLengthValue * 600 / 14400 - (uint)distance;
                // Capped at 3000 display units. For example, a converted length of 4000 without
                // pinholes gives 3248 before the cap.
                if (max > 3000)
                {
                    max = 3000;
                }
                return max;
            }
        }

        /// <summary>
        /// 両面印刷印(Tredトリム)の印字位置（上下） Minimum
        /// </summary>
        public uint DuplexMark_VerticlePos_Minimum
        {
            get
            {
                // The lower bound is a fixed 240 display units, the same figure as
                // VerticlePos_ROF_Minimum.
                return DUPLEX_VERTICLEPOS_MIN;
            }
        }

        #endregion

        #region 綴じしろ線の表側の印字指示

        /// <summary>綴じしろ線の表側の印字指示</summary>
        public bool IsTomboMark_OutsideEqual
        {
            get { return _model.TomboMark_SameSide1; }
            set
            {
                // Turning the flag on mirrors the back horizontal position across the fixed
                // 2856-unit mark width and copies the front vertical position. Turning it off
                // leaves the back values unchanged.
                _model.TomboMark_SameSide1 = value;

                if (value)
                {
                    _model.TomboMark_HorPos2 = _model.PaperWidthValue - 2856u - _model.TomboMark_HorPos1;
                    _model.TomboMark_VerPos2 = _model.TomboMark_VerPos1;
                    OnPropertyChanged("Tombo_HorizonPosInside");
                    OnPropertyChanged("Tombo_VerticlePosInside");
                }
            }

        }

        #endregion

        #region 検品印
        /// <summary>
        /// 検品印(複数あり)
        /// 0：無し(-), 1:有り(x)
        /// </summary>
        public uint HasCheckCodePrint
        {
            get { return _model.VerifyCodeUse; }
            set
            {
                _model.VerifyCodeUse = value;
                OnPropertyChanged("HasCheckCodePrint");
            }
        }

        #endregion

        #region 検品印

        /// <summary>検品印の左右位置（表側）</summary>
        public uint CheckCode_HorizonPosOutside
        {
            get
            {
                return _model.VerifyCode_HorPos1 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.VerifyCode_HorPos1 = pos;
                if (IsCheckCode_OutsideEqual)
                {
                    // When same-side is on, the back position becomes width − 1536 − front
                    // position, with a negative result becoming 0. This matches the rule the
                    // PaperWidth setter applies.
                    int posInside = (int)_model.PaperWidthValue - 1536 - (int)_model.VerifyCode_HorPos1;
                    if (posInside < 0) posInside = 0;
                    _model.VerifyCode_HorPos2 = (uint)posInside;
                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }
            }
        }

        /// <summary>検品印の上下位置（表側）</summary>
        public uint CheckCode_VerticlePosOutside
        {
            get
            {
                return _model.VerifyCode_VerPos1 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.VerifyCode_VerPos1 = pos;
                // With same-side on, the back vertical position copies the front one.
                if (IsCheckCode_OutsideEqual)
                {
                    _model.VerifyCode_VerPos2 = _model.VerifyCode_VerPos1;
                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
        }

        /// <summary>検品印の左右位置（裏側）</summary>
        public uint CheckCode_HorizonPosInside
        {
            get
            {
                return _model.VerifyCode_HorPos2 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.VerifyCode_HorPos2 = pos;
            }

        }

        /// <summary>検品印の上下位置（裏側）</summary>
        public uint CheckCode_VerticlePosInside
        {
            get
            {
                return _model.VerifyCode_VerPos2 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.VerifyCode_VerPos2 = pos;
            }

        }

        public uint VerifyHorPosMax
        {
            get
            {
                // The limit is (width − 1536) ÷ 24, and reading it clamps the front position, then
                // the back. Example: width 20400 gives 850 − 64 = 786.
                uint max = _model.PaperWidthValue - 1536u;
                max = max * 600 / 14400;
                if (max < CheckCode_HorizonPosOutside)
                {
                    CheckCode_HorizonPosOutside = max;
                    OnPropertyChanged("CheckCode_HorizonPosOutside");
                }
                if (max < CheckCode_HorizonPosInside)
                {
                    CheckCode_HorizonPosInside = max;
                    OnPropertyChanged("CheckCode_HorizonPosInside");
                }
                return max;
            }
            set { }

        }

        public uint VerifyVerPosMax
        {
            get
            {
                // Subtracts 12696 model units (529 shown) from the length. Example: length 72000
                // gives 59304 ÷ 24 = 2471. Reading it clamps the front vertical position, then the
                // back.
                uint max = _model.PaperLengthValue - 12696u;
                max = max * 600 / 14400;
                if (max < CheckCode_VerticlePosOutside)
                {
                    CheckCode_VerticlePosOutside = max;
                    OnPropertyChanged("CheckCode_VerticlePosOutside");
                }
                if (max < CheckCode_VerticlePosInside)
                {
                    CheckCode_VerticlePosInside = max;
                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }
                return max;
            }
            set { }
        }
        /// <summary>
        /// 検品印の印刷面指示（同一ならば true）
        /// </summary>
        public bool IsCheckCode_OutsideEqual
        {
            get { return _model.VerifyCode_SameSide1; }
            set
            {
                _model.VerifyCode_SameSide1 = value;
                if (value)
                {
                    // Turning the flag on mirrors the back horizontal position across the fixed
                    // 1536 and copies the front vertical position to the back. Turning it off
                    // keeps the back values.
                    _model.VerifyCode_HorPos2 = _model.PaperWidthValue - _model.VerifyCode_HorPos1 - 1536u;
                    _model.VerifyCode_VerPos2 = _model.VerifyCode_VerPos1;
                    OnPropertyChanged("CheckCode_HorizonPosInside");
                    OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
        }
        #endregion

        #region ページ番号
        /// <summary>
        /// ページ番号
        /// 0：無し(-), 1:有り(x)
        /// </summary>
        public uint HasPageNo
        {
            get { return _model.PageNumberUse; }
            set
            {
                _model.PageNumberUse = value;
                OnPropertyChanged("HasPageNo");
            }
        }

        #endregion

        #region ページ番号

        /// <summary>ページ番号の左右位置（表側）</summary>
        public uint PageNum_HorizonPosOutside
        {
            get
            {
                return _model.PageNumber_HorPos1 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.PageNumber_HorPos1 = pos;
                if (IsPageNum_OutsideEqual)
                {
                    // When same-side is on, the back position becomes width − 1536 − front
                    // position, with a negative result becoming 0.
                    int posInside = (int)_model.PaperWidthValue - 1536 - (int)_model.PageNumber_HorPos1;
                    if (posInside < 0) posInside = 0;
                    _model.PageNumber_HorPos2 = (uint)posInside;
                    OnPropertyChanged("PageNum_HorizonPosInside");
                }
            }
        }

        /// <summary>ページ番号の上下位置（表側）</summary>
        public uint PageNum_VerticlePosOutside
        {
            get
            {
                return _model.PageNumber_VerPos1 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.PageNumber_VerPos1 = pos;
                // With same-side on, the back vertical position copies the front one.
                if (IsPageNum_OutsideEqual)
                {
                    _model.PageNumber_VerPos2 = _model.PageNumber_VerPos1;
                    OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
        }

        /// <summary>ページ番号の左右位置（裏側）</summary>
        public uint PageNum_HorizonPosInside
        {
            get
            {
                return _model.PageNumber_HorPos2 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.PageNumber_HorPos2 = pos;
            }

        }

        /// <summary>ページ番号の上下位置（裏側）</summary>
        public uint PageNum_VerticlePosInside
        {
            get
            {
                return _model.PageNumber_VerPos2 * 600 / 14400;
            }
            set
            {
                uint pos = value;
                pos = pos * 14400 / 600;
                _model.PageNumber_VerPos2 = pos;
            }

        }

        public uint PageNoHorPosMax
        {
            get
            {
                // Uses the same limit as VerifyHorPosMax, (width − 1536) ÷ 24, and clamps the
                // page-number front and back horizontal positions.
                uint max = _model.PaperWidthValue - 1536u;
                max = max * 600 / 14400;
                if (max < PageNum_HorizonPosOutside)
                {
                    PageNum_HorizonPosOutside = max;
                    OnPropertyChanged("PageNum_HorizonPosOutside");
                }
                if (max < PageNum_HorizonPosInside)
                {
                    PageNum_HorizonPosInside = max;
                    OnPropertyChanged("PageNum_HorizonPosInside");
                }
                return max;
            }
            set { }

        }

        public uint PageNoVerPosMax
        {
            get
            {
                // Subtracts 18120 model units (755 shown) from the length. Example: length 72000
                // gives 53880 ÷ 24 = 2245. Reading it clamps the front vertical position, then the
                // back.
                uint max = _model.PaperLengthValue - 18120u;
                max = max * 600 / 14400;
                if (max < PageNum_VerticlePosOutside)
                {
                    PageNum_VerticlePosOutside = max;
                    OnPropertyChanged("PageNum_VerticlePosOutside");
                }
                if (max < PageNum_VerticlePosInside)
                {
                    PageNum_VerticlePosInside = max;
                    OnPropertyChanged("PageNum_VerticlePosInside");
                }
                return max;
            }
            set { }

        }

        /// <summary>ページ番号の印刷面指示（同一ならば true）</summary>
        public bool IsPageNum_OutsideEqual
        {
            get { return _model.PageNumber_SameSide1; }
            set
            {
                _model.PageNumber_SameSide1 = value;
                if (value)
                {
                    // Turning the flag on mirrors the back horizontal position across the fixed
                    // 1536 and copies the front vertical position. Turning it off keeps the back
                    // values.
                    _model.PageNumber_HorPos2 = _model.PaperWidthValue - 1536u - _model.PageNumber_HorPos1;
                    _model.PageNumber_VerPos2 = _model.PageNumber_VerPos1;
                    OnPropertyChanged("PageNum_HorizonPosInside");
                    OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
        }

        #endregion

        #region ２面印刷対応以外、表示非表示プロパティ    /* StockCfPropVM IsVisible_DAI と処理が違って暫定で追加 */
        /// <summary>2面印刷対応以外、表示非表示プロパティ</summary>
        public Visibility IsVisible_DAI
        {
            get
            {
                // Passed through from the model, with no setter on this class.
                return _model.IsVisible_DAI;
            }
        }

        #endregion

        #region 事前印刷面の有無[判定用]                           /* HasPrePrint を判定用に変更対応によって変数名追加*/
        /// <summary>
        /// 事前印刷面の有無[判定用]
        /// </summary>
        public bool IsPrePrint
        {
            // A flag taken from the model. The setter discards assignments, which also applies to
            // the other flags in this group below.
            get { return _model.IsPrePrint; }
            set { }
        }

        #endregion

        #region ○（登録マーク）有(表)[判定用]   /* IsRegistmark_Outside 表裏同時指示ない前提で変数名変更対応 */

        public bool IsRegMark_Outside
        {
            get { return _model.IsRegMark_Outside; }
            set { }
        }
        #endregion

        #region ○（登録マーク）有(裏)[判定用]    /* IsRegistmark_Inside 表裏同時指示ない前提で変数名変更対応 */

        public bool IsRegMark_Inside
        {
            get { return _model.IsRegMark_Inside; }
            set { }
        }
        #endregion

        #region ○（登録マーク）印字位置指示　印字位置（TOF面に印字）[判定用]  /* IsOutsideMark を変更対応によって(TOF面の時のみ)に変更 */

        public bool IsMarkType_TOF
        {
            get
            {
                // Returns false whenever pre-print is off, whatever mark type the model holds.
                if (!IsPrePrint)
                {
                    return false;
                }
                return _model.IsMarkType_TOF;
            }
        }

        public bool IsMarkType_TOF_BackEnable
        {
            get
            {
                // Needs both an active TOF mark type, which already implies pre-print is on, and a
                // duplex model.
                return (IsMarkType_TOF && _model.IsDuplex);
            }
        }
        #endregion

        #region ○（登録マーク）印字位置指示　印字位置（ROF面に印字）[判定用]  /* IsInsideMark を(ROF面の時のみ)に変更対応*/

        public bool IsMarkType_ROF
        {
            get
            {
                // Returns false whenever pre-print is off, like IsMarkType_TOF.
                if (!IsPrePrint)
                {
                    return false;
                }
                return _model.IsMarkType_ROF;
            }
        }

        public bool IsMarkType_ROF_BackEnable
        {
            get
            {
                // Needs both an active ROF mark type and a duplex model.
                return (IsMarkType_ROF && _model.IsDuplex);
            }
        }
        #endregion

        #region 綴じしろ線有(表)[判定用]    /* IsTombomark_Outside 表裏同時指示ない前提で変数名変更対応*/

        /// <summary>
        /// Read straight from the model. Assignments are discarded.
        /// </summary>
        public bool IsTomboMark_Outside
        {
            get { return _model.IsTomboMark_Outside; }
            set { }
        }
        #endregion

        #region 綴じしろ線有(裏)[判定用]    /* IsTombomark_Inside 表裏同時指示ない前提で変数名変更対応*/

        public bool IsTomboMark_Inside
        {
            get { return _model.IsTomboMark_Inside; }
            set { }
        }
        #endregion

        #region 検品印有(表)[判定用]          /* IsCheckCode_Outside 表裏同時指示ない前提で変数名変更対応*/

        public bool IsCheckCode_Outside
        {
            get { return _model.IsCheckCode_Outside; }
            set { }
        }
        #endregion

        #region 検品印有(裏)[判定用]           /* IsCheckCode_Inside 表裏同時指示ない前提で変数名変更対応*/

        public bool IsCheckCode_Inside
        {
            get { return _model.IsCheckCode_Inside; }
            set { }
        }
        #endregion

        #region ページ番号有(表)[判定用]      /* IsPageNum_Outside 表裏同時指示ない前提で変数名変更対応*/

        public bool IsPageNum_Outside
        {
            get { return _model.IsPageNum_Outside; }
            set { }
        }
        #endregion

        #region ページ番号有(裏)[判定用]      /* IsPageNum_Inside 表裏同時指示ない前提で変数名変更対応*/

        public bool IsPageNum_Inside
        {
            get { return _model.IsPageNum_Inside; }
            set { }
        }
        #endregion

        #region ストック・ライブラリ（ストック登録・一括再登録）が可能かどうか判定するもの

        /// <summary>
        /// ストック・ライブラリ（ストック登録・一括再登録）が可能かどうか判定するもの
        /// true：処理が可能、false：処理が不可、エラー発生を起こす可能性がある
        /// </summary>
        public bool StockEnable
        {
            // Read straight from the model. Assignments are discarded.
            get { return _model.StockEnable; }
            set { }
        }

        #endregion

        #region 事前印刷面の有無

        ///<summary>事前印刷面の有無</summary>
        public bool PrePrintEnable
        {
            get
            {
                // Pre-print is offered only when pinholes are off. ChangePinHole re-notifies this
                // value whenever the pinhole flag changes.
                return (!_model.PinHole);
            }
        }

        #endregion

        #region フリーサイズバリアブルの長さを有効にするかどうか判定するもの（立ち上げ時は変更可能）

        /// <summary>
        /// フリーサイズバリアブルの長さを有効にするかどうか判定するもの
        /// true：有効にする、false：有効にしない
        /// </summary>
        public bool PaperLengthEnable
        {
            // Always true; assignments are ignored. PaperWidthEnable follows the same rule.
            get { return true; }
            set { }
        }

        #endregion

        #region フリーサイズバリアブルの幅を有効にするかどうか判定するもの（立ち上げ時は変更可能）

        /// <summary>
        /// フリーサイズバリアブルの幅を有効にするかどうか判定するもの
        /// true：有効にする、false：有効にしない
        /// </summary>
        public bool PaperWidthEnable
        {
            get { return true; }
            set { }
        }

        #endregion

        public bool IsEdit
        {
            // Read straight from the model, with no setter on this class.
            get { return _model.IsEdit; }
        }
    }
}
