/*
 * Holds the edit state for a job dialog that sets crease, top-and-tail trim, fold, staple and
 * paper size, starting from a parent job model and handing changes back through an optional dialog
 * factory. Load copies the parent's values into _originalDict, filters the paper list and picks
 * the current paper, then lays out the creases and the trim ranges. The setters for paper, length,
 * crease mode, output direction and crease count call CalcFiniteCrease, or EvenCreaseSpace when
 * the mode is 11, and ResetTrimSize, so crease positions and trim limits follow the paper. Crease
 * positions are stored measured from one edge, while the ...UI methods show them measured from the
 * other edge with their numbering reversed. Apply validates the values and settles punch and
 * multi-edit conflicts through asynchronous questions, then passes the modified values and any
 * newly chosen paper item to the factory.
 */
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;


namespace VELDEVAN.JobProperty.Models
{
    public partial class CreaseTopTailTrimModel : JobPropsFoundationModel
    {
        #region Private Fields

        /// <summary>
        /// Parent job model: Load reads its values, and the conflict checks read and write its
        /// punch and pre-icon flags.
        /// </summary>
        private JobPropsBaseModel _parentModel = null;
        /// <summary>
        /// May be null; when it is, Apply still reports success but hands the collected properties
        /// to no one.
        /// </summary>
        private CreaseTopTailTrimDialogFactory _factory = null;

        // Take back the paper selection when cancelling T&TT and Crease
        private PaperSizeItemModel _lastItem = null;

        #endregion

        #region Readonly Values

        /// <summary>
        /// All sizes below are in the internal units that ConvertUiToCep produces and
        /// ConvertCepToUi turns into display text. The paper width and height limits filter the
        /// paper list in _initializePaperInformation, the accordion pair bounds the height in
        /// ValidateProperty, and the crease constants bound positions in GetCreasePositionMaxRange
        /// and GetCreasePositionMinRange.
        /// </summary>
        public readonly uint   SIZE_PAPER_WIDTH_MIN                        = 103181; // 103181 = 4.06 x 25.4 (mm)
        public readonly uint   SIZE_PAPER_WIDTH_TRIM_MIN                   = 109984; // 109984 = 4.33 x 25.4 (mm)
        public readonly uint   SIZE_PAPER_HEIGHT_MIN                       = 119055; // 119055 = 4.687x25.4  (mm)
        public readonly uint   SIZE_PAPER_HEIGHT_ACCORDION_MIN             = 158173; // 158173 = 6.229 x 25.4 (mm)
        public readonly uint   SIZE_PAPER_HEIGHT_MAX                       = 276662; // 276662 = 10.891 x 25.4 (mm)
        public readonly uint   SIZE_PAPER_HEIGHT_ACCORDION_MAX             = 255118; // 255118 = 10.043 x 25.4 (mm)
        public readonly uint   PAPERSIZE_WIDTH_MAXIMUM                     = 187200; // 187200 = 7.37 x 25.4 (mm)
        public readonly uint   SIZE_CREASE_SPAN                            = 14173; // 14173 = 0.558 x 25.4 (mm)
        public readonly uint   SIZE_CREASE_FROM_BACKEDGE                   = 6803;  // 6803 = 0.268 x 25.4 (mm)
        public readonly uint   SIZE_CREASE_FROM_FRONTEDGE                  = 25512; // 25512 = 1.004 x 25.4 (mm)

        /// <summary>
        /// Trim limits read by ResetTrimSize and ResetTrimSizeRange; the finish size range is the
        /// width of the window that sits below the largest finish size.
        /// </summary>
        public readonly uint   TOPANDTAILTRIM_CUTSIZE_MINIMUM              = 3402; // 3402 = 0.134 x 25.4 (mm)     Min Cut size
        public readonly uint   TOPANDTAILTRIM_CUTSIZE_MAXIMUM              = 14173; // 14173 = 0.558 x 25.4 (mm)     Max Cut size
        public readonly uint   TOPANDTAILTRIM_FINISHSIZE_MINIMUM           = 103181; // 103181 = 4.06 x 25.4 (mm)    Min Finish size
        public readonly uint   TOPANDTAILTRIM_FINISHSIZE_RANGE             = 21543;  // 21543 = 0.848 x 25.4 (mm)    Finish size range
        public readonly uint   TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF    = 2268; // 2268 = 0.089 x 25.4 (mm)     Diff of Rear and Front cut sizes

        /// <summary>
        /// Fixed offsets that CalcFiniteCrease adds or subtracts when it places creases, and that
        /// ResetTrimSize takes off the paper width to get the default finish size.
        /// </summary>
        public readonly uint   SIZE_10MM = 5669;
        public readonly uint   SIZE_2MM =  1134;
        public readonly uint   SIZE_4MM =  2268;   // 2268 = 0.089 x 25.4 (mm)
        public readonly uint   SIZE_1MM =  567;
        public readonly uint   SIZE_12MM = 6803;   // 6803 = 0.268 x 25.4 (mm)
        /// <summary>
        /// ValidateProperty requires the first UI crease position to be at least the paper height
        /// minus this value whenever crease and trim are both on.
        /// </summary>
        public readonly uint   TOPANDTAILTRIM_CREASEPOSITION_MINIMUM       = 218835;

        #endregion

        #region Private Fields
        /// <summary>
        /// Display strings already converted to UI units with the trim decimal places;
        /// ResetTrimSizeRange writes them through the properties below so a change notification is
        /// raised.
        /// </summary>
        private string _topAndTailTrimFinishSizeMaxRange          = "";
        private string _topAndTailTrimFinishSizeMinRange          = "";
        private string _topAndTailTrimRearCutSizeMaxRange         = "";
        private string _topAndTailTrimFrontCutSizeMaxRange        = "";
        #endregion

        /// <summary>
        /// Only stores its two arguments; no values exist until Load has run.
        /// </summary>
        public CreaseTopTailTrimModel(JobPropsBaseModel model, CreaseTopTailTrimDialogFactory factory = null)
            : base()
        {
            _parentModel = model;
            _factory = factory;
        }

        /// <summary>
        /// Reads and writes the parent model's field directly, with no change notification and no
        /// entry in the modified values.
        /// </summary>
        public int PreSelectedTcbmIndex
        {
            get
            {
                return _parentModel.preSelectedTcbmIndex;
            }
            set
            {
                _parentModel.preSelectedTcbmIndex = value;
            }
        }

        public override PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return _selectedPaperSizeItem;
            }
            set
            {
                // Remembers the outgoing item so it can be restored if _set reports no change
                // below.
                _lastItem = SelectedPaperSizeItem;
                _selectedPaperSizeItem = value;
                OnPropertyChanged("SelectedPaperSizeItem");

                // The new item's paper type goes through _set, and the delegate receives a flag
                // telling whether that value changed.
                _set("ChgPrintPaperSizeType", (int)value.PaperSizeValue, delegate(bool changed)
                {
                    if (changed)
                    {
                        ChgPrintPaperSizeName = value.PaperSizeName;
                        // Items with a zero width or height are left alone, so the typed custom
                        // size is not overwritten; the item strings are converted from UI units to
                        // internal units.
                        if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                        {
                            // The width and length setters run their own callbacks as well, so the
                            // trim reset and crease layout can run more than once for one paper
                            // change.
                            ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                            ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                        }

                        // Mode 11 spreads CreaseNum creases evenly over the new height; any other
                        // mode recomputes its fixed layout from the height.
                        if (CreaseMode == 11)
                        {
                            EvenCreaseSpace(CreaseNum);
                        }
                        else
                        {
                            CalcFiniteCrease(CreaseMode);
                        }
                        ResetTrimSize();
                    }
                    else
                    {
                        // No change in the paper type: the selection returns to the item held
                        // before this call, and bindings are told again.
                        _selectedPaperSizeItem = _lastItem;
                        OnPropertyChanged("SelectedPaperSizeItem");
                    }
                });
            }
        }

        public bool IsCustomPaperSizeEnabled
        {
            get
            {
                // True only for the item whose name matches the display string of
                // COMM_MEDIA_SIZE.CM_UNDEFINE, so a typed size is in use.
                return SelectedPaperSizeItem != null && SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.CM_UNDEFINE);
            }
        }

        public override int ChgPrintPaperSizeWidth
        {
            get
            {
                return Get<int>("ChgPrintPaperSizeWidth");
            }
            set
            {
                // The delegate ignores the changed flag and recomputes the trim defaults and
                // ranges from the width every time.
                _set("ChgPrintPaperSizeWidth", value, (changed) => { ResetTrimSize(); });
            }
        }

        public override int ChgPrintPaperSizeLength
        {
            get
            {
                return Get<int>("ChgPrintPaperSizeLength");
            }
            set
            {
                // Crease positions depend on the height, so the layout is rebuilt: evenly spaced
                // for mode 11, otherwise the fixed layout of the current mode.
                _set("ChgPrintPaperSizeLength", value, delegate (bool changed){
                    if (CreaseMode == 11)
                    {
                        EvenCreaseSpace(CreaseNum);
                    }
                    else
                    {
                        CalcFiniteCrease(CreaseMode);
                    }
                });
            }
        }

        public uint CurrentPaperSizeWidth
        {
            get
            {
                // Custom paper, or no selection, reads the typed width, cast from int to uint. Any
                // other paper uses the width stored on the selected item.
                return IsCustomPaperSizeEnabled || SelectedPaperSizeItem == null ? (uint)ChgPrintPaperSizeWidth : SelectedPaperSizeItem.nPaperSizeWidth;
            }
        }

        public uint CurrentPaperSizeHeight
        {
            get
            {
                // Same rule as the width: custom or no selection uses the typed length, otherwise
                // the item's stored height.
                return IsCustomPaperSizeEnabled || SelectedPaperSizeItem == null ? (uint)ChgPrintPaperSizeLength : SelectedPaperSizeItem.nPaperSizeHeight;
            }
        }

        public string ChgPrintPaperSizeDecimalPlaces
        {
            get
            {
                // Inch units show two decimals, any other unit one; ResetTrimSizeRange parses the
                // trim variant of this string as the precision for its conversions.
                return InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1";
            }
        }

        public string ChgPrintPaperSizeIncrement
        {
            get
            {
                // Step size that matches the decimal places above: 0.01 in inches, 0.1 otherwise.
                return InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1";
            }
        }

        public string ColorMode
        { get { return Get<string>("ColorMode"); } }

        public string TrimCreaseStapleMode
        {
            get
            {
                return Get<string>("TrimCreaseStapleMode");
            }
            set
            {
                _set("TrimCreaseStapleMode", value);
            }
        }

        public string TrimCreaseFold
        {
            get
            {
                return Get<string>("TrimCreaseFold");
            }
            set
            {
                _set("TrimCreaseFold", value);
            }
        }
        public int NumberOfTrimCreaseFoldSheets
        {
            get
            {
                return Get<int>("NumberOfTrimCreaseFoldSheets");
            }
            set
            {
                _set("NumberOfTrimCreaseFoldSheets", value);
            }
        }

        public bool Crease
        {
            get
            {
                return Get<bool>("Crease");
            }
            set
            {
                _set("Crease", value);
            }
        }

        public uint CreaseMode
        {
            get
            {
                return Get<uint>("CreaseMode");
            }
            set
            {
                // Any mode other than 11 gets its fixed layout at once; switching to mode 11
                // leaves positions as they are until CreaseNum or the paper height changes.
                _set("CreaseMode", value, delegate(bool changed)
                {
                    if (CreaseMode != 11)
                    {
                        CalcFiniteCrease(CreaseMode);
                    }
                });
            }
        }

        public uint CreaseOutputDirection
        {
            get
            {
                return Get<uint>("CreaseOutputDirection");
            }
            set
            {
                // CalcFiniteCrease derives CreaseOutputMode from this direction, so the layout is
                // rebuilt for every mode except 11.
                _set("CreaseOutputDirection", value, delegate(bool changed)
                {
                    if (CreaseMode != 11)
                    {
                        CalcFiniteCrease(CreaseMode);
                    }
                });
            }
        }

        public uint CreaseOutputMode
        {
            get
            {
                return Get<uint>("CreaseOutputMode");
            }
            set
            {
                _set("CreaseOutputMode", value);
            }
        }

        public uint CreaseNum
        {
            get
            {
                return Get<uint>("CreaseNum");
            }
            set
            {
                // In mode 11 a new count respaces all creases evenly; in other modes the count is
                // set by CalcFiniteCrease itself.
                _set("CreaseNum", value, delegate(bool changed)
                {
                    if (CreaseMode == 11)
                    {
                        EvenCreaseSpace(CreaseNum);
                    }
                });
            }
        }

        public uint CreasePosition1
        {
            get
            {
                return Get<uint>("CreasePosition1");
            }
            set
            {
                _set("CreasePosition1", value);
            }
        }

        public uint CreaseDirection1
        {
            get
            {
                return Get<uint>("CreaseDirection1");
            }
            set
            {
                _set("CreaseDirection1", value);
            }
        }

        public uint CreasePressureLevel1
        {
            get
            {
                return Get<uint>("CreasePressureLevel1");
            }
            set
            {
                _set("CreasePressureLevel1", value);
            }
        }

        public uint CreasePosition2
        {
            get
            {
                return Get<uint>("CreasePosition2");
            }
            set
            {
                _set("CreasePosition2", value);
            }
        }

        public uint CreaseDirection2
        {
            get
            {
                return Get<uint>("CreaseDirection2");
            }
            set
            {
                _set("CreaseDirection2", value);
            }
        }

        public uint CreasePressureLevel2
        {
            get
            {
                return Get<uint>("CreasePressureLevel2");
            }
            set
            {
                _set("CreasePressureLevel2", value);
            }
        }

        public uint CreasePosition3
        {
            get
            {
                return Get<uint>("CreasePosition3");
            }
            set
            {
                _set("CreasePosition3", value);
            }
        }

        public uint CreaseDirection3
        {
            get
            {
                return Get<uint>("CreaseDirection3");
            }
            set
            {
                _set("CreaseDirection3", value);
            }
        }

        public uint CreasePressureLevel3
        {
            get
            {
                return Get<uint>("CreasePressureLevel3");
            }
            set
            {
                _set("CreasePressureLevel3", value);
            }
        }

        public uint CreasePosition4
        {
            get
            {
                return Get<uint>("CreasePosition4");
            }
            set
            {
                _set("CreasePosition4", value);
            }
        }

        public uint CreaseDirection4
        {
            get
            {
                return Get<uint>("CreaseDirection4");
            }
            set
            {
                _set("CreaseDirection4", value);
            }
        }

        public uint CreasePressureLevel4
        {
            get
            {
                return Get<uint>("CreasePressureLevel4");
            }
            set
            {
                _set("CreasePressureLevel4", value);
            }
        }

        public uint CreasePosition5
        {
            get
            {
                return Get<uint>("CreasePosition5");
            }
            set
            {
                _set("CreasePosition5", value);
            }
        }

        public uint CreaseDirection5
        {
            get
            {
                return Get<uint>("CreaseDirection5");
            }
            set
            {
                _set("CreaseDirection5", value);
            }
        }

        public uint CreasePressureLevel5
        {
            get
            {
                return Get<uint>("CreasePressureLevel5");
            }
            set
            {
                _set("CreasePressureLevel5", value);
            }
        }

        public bool TopAndTailTrim
        {
            get
            {
                return Get<bool>("TopAndTailTrim");
            }
            set
            {
                _set("TopAndTailTrim", value);
            }
        }

        public uint TopAndTailTrimMode
        {
            get
            {
                return Get<uint>("TopAndTailTrimMode");
            }
            set
            {
                _set("TopAndTailTrimMode", value);
            }
        }

        public uint RealtimeToneCorrectionMode
        {
            get
            {
                return Get<uint>("RealtimeToneCorrectionMode");
            }
            set
            {
                _set("RealtimeToneCorrectionMode", value);
            }
        }

        /// <summary>
        /// Stored under the key RealtimeAlignmentCorrectionMode, the same key Load records and
        /// Apply sends, not under this property's own name.
        /// </summary>
        public uint Realtimealignmentcorrectionmode
        {
            get
            {
                return Get<uint>("RealtimeAlignmentCorrectionMode");
            }
            set
            {
                _set("RealtimeAlignmentCorrectionMode", value);
            }
        }

        public uint TopAndTailTrimFinishSize
        {
            get
            {
                return Get<uint>("TopAndTailTrimFinishSize");
            }
            set
            {
                _set("TopAndTailTrimFinishSize", value);
            }
        }

        /// <summary>
        /// Bound text for the largest finish size; holds only what ResetTrimSizeRange last wrote.
        /// </summary>
        public string TopAndTailTrimFinishSizeMaxRange
        {
            get
            {
                return _topAndTailTrimFinishSizeMaxRange;
            }
            set
            {
                _topAndTailTrimFinishSizeMaxRange = value;
                OnPropertyChanged("TopAndTailTrimFinishSizeMaxRange");
            }
        }

        public string TopAndTailTrimFinishSizeMinRange
        {
            get
            {
                return _topAndTailTrimFinishSizeMinRange;
            }
            set
            {
                _topAndTailTrimFinishSizeMinRange = value;
                OnPropertyChanged("TopAndTailTrimFinishSizeMinRange");
            }
        }

        public bool TopAndTailTrimSameCutSize
        {
            get
            {
                return Get<bool>("TopAndTailTrimSameCutSize");
            }
            set
            {
                _set("TopAndTailTrimSameCutSize", value);
            }
        }

        public uint TopAndTailTrimRearCutSize
        {
            get
            {
                return Get<uint>("TopAndTailTrimRearCutSize");
            }
            set
            {
                _set("TopAndTailTrimRearCutSize", value);
            }
        }

        public uint TopAndTailTrimFrontCutSize
        {
            get
            {
                return Get<uint>("TopAndTailTrimFrontCutSize");
            }
            set
            {
                _set("TopAndTailTrimFrontCutSize", value);
            }
        }

        /// <summary>
        /// The rear and front maxima always get the same value from ResetTrimSizeRange.
        /// </summary>
        public string TopAndTailTrimRearCutSizeMaxRange
        {
            get
            {
                return _topAndTailTrimRearCutSizeMaxRange;
            }
            set
            {
                _topAndTailTrimRearCutSizeMaxRange = value;
                OnPropertyChanged("TopAndTailTrimRearCutSizeMaxRange");
            }
        }

        public string TopAndTailTrimFrontCutSizeMaxRange
        {
            get
            {
                return _topAndTailTrimFrontCutSizeMaxRange;
            }
            set
            {
                _topAndTailTrimFrontCutSizeMaxRange = value;
                OnPropertyChanged("TopAndTailTrimFrontCutSizeMaxRange");
            }
        }

        public string TopAndTailTrimDecimalPlaces
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1";
            }
        }

        public string TopAndTailTrimIncrement
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1";
            }
        }

        /// <summary>
        /// Builds the key from the number, so 1 to 5 reach CreasePosition1 to CreasePosition5;
        /// these accessors work on stored (not UI) numbering.
        /// </summary>
        public uint GetCreasePosition(uint num)
        {
            return Get<uint>("CreasePosition" + num.ToString());
        }
        public void SetCreasePosition(uint num, uint value)
        {
            _set("CreasePosition" + num.ToString(), value);
        }

        public uint GetCreaseDirection(uint num)
        {
            return Get<uint>("CreaseDirection" + num.ToString());
        }
        public void SetCreaseDirection(uint num, uint value)
        {
            _set("CreaseDirection" + num.ToString(), value);
        }

        public uint GetCreasePressureLevel(uint num)
        {
            return Get<uint>("CreasePressureLevel" + num.ToString());
        }
        public void SetCreasePressureLevel(uint num, uint value)
        {
            _set("CreasePressureLevel" + num.ToString(), value);
        }

        /// <summary>
        /// UI slot id maps to stored crease CreaseNum - (id - 1), and the result is measured from
        /// the other edge. With CreaseNum 3 and height 200000, id 1 reads stored crease 3; if that
        /// is 150000 the UI shows 50000. Any id past CreaseNum maps to crease 1.
        /// </summary>
        public uint GetCreasePositionUI(uint id)
        {
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            return CurrentPaperSizeHeight - GetCreasePosition(num);
        }
        /// <summary>
        /// Stores the value converted back to the stored edge, then keeps neighbouring UI creases
        /// at least SIZE_CREASE_SPAN apart by recursively pushing the next one up or the previous
        /// one down.
        /// </summary>
        public void SetCreasePositionUI(uint id, uint value)
        {
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            SetCreasePosition(num, CurrentPaperSizeHeight - value);
            OnPropertyChanged("CreasePositionUI" + id.ToString());

            // The uint difference is cast to int, so a next crease below this one gives a negative
            // number that still counts as too close instead of wrapping to a large value. When the
            // next slot is pushed, its own call finds this slot exactly one span away and stops.
            if (CreaseNum > id && (int)(GetCreasePositionUI(id + 1) - GetCreasePositionUI(id)) < SIZE_CREASE_SPAN)
            {
                SetCreasePositionUI(id + 1, GetCreasePositionUI(id) + SIZE_CREASE_SPAN);
            }
            // Mirror of the check above for the previous slot, moved to one span below this one.
            if (id > 1 && (int)(GetCreasePositionUI(id) - GetCreasePositionUI(id - 1)) < SIZE_CREASE_SPAN)
            {
                SetCreasePositionUI(id - 1, GetCreasePositionUI(id) - SIZE_CREASE_SPAN);
            }
        }

        /// <summary>
        /// Each later crease needs one span of room, so slot id may go no higher than height minus
        /// SIZE_CREASE_FROM_FRONTEDGE minus SIZE_CREASE_SPAN times (CreaseNum - id). Height 200000,
        /// three creases, id 1: 200000 - 25512 - 2 x 14173 = 146142.
        /// </summary>
        public uint GetCreasePositionMaxRange(uint id)
        {
            uint max = CurrentPaperSizeHeight - SIZE_CREASE_FROM_FRONTEDGE;
            uint num = this.CreaseNum;
            if (num > id)
            {
                uint diff = num - id;
                return max - SIZE_CREASE_SPAN * diff;
            }
            return max;
        }

        /// <summary>
        /// Each earlier crease needs one span, so slot id starts at SIZE_CREASE_FROM_BACKEDGE plus
        /// (id - 1) spans: id 2 gives 6803 + 14173 = 20976.
        /// </summary>
        public uint GetCreasePositionMinRange(uint id)
        {
            return SIZE_CREASE_FROM_BACKEDGE + SIZE_CREASE_SPAN * (id - 1);
        }

        public uint GetCreaseDirectionUI(uint id)
        {
            // Same slot-to-crease mapping as GetCreasePositionUI, without any edge conversion.
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            return GetCreaseDirection(num);
        }
        public void SetCreaseDirectionUI(uint id, uint value)
        {
            // The change notification uses the UI slot name, not the stored crease name.
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            SetCreaseDirection(num, value);
            OnPropertyChanged("CreaseDirectionUI" + id.ToString());
        }

        public uint GetCreasePressureLevelUI(uint id)
        {
            // Same reversed mapping as the direction accessors.
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            return GetCreasePressureLevel(num);
        }
        public void SetCreasePressureLevelUI(uint id, uint value)
        {
            uint num = (CreaseNum > (id - 1)) ? (CreaseNum - (id - 1)) : 1;
            SetCreasePressureLevel(num, value);
            OnPropertyChanged("CreasePressureLevelUI" + id.ToString());
        }

        /// <summary>
        /// Clamps every UI slot from 1 to CreaseNum into its own range, in ascending order;
        /// clamping goes through SetCreasePositionUI, so it can also push neighbouring slots.
        /// </summary>
        private void CheckValueRange()
        {
            uint id_max = this.CreaseNum;
            for (uint i = 1; i <= id_max; ++i)
            {
                uint position = GetCreasePositionUI(i);
                uint max = GetCreasePositionMaxRange(i);
                uint min = GetCreasePositionMinRange(i);

                if (position > max)
                {
                    // Clamps down to the slot's maximum; the recursive span check in the setter
                    // may then move the slot below it.
                    SetCreasePositionUI(i, max);
                }
                else if (position < min)
                {
                    SetCreasePositionUI(i, min);
                }
            }
        }

        public void EvenCreaseSpace(uint num)
        {
            // There are only five stored crease slots, so larger counts are logged and leave every
            // position unchanged.
            if (num > 5)
            {
                Logger.Warn("Too many crease num: {0}", num);
                return;
            }

            for (uint id = 1; id <= num; ++id)
            {
                // Crease id sits at id / (num + 1) of the height with integer division: height
                // 200000 and num 3 give 50000, 100000 and 150000. Direction and pressure are reset
                // to 0.
                SetCreasePosition(id, CurrentPaperSizeHeight * id / (num + 1));
                SetCreaseDirection(id, 0);
                SetCreasePressureLevel(id, 0);
            }
            // Short papers can put even positions outside the edge and span limits, so they are
            // clamped before bindings refresh.
            CheckValueRange();

            for (uint id = 1; id <= num; ++id)
            {
                // Refreshes every UI name and range for each slot in use, because the UI order is
                // the reverse of the stored order.
                OnPropertyChanged("CreasePositionUI" + id.ToString());
                OnPropertyChanged("CreaseDirectionUI" + id.ToString());
                OnPropertyChanged("CreasePressureLevelUI" + id.ToString());
                OnPropertyChanged("CreasePosition" + id.ToString() + "MaxRange");
                OnPropertyChanged("CreasePosition" + id.ToString() + "MinRange");
            }
        }

        /// <summary>
        /// Sets positions, directions, pressures, crease count and output mode for one fixed mode
        /// from the current height, all through the property setters. Modes not listed here,
        /// including 11, change nothing before the clamp and refresh at the end.
        /// </summary>
        public void CalcFiniteCrease(uint mode)
        {
            uint height = CurrentPaperSizeHeight;

            switch (mode)
            {
                case 1:
                    // Single crease at half the height; the output mode is 1 when the output
                    // direction is 0, the reverse of the rule used by the other modes.
                    this.CreasePosition1 = height / 2;
                    this.CreaseDirection1 = 0;
                    this.CreasePressureLevel1 = 0;
                    this.CreaseNum = 1;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 1u : 0u;
                    break;
                case 4:
                    // Two creases at thirds of the height plus SIZE_10MM, each less SIZE_2MM.
                    // Height 200000: 205669 / 3 - 1134 = 67422 and 205669 x 2 / 3 - 1134 = 135978,
                    // with integer division.
                    this.CreasePosition1 = (height + SIZE_10MM) / 3 - SIZE_2MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = (height + SIZE_10MM) * 2 / 3 - SIZE_2MM;
                    this.CreaseDirection2 = 1;
                    this.CreasePressureLevel2 = 0;
                    this.CreaseNum = 2;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;
                case 5:
                    // Like mode 4 but with SIZE_4MM added, and with the second crease in direction
                    // 0 instead of 1.
                    this.CreasePosition1 = (height + SIZE_4MM) / 3 - SIZE_2MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = (height + SIZE_4MM) * 2 / 3 - SIZE_2MM;
                    this.CreaseDirection2 = 0;
                    this.CreasePressureLevel2 = 0;
                    this.CreaseNum = 2;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;

                case 2:
                case 3:
                    // Modes 2 and 3 share one layout: quarter and half height, each less SIZE_2MM,
                    // and the output mode is fixed at 1 whatever the output direction.
                    this.CreasePosition1 = height / 4 - SIZE_2MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = height / 2 - SIZE_2MM;
                    this.CreaseDirection2 = 0;
                    this.CreasePressureLevel2 = 0;
                    this.CreaseNum = 2;
                    this.CreaseOutputMode = 1;
                    break;
                case 7:
                    // Three creases at the quarter, half and three-quarter points, the outer two
                    // moved out by SIZE_1MM; only the directions set it apart from mode 8.
                    this.CreasePosition1 = height / 4 - SIZE_1MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = height / 2;
                    this.CreaseDirection2 = 1;
                    this.CreasePressureLevel2 = 0;
                    this.CreasePosition3 = height * 3 / 4 + SIZE_1MM;
                    this.CreaseDirection3 = 0;
                    this.CreasePressureLevel3 = 0;
                    this.CreaseNum = 3;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;
                case 8:
                    // Same positions as mode 7, with the middle crease in direction 0 and the
                    // outer ones in direction 1.
                    this.CreasePosition1 = height / 4 - SIZE_1MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = height / 2;
                    this.CreaseDirection2 = 0;
                    this.CreasePressureLevel2 = 0;
                    this.CreasePosition3 = height * 3 / 4 + SIZE_1MM;
                    this.CreaseDirection3 = 1;
                    this.CreasePressureLevel3 = 0;
                    this.CreaseNum = 3;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;
                case 6:
                    // Three creases in direction 1, the outer two moved out by SIZE_4MM rather
                    // than SIZE_1MM.
                    this.CreasePosition1 = height / 4 - SIZE_4MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = height / 2;
                    this.CreaseDirection2 = 1;
                    this.CreasePressureLevel2 = 0;
                    this.CreasePosition3 = height * 3 / 4 + SIZE_4MM;
                    this.CreaseDirection3 = 1;
                    this.CreasePressureLevel3 = 0;
                    this.CreaseNum = 3;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;

                case 9:
                    // Four creases at fifths of the height plus SIZE_4MM, each less SIZE_2MM, with
                    // directions alternating 1, 0, 1, 0.
                    this.CreasePosition1 = (height + SIZE_4MM) / 5 - SIZE_2MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = (height + SIZE_4MM) * 2 / 5 - SIZE_2MM;
                    this.CreaseDirection2 = 0;
                    this.CreasePressureLevel2 = 0;
                    this.CreasePosition3 = (height + SIZE_4MM) * 3 / 5 - SIZE_2MM;
                    this.CreaseDirection3 = 1;
                    this.CreasePressureLevel3 = 0;
                    this.CreasePosition4 = (height + SIZE_4MM) * 4 / 5 - SIZE_2MM;
                    this.CreaseDirection4 = 0;
                    this.CreasePressureLevel4 = 0;
                    this.CreaseNum = 4;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;
                case 10:
                    // Five creases at sixths of the height plus SIZE_4MM, each less SIZE_2MM,
                    // alternating directions starting from 1; this fills every stored slot.
                    this.CreasePosition1 = (height + SIZE_4MM) / 6 - SIZE_2MM;
                    this.CreaseDirection1 = 1;
                    this.CreasePressureLevel1 = 0;
                    this.CreasePosition2 = (height + SIZE_4MM) * 2 / 6 - SIZE_2MM;
                    this.CreaseDirection2 = 0;
                    this.CreasePressureLevel2 = 0;
                    this.CreasePosition3 = (height + SIZE_4MM) * 3 / 6 - SIZE_2MM;
                    this.CreaseDirection3 = 1;
                    this.CreasePressureLevel3 = 0;
                    this.CreasePosition4 = (height + SIZE_4MM) * 4 / 6 - SIZE_2MM;
                    this.CreaseDirection4 = 0;
                    this.CreasePressureLevel4 = 0;
                    this.CreasePosition5 = (height + SIZE_4MM) * 5 / 6 - SIZE_2MM;
                    this.CreaseDirection5 = 1;
                    this.CreasePressureLevel5 = 0;
                    this.CreaseNum = 5;
                    this.CreaseOutputMode = this.CreaseOutputDirection == 0 ? 0u : 1u;
                    break;
            }

            // The computed positions may break the edge or span limits on short or long paper, so
            // they are clamped before the UI names are refreshed for the new crease count.
            CheckValueRange();
            for (uint i = 1; i <= this.CreaseNum; i++)
            {
                OnPropertyChanged("CreasePositionUI" + i.ToString());
                OnPropertyChanged("CreaseDirectionUI" + i.ToString());
                OnPropertyChanged("CreasePressureLevelUI" + i.ToString());
                OnPropertyChanged("CreasePosition" + i.ToString() + "MaxRange");
                OnPropertyChanged("CreasePosition" + i.ToString() + "MinRange");
            }
        }

        /// <summary>
        /// Restores the default trim: finish size is the paper width less SIZE_12MM, both cut sizes
        /// go to the minimum, then the displayed ranges are rebuilt.
        /// </summary>
        public void ResetTrimSize()
        {
            TopAndTailTrimFinishSize = CurrentPaperSizeWidth - SIZE_12MM;
            TopAndTailTrimRearCutSize = TOPANDTAILTRIM_CUTSIZE_MINIMUM;
            TopAndTailTrimFrontCutSize = TOPANDTAILTRIM_CUTSIZE_MINIMUM;
            ResetTrimSizeRange();
        }

        public void ResetTrimSizeRange()
        {
            // The largest finish size is the width less SIZE_12MM, but never below
            // TOPANDTAILTRIM_FINISHSIZE_MINIMUM. Width 150000 gives 143197.
            int maxRangeValue = ((TOPANDTAILTRIM_FINISHSIZE_MINIMUM > (int)(CurrentPaperSizeWidth - SIZE_12MM)) ?
                              (int)TOPANDTAILTRIM_FINISHSIZE_MINIMUM : (int)(CurrentPaperSizeWidth - SIZE_12MM));
            // The smallest finish size is one TOPANDTAILTRIM_FINISHSIZE_RANGE below the maximum,
            // but never below the minimum: 143197 - 21543 = 121654.
            int minRangeValue = TOPANDTAILTRIM_FINISHSIZE_MINIMUM > (maxRangeValue - TOPANDTAILTRIM_FINISHSIZE_RANGE) ?
                              (int)TOPANDTAILTRIM_FINISHSIZE_MINIMUM : (int)(maxRangeValue - TOPANDTAILTRIM_FINISHSIZE_RANGE);
            TopAndTailTrimFinishSizeMaxRange = InternationalPreference.Current.ConvertCepToUi(maxRangeValue, uint.Parse(TopAndTailTrimDecimalPlaces));
            TopAndTailTrimFinishSizeMinRange = InternationalPreference.Current.ConvertCepToUi(minRangeValue, uint.Parse(TopAndTailTrimDecimalPlaces));

            // Half the width left after the minimum finish size is the room for one cut, clamped
            // to the cut limits. Width 150000 gives 23409, clamped to 14173; width 110000 gives
            // 3409, used as is; width 105000 gives 909, raised to 3402.
            int cutSizeMaxRange = 0;
            if (TOPANDTAILTRIM_CUTSIZE_MAXIMUM < ((CurrentPaperSizeWidth - TOPANDTAILTRIM_FINISHSIZE_MINIMUM) / 2))
            {
                cutSizeMaxRange = (int)TOPANDTAILTRIM_CUTSIZE_MAXIMUM;
            }
            else if (TOPANDTAILTRIM_CUTSIZE_MINIMUM > ((CurrentPaperSizeWidth - TOPANDTAILTRIM_FINISHSIZE_MINIMUM) / 2))
            {
                cutSizeMaxRange = (int)TOPANDTAILTRIM_CUTSIZE_MINIMUM;
            }
            else
            {
                cutSizeMaxRange = (int)((CurrentPaperSizeWidth - TOPANDTAILTRIM_FINISHSIZE_MINIMUM) / 2);
            }
            TopAndTailTrimRearCutSizeMaxRange = InternationalPreference.Current.ConvertCepToUi(cutSizeMaxRange, uint.Parse(TopAndTailTrimDecimalPlaces));
            TopAndTailTrimFrontCutSizeMaxRange = InternationalPreference.Current.ConvertCepToUi(cutSizeMaxRange, uint.Parse(TopAndTailTrimDecimalPlaces));
        }

        /// <summary>
        /// Records the parent's current values as the starting values, then builds the paper list
        /// and selection, lays out fixed-mode creases and fills the trim ranges before reporting
        /// success. The output mode string on the parent is parsed to uint here, and Apply turns it
        /// back into a string.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // -----------------------Paper size-------------------------
            _originalDict.Add("ColorMode", _parentModel.ColorMode);
            // The paper type, name, width and length are recorded before
            // _initializePaperInformation runs, because it matches the list against
            // ChgPrintPaperSizeName and ChgPrintPaperSizeType.
            _originalDict.Add("ChgPrintPaperSizeType", _parentModel.ChgPrintPaperSizeType);
            _originalDict.Add("ChgPrintPaperSizeName", _parentModel.ChgPrintPaperSizeName);
            _originalDict.Add("ChgPrintPaperSizeWidth", _parentModel.ChgPrintPaperSizeWidth);
            _originalDict.Add("ChgPrintPaperSizeLength", _parentModel.ChgPrintPaperSizeLength);

            // -----------------------StapleSortFold-------------------------
            _originalDict.Add("TrimCreaseStapleMode", _parentModel.StapleModeUI);
            _originalDict.Add("TrimCreaseFold", _parentModel.Fold);
            _originalDict.Add("NumberOfTrimCreaseFoldSheets", _parentModel.NumberOfFoldSheets);

            // -----------------------Output-------------------------
            _originalDict.Add("Crease", _parentModel.Crease);
            _originalDict.Add("CreaseMode", _parentModel.CreaseMode);
            _originalDict.Add("CreaseOutputDirection", _parentModel.CreaseOutputDirection);
            _originalDict.Add("CreaseOutputMode", uint.Parse(_parentModel.OutputMode));
            _originalDict.Add("CreaseNum", _parentModel.CreaseNum);
            _originalDict.Add("CreasePosition1", _parentModel.CreasePosition1);
            _originalDict.Add("CreaseDirection1", _parentModel.CreaseDirection1);
            _originalDict.Add("CreasePressureLevel1", _parentModel.CreasePressureLevel1);
            _originalDict.Add("CreasePosition2", _parentModel.CreasePosition2);
            _originalDict.Add("CreaseDirection2", _parentModel.CreaseDirection2);
            _originalDict.Add("CreasePressureLevel2", _parentModel.CreasePressureLevel2);
            _originalDict.Add("CreasePosition3", _parentModel.CreasePosition3);
            _originalDict.Add("CreaseDirection3", _parentModel.CreaseDirection3);
            _originalDict.Add("CreasePressureLevel3", _parentModel.CreasePressureLevel3);
            _originalDict.Add("CreasePosition4", _parentModel.CreasePosition4);
            _originalDict.Add("CreaseDirection4", _parentModel.CreaseDirection4);
            _originalDict.Add("CreasePressureLevel4", _parentModel.CreasePressureLevel4);
            _originalDict.Add("CreasePosition5", _parentModel.CreasePosition5);
            _originalDict.Add("CreaseDirection5", _parentModel.CreaseDirection5);
            _originalDict.Add("CreasePressureLevel5", _parentModel.CreasePressureLevel5);
            _originalDict.Add("TopAndTailTrim", _parentModel.TopAndTailTrim);
            _originalDict.Add("TopAndTailTrimMode", _parentModel.TopAndTailTrimMode);
            _originalDict.Add("TopAndTailTrimFinishSize", _parentModel.TopAndTailTrimFinishSize);
            _originalDict.Add("TopAndTailTrimSameCutSize", _parentModel.TopAndTailTrimSameCutSize);
            _originalDict.Add("TopAndTailTrimRearCutSize", _parentModel.TopAndTailTrimRearCutSize);
            _originalDict.Add("TopAndTailTrimFrontCutSize", _parentModel.TopAndTailTrimFrontCutSize);

            // -----------------------ToneCorrection-------------------------
            _originalDict.Add("RealtimeToneCorrectionMode", _parentModel.RealtimeToneCorrectionMode);
            _originalDict.Add("RealtimeAlignmentCorrectionMode", _parentModel.RealtimeAlignmentCorrectionMode);


            // Sets the selection fields directly rather than through SelectedPaperSizeItem, so no
            // crease or trim recalculation runs from the paper selection here.
            _initializePaperInformation();

            // Mode 11 keeps the positions loaded from the parent; other modes are recomputed from
            // the paper height.
            if (CreaseMode != 11)
            {
                CalcFiniteCrease(CreaseMode);
            }
            // Only the range strings are rebuilt; the loaded finish and cut sizes are kept, unlike
            // ResetTrimSize.
            ResetTrimSizeRange();

            completed(true);
        }

        private void _initializePaperInformation()
        {
            _paperSizeCollection = new PaperSizeListModel(
                1,
                false,
                false,
                false,
                true,
                false,
                false,
                false,
                false,
                true); //force to load custom papersize

            // Removes papers that have both dimensions set but are narrower than
            // SIZE_PAPER_WIDTH_MIN or outside the height limits; items with a zero dimension, such
            // as the custom entry, stay. The matches are copied into a list first so the
            // collection is not changed while it is enumerated.
            _paperSizeCollection.Where(f => f.nPaperSizeWidth != 0 && f.nPaperSizeHeight != 0 && (f.nPaperSizeWidth < SIZE_PAPER_WIDTH_MIN || f.nPaperSizeHeight < SIZE_PAPER_HEIGHT_MIN || f.nPaperSizeHeight > SIZE_PAPER_HEIGHT_MAX)).ToList().ForEach(s => _paperSizeCollection.Remove(s));
            bool finded = false;

            // Matching order: by name when a name is set; else the custom item when the type is
            // CM_UNDEFINE; else by paper type value. The first hit becomes both the default and
            // the selected item.
            foreach (PaperSizeItemModel item in PaperSizeCollection)
            {
                if (ChgPrintPaperSizeName != "")
                {
                    if (item.PaperSizeName == ChgPrintPaperSizeName)
                    {
                        _defaultdPaperSizeItem = item;
                        _selectedPaperSizeItem = item;
                        finded = true;
                        break;
                    }
                }
                else if (ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.CM_UNDEFINE)
                {
                    if (item.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.CM_UNDEFINE))
                    {
                        _defaultdPaperSizeItem = item;
                        _selectedPaperSizeItem = item;
                        finded = true;
                        break;
                    }
                }
                else if ((int)item.PaperSizeValue == ChgPrintPaperSizeType)
                {
                    _defaultdPaperSizeItem = item;
                    _selectedPaperSizeItem = item;
                    finded = true;
                    break;
                }
            }
            // Fallback to the custom item when nothing matched; if there is no custom item either,
            // the selection fields keep their earlier values.
            if (!finded)
            {
                foreach (PaperSizeItemModel item in PaperSizeCollection)
                {
                    if (item.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.CM_UNDEFINE))
                    {
                        _defaultdPaperSizeItem = item;
                        _selectedPaperSizeItem = item;
                        break;
                    }
                }
            }

            Logger.Info("_selectedPaperSizeItem selected.");
        }

        /// <summary>
        /// Runs up to three checks against the current paper, collects error strings, and returns
        /// true only when the validator reports OK.
        /// </summary>
        public bool ValidateProperty()
        {
            PropertyValidator validator = new PropertyValidator();

            PaperSizeItemModel paperItem = SelectedPaperSizeItem;

            // An item with both dimensions set gives its own size; otherwise the typed custom
            // length and width are used.
            int paperSizeHeight = paperItem.nPaperSizeWidth != 0 && paperItem.nPaperSizeHeight != 0 ? (int)paperItem.nPaperSizeHeight : ChgPrintPaperSizeLength;
            int papersizeWidth = paperItem.nPaperSizeWidth != 0 && paperItem.nPaperSizeHeight != 0 ? (int)paperItem.nPaperSizeWidth : ChgPrintPaperSizeWidth;

            bool flagOutputCrease = this.Crease;
            bool flagTopAndTailTrim = this.TopAndTailTrim;

            bool isAccordionHeightNg = false;

            // Check the valid range for the accordion fold and z-fold
            if (flagOutputCrease)
            {
                // Only modes 9 and 10 are held to the accordion height limits; other crease modes
                // pass this check at any height.
                if (paperSizeHeight < SIZE_PAPER_HEIGHT_ACCORDION_MIN || paperSizeHeight > SIZE_PAPER_HEIGHT_ACCORDION_MAX)
                {
                    if (this.CreaseMode == 9 || this.CreaseMode == 10)
                    {
                        validator.AddErrorString(
                            "JobProps_CreaseMode_ng_msg",
                            string.Format(
                                Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_size_and_unit_format,
                                InternationalPreference.Current.ConvertCepToUi((int)SIZE_PAPER_HEIGHT_ACCORDION_MIN, 2),
                                InternationalPreference.Current.CurrentUnit),
                            string.Format(
                                Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_size_and_unit_format,
                                InternationalPreference.Current.ConvertCepToUi((int)SIZE_PAPER_HEIGHT_ACCORDION_MAX, 2),
                                InternationalPreference.Current.CurrentUnit));

                        // Skips the crease-and-trim check below, so at most one crease error is
                        // added.
                        isAccordionHeightNg = true;
                    }
                }
            }

            // Check the crease valid range
            if (flagOutputCrease && flagTopAndTailTrim && (isAccordionHeightNg == false))
            {
                // With height 276662 the first UI crease must be at least 276662 - 218835 = 57827;
                // below that an error is added, and the message shows this limit with two
                // decimals.
                if (this.GetCreasePositionUI(1) < paperSizeHeight - this.TOPANDTAILTRIM_CREASEPOSITION_MINIMUM)
                {
                    validator.AddErrorString(
                        "JobProps_CreaseAndTopTailTrim_ng_msg",
                        string.Format(
                            Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_size_and_unit_format,
                            InternationalPreference.Current.ConvertCepToUi(paperSizeHeight - (int)this.TOPANDTAILTRIM_CREASEPOSITION_MINIMUM, 2),
                            InternationalPreference.Current.CurrentUnit));
                }
            }

            // Check the TopAndTailTrim size
            if (flagTopAndTailTrim)
            {
                // Trim needs a paper width of at least SIZE_PAPER_WIDTH_TRIM_MIN, whatever the
                // crease settings.
                if (papersizeWidth < this.SIZE_PAPER_WIDTH_TRIM_MIN)
                {
                    validator.AddErrorString(
                        "JobProps_TopTailTrim_ng_msg",
                        string.Format(
                            Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_size_and_unit_format,
                            InternationalPreference.Current.ConvertCepToUi((int)this.SIZE_PAPER_WIDTH_TRIM_MIN, 2),
                            InternationalPreference.Current.CurrentUnit));
                }
            }

            return (validator.ShowResult() == ValidationResult.OK);
        }

        /// <summary>
        /// No modified values means success with no validation and no questions. Otherwise
        /// validation comes first, then the conflict and multi-edit questions, and only after both
        /// answer yes are the properties built and handed on.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_modifiedDict.Length == 0)
            {
                completed(true);
                return;
            }

            if(!ValidateProperty())
            {
                Logger.Warn("tcbm validation failed.");
                completed(false);
                return;
            }

            _processConflictSettings(res =>
            {
                if (!res)
                {
                    completed(false);
                    return;
                }

                PropArray propsContainer = new PropArray();

                // The paper item is sent only when the selection differs from the one found at
                // load.
                if (_selectedPaperSizeItem != _defaultdPaperSizeItem)
                {
                    propsContainer.Add(_selectedPaperSizeItem);
                }

                // Set StapleSortFold value
                if (Contains("TrimCreaseStapleMode"))
                { _modifiedDict.Add("StapleModeUI", this.TrimCreaseStapleMode); }
                if (Contains("TrimCreaseFold"))
                { _modifiedDict.Add("Fold", this.TrimCreaseFold); }
                if (Contains("NumberOfTrimCreaseFoldSheets"))
                { _modifiedDict.Add("NumberOfFoldSheets", this.NumberOfTrimCreaseFoldSheets); }
                if (Contains("CreaseOutputMode"))
                { _modifiedDict.Add("OutputMode", this.CreaseOutputMode.ToString()); }


                // Added after the key copies above so the container holds the final set of
                // modified values.
                propsContainer.Add(_modifiedDict);

                if (_factory != null)
                {
                    _factory.SetFactoryProps(null, propsContainer);
                }

                completed(true);
            });
        }

        /// <summary>
        /// Looks for fold or staple settings that clash with an active punch setting and, if any,
        /// asks whether to clear the punch; either way the multi-edit check comes next unless the
        /// user refuses.
        /// </summary>
        void _processConflictSettings(Action<bool> completed)
        {
            bool foldflag = false;
            bool stapleflag = false;

            // If staple position is contradicted with fold mode
            if (_parentModel.PunchUI != "0")
            {
                foldflag = uint.Parse(this.TrimCreaseFold) != 0;

                // The punch value is read as two underscore-separated integers.
                string[] PunchID = _parentModel.PunchUI.Split('_');
                stapleflag = ((int.Parse(PunchID[0]) != 3 || int.Parse(PunchID[1]) == 255) && uint.Parse(this.TrimCreaseStapleMode) == 30)
                          || ((int.Parse(PunchID[0]) != 4 || int.Parse(PunchID[1]) == 255) && uint.Parse(this.TrimCreaseStapleMode) == 31);
            }

            if (foldflag || stapleflag)
            {
                // The title lists each clashing setting and the current punch; the message shows
                // the punch as it would be once set to "0".
                string title = "";       // Msg title
                string msg = "";         // Msg content

                if (foldflag)
                {
                    // Make fold msg
                    title += string.Format("[{0}] : [{1}]\n",
                                        _parentModel.GetKeyString("TrimCreaseFold"),
                                        _parentModel.GetKeyValueString("TrimCreaseFold", this.TrimCreaseFold));
                }

                if (stapleflag)
                {
                    // Make staple msg
                    title += string.Format("[{0}] : [{1}]\n",
                                        _parentModel.GetKeyString("TrimCreaseStapleMode"),
                                        _parentModel.GetKeyValueString("TrimCreaseStapleMode", this.TrimCreaseStapleMode));
                }

                title += string.Format("[{0}] : [{1}]\n",
                                    _parentModel.GetKeyString("PunchUI"),
                                    _parentModel.GetKeyValueString("PunchUI", _parentModel.PunchUI));
                msg += string.Format("[{0}] : [{1}]\n",
                                    _parentModel.GetKeyString("PunchUI"),
                                    _parentModel.GetKeyValueString("PunchUI", "0"));


                AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // A yes answer clears the punch only in the modified values, which Apply
                        // later sends to the factory.
                        _modifiedDict.Set("PunchUI", "0");
                        _checkMultiEditPreIcon(completed);
                    }
                    else if (e.result == AsyncMessageResult.No)
                    {
                        completed(false);
                    }
                }, "jobProps_conflict_change_question", title, msg);
            }
            else
            {
                _checkMultiEditPreIcon(completed);
            }
        }

        /// <summary>
        /// For a multi-selection job, when any of the paper size, output delivery, staple or fold
        /// pre-icons is off, asks before turning all five pre-icons on; a single job, or one with
        /// those four already on, succeeds without a question.
        /// </summary>
        void _checkMultiEditPreIcon(Action<bool> completed)
        {
            if (_parentModel.OptionKind == PrintOptionKind.MultiSelection)
            {
                if (_parentModel.ChangePaperSizePreIcon == false
                    || _parentModel.OutputDeliveryPreIcon == false
                    || _parentModel.StaplePreIcon == false || _parentModel.FoldPreIcon == false)
                {
                    string title = Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MultiEditSetting_Title;

                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                        {
                            // The crease-trim pre-icon is set as well, even though it is not part
                            // of the check above.
                            _parentModel.CreaseTopTailTrimPreIcon = true;
                            _parentModel.ChangePaperSizePreIcon = true;
                            _parentModel.OutputDeliveryPreIcon = true;
                            _parentModel.StaplePreIcon = true;
                            _parentModel.FoldPreIcon = true;
                            completed(true);
                        }
                        else
                        {
                            // Any answer other than yes fails the apply, and no pre-icon is
                            // changed.
                            completed(false);
                        }
                    },
                    "jobProps_foreIcon_change_question_creaseTopAndTail",
                    title);
                }
                else
                {
                    completed(true);
                }
            }
            else
            {
                completed(true);
            }
        }
    }
}
