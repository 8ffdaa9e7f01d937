/*
 * Holds a job's settings for print quality, color, trapping, form overlay, pagination, watermark,
 * memo, imposition and first-tray media as bindable properties kept in the base class's property
 * store. Nearly every property is a pass-through: the getter calls Get<T>() and the setter calls
 * _set with a key string matching the property's own name and no follow-up callback.
 * ImpositionTypeUI is different. It can hold the new value back behind one or two asynchronous
 * OK/Cancel warnings, chosen by OptionKind and by whether special pages exist, and it clears the
 * special page list once an accepted change takes effect. Imposition1stTrayUIEx stores a
 * tab-separated tray string and then splits it into the tray number and an optional media name.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.Platform.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel: JobPropsFoundationModel, ICustomMediaModel
    {
        #region DTO Properties
        public int OutlineEmphasisUI{
            get { return Get<int>();}
            // The third argument of _set is a callback that receives whether the stored value
            // changed, as ImpositionTypeUI uses it below. Passing null, as every plain setter in
            // this file does, means nothing runs after the store.
            set { _set("OutlineEmphasisUI", value, null); }
        }
        public bool SatelliteCorrection{
            get { return Get<bool>();}
            set { _set("SatelliteCorrection", value, null); }
        }
        public bool EdgeSmoothing{
            get { return Get<bool>();}
            set { _set("EdgeSmoothing", value, null); }
        }
        public bool SharpenEdge{
            get { return Get<bool>();}
            set { _set("SharpenEdge", value, null); }
        }
        public bool EdgeEnhancement{
            get { return Get<bool>();}
            set { _set("EdgeEnhancement", value, null); }
        }
        /// <summary>
        /// As with the other unsigned settings here, a uint cannot hold a negative level. An
        /// unchecked cast from a signed source wraps -1 to 4294967295 before it reaches the store.
        /// </summary>
        public uint ShadowTonePriority{
            get { return Get<uint>();}
            set { _set("ShadowTonePriority", value, null);}
        }
        public bool ImageEnhance{
            get { return Get<bool>();}
            set { _set("ImageEnhance", value, null); }
        }
        public bool BlackTextExpansion{
            get { return Get<bool>();}
            set { _set("BlackTextExpansion", value, null); }
        }
        /// <summary>
        /// The flag and its area value are kept under separate keys, and no setter here ties them
        /// together. Turning the flag off leaves the last area value stored, and the same holds for
        /// GraySubstitution with ReplaceRgbGrayWithKArea.
        /// </summary>
        public bool RgbBlackConvertedToK{
            get { return Get<bool>();}
            set { _set("RgbBlackConvertedToK", value, null); }
        }
        public int ReplaceRgbBlackWithKArea{
            get { return Get<int>();}
            set { _set("ReplaceRgbBlackWithKArea", value, null); }
        }
        public bool GraySubstitution{
            get { return Get<bool>();}
            set { _set("GraySubstitution", value, null); }
        }
        public int ReplaceRgbGrayWithKArea{
            get { return Get<int>();}
            set { _set("ReplaceRgbGrayWithKArea", value, null); }
        }
        /// <summary>
        /// The key passed to _set is this exact spelling. Each pass-through setter keeps the key
        /// identical to the property name, so renaming the property means changing the key string
        /// with it.
        /// </summary>
        public string SeparetionsProcess{
            get { return Get<string>();}
            set { _set("SeparetionsProcess", value, null); }
        }
        public string SpotColorPermeability{
            get { return Get<string>();}
            set { _set("SpotColorPermeability", value, null); }
        }
        /// <summary>
        /// The trapping mode, file and IgnoreTrap are stored independently. A stored file name
        /// stays in place when the mode changes later.
        /// </summary>
        public string TrappingProcessMode{
            get { return Get<string>();}
            set { _set("TrappingProcessMode", value, null); }
        }
        public string TrappingProcessFile{
            get { return Get<string>();}
            set { _set("TrappingProcessFile", value, null); }
        }
        public bool IgnoreTrap{
            get { return Get<bool>();}
            set { _set("IgnoreTrap", value, null); }
        }
        public string ImageQuality{
            get { return Get<string>();}
            set { _set("ImageQuality", value, null); }
        }
        public string StrokeAdjust{
            get { return Get<string>();}
            set { _set("StrokeAdjust", value, null); }
        }
        public bool HighSpeedEps{
            get { return Get<bool>();}
            set { _set("HighSpeedEps", value, null); }
        }
        /// <summary>
        /// EdgeDensityLevel is stored whatever the flag holds, and nothing here resets it when
        /// EdgeDensity becomes false. GradationCorrection and GradationArea follow the same
        /// pattern.
        /// </summary>
        public bool EdgeDensity{
            get { return Get<bool>();}
            set { _set("EdgeDensity", value, null); }
        }
        public uint EdgeDensityLevel{
            get { return Get<uint>();}
            set { _set("EdgeDensityLevel", value, null); }
        }
        public bool GradationCorrection{
            get { return Get<bool>();}
            set { _set("GradationCorrection", value, null); }
        }
        public int GradationArea{
            get { return Get<int>();}
            set { _set("GradationArea", value, null); }
        }
        public bool BarCodeCorrection{
            get { return Get<bool>();}
            set { _set("BarCodeCorrection", value, null); }
        }
        /// <summary>
        /// Both values are unsigned and stored as given. Nothing here checks one against the other.
        /// </summary>
        public uint MinimumLineWidthBase{
            get { return Get<uint>();}
            set { _set("MinimumLineWidthBase", value, null); }
        }
        public uint MinimumLineWidthValue{
            get { return Get<uint>();}
            set { _set("MinimumLineWidthValue", value, null); }
        }
        /// <summary>
        /// This setting sits outside both realtime correction groups below and has its own key.
        /// Setting either group leaves it untouched.
        /// </summary>
        public uint RealtimeCorrectionExceptionSheetAction{
            get { return Get<uint>();}
            set { _set("RealtimeCorrectionExceptionSheetAction", value, null); }
        }
        /// <summary>
        /// The eight tone correction settings mirror the eight alignment settings that start at
        /// RealtimeAlignmentCorrectionMode, name for name. Each has its own key, so a change in one
        /// group never alters the other.
        /// </summary>
        public uint RealtimeToneCorrectionMode{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionMode", value, null); }
        }
        public uint RealtimeToneCorrectionCorrect{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionCorrect", value, null); }
        }
        public bool RealtimeToneCorrectionStop{
            get { return Get<bool>();}
            set { _set("RealtimeToneCorrectionStop", value, null); }
        }
        public uint RealtimeToneCorrectionSensitivity{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionSensitivity", value, null); }
        }
        public uint RealtimeToneCorrectionPurgeAction{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionPurgeAction", value, null); }
        }
        public uint RealtimeToneCorrectionPurgeMode{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionPurgeMode", value, null); }
        }
        public uint RealtimeToneCorrectionPurgeRecoveryNumber{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionPurgeRecoveryNumber", value, null); }
        }
        public uint RealtimeToneCorrectionPurgeInterruptAction{
            get { return Get<uint>();}
            set { _set("RealtimeToneCorrectionPurgeInterruptAction", value, null); }
        }
        /// <summary>
        /// As in the tone group, Stop is the only bool and the rest are uint codes. Code that walks
        /// one group's settings should handle the twin group the same way to keep the two aligned.
        /// </summary>
        public uint RealtimeAlignmentCorrectionMode{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionMode", value, null); }
        }
        public uint RealtimeAlignmentCorrectionCorrect{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionCorrect", value, null); }
        }
        public bool RealtimeAlignmentCorrectionStop{
            get { return Get<bool>();}
            set { _set("RealtimeAlignmentCorrectionStop", value, null); }
        }
        public uint RealtimeAlignmentCorrectionSensitivity{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionSensitivity", value, null); }
        }
        public uint RealtimeAlignmentCorrectionPurgeAction{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionPurgeAction", value, null); }
        }
        public uint RealtimeAlignmentCorrectionPurgeMode{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionPurgeMode", value, null); }
        }
        public uint RealtimeAlignmentCorrectionPurgeRecoveryNumber{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionPurgeRecoveryNumber", value, null); }
        }
        public uint RealtimeAlignmentCorrectionPurgeInterruptAction{
            get { return Get<uint>();}
            set { _set("RealtimeAlignmentCorrectionPurgeInterruptAction", value, null); }
        }
        /// <summary>
        /// The form settings from FormNameUI to FormJobMapping have Imposition-prefixed twins
        /// further down, each stored under a different key. Setting one never changes its twin.
        /// </summary>
        public bool VariablePrintMode{
            get { return Get<bool>();}
            set { _set("VariablePrintMode", value, null); }
        }
        /// <summary>
        /// FormNameUI and FormName are separate keys, and assigning one does not update the other.
        /// </summary>
        public string FormNameUI{
            get { return Get<string>();}
            set { _set("FormNameUI", value, null); }
        }
        public string FormName{
            get { return Get<string>();}
            set { _set("FormName", value, null); }
        }
        public bool EraseWhiteBackground{
            get { return Get<bool>();}
            set { _set("EraseWhiteBackground", value, null); }
        }
        public string FormOrder{
            get { return Get<string>();}
            set { _set("FormOrder", value, null); }
        }
        public string FormAngle{
            get { return Get<string>();}
            set { _set("FormAngle", value, null); }
        }
        public string FormOrigin{
            get { return Get<string>();}
            set { _set("FormOrigin", value, null); }
        }
        /// <summary>
        /// Position width and length are signed ints, so negative offsets can be stored. No range
        /// is enforced here.
        /// </summary>
        public int FormPositionWidth{
            get { return Get<int>();}
            set { _set("FormPositionWidth", value, null); }
        }
        public int FormPositionLength{
            get { return Get<int>();}
            set { _set("FormPositionLength", value, null); }
        }
        public bool FormFitting{
            get { return Get<bool>();}
            set { _set("FormFitting", value, null); }
        }
        public string FormJobMapping{
            get { return Get<string>();}
            set { _set("FormJobMapping", value, null); }
        }
        /// <summary>
        /// The pagination settings from here to PaginationDistanceY are mirrored by the
        /// ImpositionPagination group, each under its own key.
        /// </summary>
        public string PaginationMode{
            get { return Get<string>();}
            set { _set("PaginationMode", value, null); }
        }
        public string PaginationTemplate{
            get { return Get<string>();}
            set { _set("PaginationTemplate", value, null); }
        }
        /// <summary>
        /// Start and end pages are stored as given. Nothing here checks that start is at most end,
        /// so a range such as 10 to 5 is kept unchanged.
        /// </summary>
        public int PaginationStartPage{
            get { return Get<int>();}
            set { _set("PaginationStartPage", value, null); }
        }
        public int PaginationEndPage{
            get { return Get<int>();}
            set { _set("PaginationEndPage", value, null); }
        }
        public int PaginationStartNumber{
            get { return Get<int>();}
            set { _set("PaginationStartNumber", value, null); }
        }
        public bool PaginationTotalPagePrint{
            get { return Get<bool>();}
            set { _set("PaginationTotalPagePrint", value, null); }
        }
        public string PaginationPreString{
            get { return Get<string>();}
            set { _set("PaginationPreString", value, null); }
        }
        public string PaginationPostString{
            get { return Get<string>();}
            set { _set("PaginationPostString", value, null); }
        }
        public string PaginationFontName{
            get { return Get<string>();}
            set { _set("PaginationFontName", value, null); }
        }
        public uint PaginationFontSize{
            get { return Get<uint>();}
            set { _set("PaginationFontSize", value, null); }
        }
        /// <summary>
        /// Font and background colors are uint, so any 32-bit value fits. The setter does not
        /// interpret or validate the value.
        /// </summary>
        public uint PaginationFontColor{
            get { return Get<uint>();}
            set { _set("PaginationFontColor", value, null); }
        }
        public uint PaginationBackground{
            get { return Get<uint>();}
            set { _set("PaginationBackground", value, null); }
        }
        public uint PaginationBackgroundColor{
            get { return Get<uint>();}
            set { _set("PaginationBackgroundColor", value, null); }
        }
        public uint PaginationFrontPosition{
            get { return Get<uint>();}
            set { _set("PaginationFrontPosition", value, null); }
        }
        public uint PaginationBackPosition{
            get { return Get<uint>();}
            set { _set("PaginationBackPosition", value, null); }
        }
        /// <summary>
        /// The distances are signed, unlike the uint positions above, so negative offsets can be
        /// stored.
        /// </summary>
        public int PaginationDistanceX{
            get { return Get<int>();}
            set { _set("PaginationDistanceX", value, null); }
        }
        public int PaginationDistanceY{
            get { return Get<int>();}
            set { _set("PaginationDistanceY", value, null); }
        }
        /// <summary>
        /// The watermark flag and its name, order and position are stored independently. Clearing
        /// the flag keeps the last name.
        /// </summary>
        public bool WaterMark{
            get { return Get<bool>();}
            set { _set("WaterMark", value, null); }
        }
        public string WaterMarkName{
            get { return Get<string>();}
            set { _set("WaterMarkName", value, null); }
        }
        public string WaterMarkOrder{
            get { return Get<string>();}
            set { _set("WaterMarkOrder", value, null); }
        }
        public string WaterMarkPosition{
            get { return Get<string>();}
            set { _set("WaterMarkPosition", value, null); }
        }

        /// <summary>
        /// The getter reads the collection held by FontListInfo.Current at call time instead of a
        /// per-model stored value. It has no setter and never goes through _set, and editing the
        /// returned collection changes that shared source, not this model's store.
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection { get { return FontListInfo.Current.SelectableFonts; } }

        /// <summary>
        /// Each flag here is paired with a file or content string under its own key. The string
        /// stays stored when its flag is turned off.
        /// </summary>
        public bool ColorPatch{
            get { return Get<bool>();}
            set { _set("ColorPatch", value, null); }
        }
        public string ColorPatchFile{
            get { return Get<string>();}
            set { _set("ColorPatchFile", value, null); }
        }
        public bool OptionMemo{
            get { return Get<bool>();}
            set { _set("OptionMemo", value, null); }
        }
        public string OptionMemoFile{
            get { return Get<string>();}
            set { _set("OptionMemoFile", value, null); }
        }
        public bool CustomMemo{
            get { return Get<bool>();}
            set { _set("CustomMemo", value, null); }
        }
        public string CustomMemoFile{
            get { return Get<string>();}
            set { _set("CustomMemoFile", value, null); }
        }
        public bool MemoComment{
            get { return Get<bool>();}
            set { _set("MemoComment", value, null); }
        }
        public string MemoCommentContent{
            get { return Get<string>();}
            set { _set("MemoCommentContent", value, null); }
        }
        public string MemoColor{
            get { return Get<string>();}
            set { _set("MemoColor", value, null); }
        }
        public string MemoFontName{
            get { return Get<string>();}
            set { _set("MemoFontName", value, null); }
        }
        /// <summary>
        /// This value is a signed int, unlike the uint pagination font sizes, so a negative memo
        /// font size can be stored.
        /// </summary>
        public int MemoFontSize{
            get { return Get<int>();}
            set { _set("MemoFontSize", value, null); }
        }
        public string MemoPosition{
            get { return Get<string>();}
            set { _set("MemoPosition", value, null); }
        }
        public string MemoPositionBasis{
            get { return Get<string>();}
            set { _set("MemoPositionBasis", value, null); }
        }
        /// <summary>
        /// ImpositionMode and ImpositionCustomMode are plain stores with no conflict checks, unlike
        /// ImpositionTypeUI below.
        /// </summary>
        public string ImpositionMode{
            get { return Get<string>();}
            set { _set("ImpositionMode", value, null); }
        }
        public string ImpositionCustomMode{
            get { return Get<string>();}
            set { _set("ImpositionCustomMode", value, null); }
        }
        /// <summary>
        /// ジョブ面付け（練り合わせ）
        /// </summary>
        public string ImpositionTypeUI{
            get { return Get<string>();}
            // The setter itself never stores the value. Storing happens in
            // CheckConflictImpositionType, possibly later inside a dialog callback, so reading
            // ImpositionTypeUI right after assigning can still return the old value. That is why
            // oldVal is read first: it is the value actually in effect.
            set {
                string oldVal = ImpositionTypeUI;
                string newVal = value;
                // This builds one display line, with the key text and the value text each in
                // brackets and a trailing newline. Every warning dialog in this chain receives it
                // as its message argument.
                string currentSetting = string.Format("[{0}] : [{1}]\n", GetKeyString("ImpositionTypeUI"), GetKeyValueString<string>("ImpositionTypeUI", newVal));

                // Joint jobs get an extra confirmation first. Every other option kind goes
                // straight to the special-page check.
                if(this.OptionKind != PrintOptionKind.JointJob ){
                    CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
                }else{

                    CheckConflictImpositionTypeJointJob( oldVal,  newVal,  currentSetting,  value );
                }
            }
        }
        /// <summary>
        /// Both strings must parse as integers. int.Parse throws FormatException for non-numeric
        /// text and ArgumentNullException for null before any dialog appears. For example, old "0"
        /// and new "2" shows the joint-job warning, while old "1" to new "2", or old "2" to new
        /// "0", skips it.
        /// </summary>
        private void CheckConflictImpositionTypeJointJob(string oldVal, string newVal, string currentSetting, string value)
        {
            // ジョブ面付けが 未使用 → 使用時に下記メッセージを追加
            if (int.Parse(oldVal) == 0 && int.Parse(newVal) != 0)
            {
                // The dialog is asynchronous, so this method returns at once and the chosen result
                // arrives later in the callback. Results other than OK and Cancel store nothing
                // and raise nothing.
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        // OK continues to the special-page check, which can raise a second dialog
                        // before the value is stored. For a joint job going from "0" to "2" with
                        // special pages present, the user confirms twice.
                        CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
                    }
                    else if (e.result == AsyncMessageResult.Cancel)
                    {
                        // Cancel stores nothing and raises a change notification for the unchanged
                        // property. A bound control that already shows the new choice then
                        // re-reads the stored value and goes back to it.
                        OnPropertyChanged("ImpositionTypeUI");
                    }
                },
                DialogButtons.OkCancel,
                "JointJobImposition_msg",
                currentSetting);
            }
            else
            {
                CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
            }
        }
        /// <summary>
        /// Confirmation is needed only when the new value is nonzero and at least one special page
        /// item exists. For example, new "3" with two special pages warns, while new "0", a null
        /// list or an empty list stores at once. Only newVal is parsed here, so it must be numeric
        /// text.
        /// </summary>
        private void CheckConflictImpositionType(string oldVal, string newVal, string currentSetting, string value)
        {
            if (int.Parse(newVal) != 0 && SpecialPageItems != null && SpecialPageItems.Count > 0)
            {
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        // On OK the value is stored with a callback, and the special page list is
                        // deleted only when _set reports that the value actually changed.
                        // Confirming the value already stored keeps the pages.
                        _set("ImpositionTypeUI", value, changed =>
                            {
                            if (changed) { DeleteAllSpecialPagesList(); }
                            });
                    }
                    else if (e.result == AsyncMessageResult.Cancel)
                    {
                        // This is the same revert as in the joint-job path: the notification makes
                        // bindings re-read the value that was never replaced.
                        OnPropertyChanged("ImpositionTypeUI");
                    }
                },
                DialogButtons.OkCancel,
                "jobProps_conflict_change_specialpage3",
                currentSetting);
            }
            else
            {
                // With no conflict, the value is stored at once with no callback, so any special
                // pages are kept. This path runs when the new value is "0" or when no special
                // pages exist.
                _set("ImpositionTypeUI", value, null);
            }
        }
        public string ImpositionTemplate{
            get { return Get<string>();}
            set { _set("ImpositionTemplate", value, null); }
        }
        /// <summary>
        /// Unlike ImpositionTypeUI, these N-up, binding and margin settings are stored without any
        /// confirmation or special-page check.
        /// </summary>
        public string NupTypeUI{
            get { return Get<string>();}
            set { _set("NupTypeUI", value, null); }
        }
        public string BindingUI{
            get { return Get<string>();}
            set { _set("BindingUI", value, null); }
        }
        public int MarginUI{
            get { return Get<int>();}
            set { _set("MarginUI", value, null); }
        }
        public bool ImpositionAutoDuplex{
            get { return Get<bool>();}
            set { _set("ImpositionAutoDuplex", value, null); }
        }
        public bool ImpositionVariablePrintMode{
            get { return Get<bool>();}
            set { _set("ImpositionVariablePrintMode", value, null); }
        }
        /// <summary>
        /// This is the start of the imposition twins of the form settings above. Each has its own
        /// key, so ordinary and imposition form values can differ.
        /// </summary>
        public string ImpositionFormName{
            get { return Get<string>();}
            set { _set("ImpositionFormName", value, null); }
        }
        public string ImpositionFormNameUI{
            get { return Get<string>();}
            set { _set("ImpositionFormNameUI", value, null); }
        }
        public bool ImpositionEraseWhiteBackground{
            get { return Get<bool>();}
            set { _set("ImpositionEraseWhiteBackground", value, null); }
        }
        public string ImpositionFormOrder{
            get { return Get<string>();}
            set { _set("ImpositionFormOrder", value, null); }
        }
        public bool ImpositionFormTransparentMode{
            get { return Get<bool>();}
            set { _set("ImpositionFormTransparentMode", value, null); }
        }
        /// <summary>
        /// This property has no Imposition prefix even though it sits among the imposition form
        /// settings. Its key is FormTransparentMode, separate from ImpositionFormTransparentMode.
        /// </summary>
        public bool FormTransparentMode{
            get { return Get<bool>();}
            set { _set("FormTransparentMode", value, null); }
        }
        public string ImpositionFormAngle{
            get { return Get<string>();}
            set { _set("ImpositionFormAngle", value, null); }
        }
        public string ImpositionFormOrigin{
            get { return Get<string>();}
            set { _set("ImpositionFormOrigin", value, null); }
        }
        public int ImpositionFormPositionWidth{
            get { return Get<int>();}
            set { _set("ImpositionFormPositionWidth", value, null); }
        }
        public int ImpositionFormPositionLength{
            get { return Get<int>();}
            set { _set("ImpositionFormPositionLength", value, null); }
        }
        public bool ImpositionFormFitting{
            get { return Get<bool>();}
            set { _set("ImpositionFormFitting", value, null); }
        }
        public string ImpositionFormJobMapping{
            get { return Get<string>();}
            set { _set("ImpositionFormJobMapping", value, null); }
        }
        /// <summary>
        /// This group mirrors the pagination group name for name under Imposition-prefixed keys.
        /// That includes start and end pages stored without an order check.
        /// </summary>
        public string ImpositionPaginationMode{
            get { return Get<string>();}
            set { _set("ImpositionPaginationMode", value, null); }
        }
        public string ImpositionPaginationTemplate{
            get { return Get<string>();}
            set { _set("ImpositionPaginationTemplate", value, null); }
        }
        public int ImpositionPaginationStartPage{
            get { return Get<int>();}
            set { _set("ImpositionPaginationStartPage", value, null); }
        }
        public int ImpositionPaginationEndPage{
            get { return Get<int>();}
            set { _set("ImpositionPaginationEndPage", value, null); }
        }
        public int ImpositionPaginationStartNumber{
            get { return Get<int>();}
            set { _set("ImpositionPaginationStartNumber", value, null); }
        }
        public bool ImpositionPaginationTotalPagePrint{
            get { return Get<bool>();}
            set { _set("ImpositionPaginationTotalPagePrint", value, null); }
        }
        public string ImpositionPaginationPreString{
            get { return Get<string>();}
            set { _set("ImpositionPaginationPreString", value, null); }
        }
        public string ImpositionPaginationPostString{
            get { return Get<string>();}
            set { _set("ImpositionPaginationPostString", value, null); }
        }
        public string ImpositionPaginationFontName{
            get { return Get<string>();}
            set { _set("ImpositionPaginationFontName", value, null); }
        }
        public uint ImpositionPaginationFontSize{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationFontSize", value, null); }
        }
        public uint ImpositionPaginationFontColor{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationFontColor", value, null); }
        }
        public uint ImpositionPaginationBackground{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationBackground", value, null); }
        }
        public uint ImpositionPaginationBackgroundColor{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationBackgroundColor", value, null); }
        }
        public uint ImpositionPaginationFrontPosition{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationFrontPosition", value, null); }
        }
        public uint ImpositionPaginationBackPosition{
            get { return Get<uint>();}
            set { _set("ImpositionPaginationBackPosition", value, null); }
        }
        public int ImpositionPaginationDistanceX{
            get { return Get<int>();}
            set { _set("ImpositionPaginationDistanceX", value, null); }
        }
        public int ImpositionPaginationDistanceY{
            get { return Get<int>();}
            set { _set("ImpositionPaginationDistanceY", value, null); }
        }
        /// <summary>
        /// The imposition watermark flag and its name, order and position are stored apart from the
        /// ordinary watermark settings.
        /// </summary>
        public bool ImpositionWaterMark{
            get { return Get<bool>();}
            set { _set("ImpositionWaterMark", value, null); }
        }
        public string ImpositionWaterMarkName{
            get { return Get<string>();}
            set { _set("ImpositionWaterMarkName", value, null); }
        }
        public string ImpositionWaterMarkOrder{
            get { return Get<string>();}
            set { _set("ImpositionWaterMarkOrder", value, null); }
        }
        public string ImpositionWaterMarkPosition{
            get { return Get<string>();}
            set { _set("ImpositionWaterMarkPosition", value, null); }
        }
        /// <summary>
        /// Besides direct assignment, this value is also written by the Imposition1stTrayUIEx
        /// setter from the first tab-separated field.
        /// </summary>
        public int Imposition1stTrayUI{
            get { return Get<int>();}
            set { _set("Imposition1stTrayUI", value, null); }
        }
        public string Imposition1stTrayUIEx{
            get { return Get<string>();}
            set
            {
                // The raw combined string is stored first, so it stays stored even if parsing
                // below throws. A null value is stored, and then Split throws
                // NullReferenceException.
                _set("Imposition1stTrayUIEx", value, null);
                // For example, "2\tPlain" splits into "2" and "Plain", while "2" alone gives a
                // single element. Fields after the second are ignored.
                var split = value.Split(new [] { '\t' });
                if (split.Length > 1)
                {
                    // The media name is replaced only when a second field exists, so "2" alone
                    // leaves the previous media name in place. "2\t" sets it to an empty string.
                    Imposition1stMediaName = split[1];
                }
                // The tray is assigned last and through the property, so the example gives
                // Imposition1stTrayUI the value 2. A non-numeric first field throws
                // FormatException here, after the media name has already been updated.
                Imposition1stTrayUI = int.Parse(split[0]);
            }
        }
        /// <summary>
        /// This is a separate key from Imposition1stTrayUI, and nothing in this file copies the UI
        /// tray value into it.
        /// </summary>
        public int Imposition1stTray{
            get { return Get<int>();}
            set { _set("Imposition1stTray", value, null); }
        }
        /// <summary>
        /// This is also written by Imposition1stTrayUIEx whenever its string carries a second
        /// tab-separated field.
        /// </summary>
        public string Imposition1stMediaName{
            get { return Get<string>();}
            set { _set("Imposition1stMediaName", value, null); }
        }
        /// <summary>
        /// The media details from here to Imposition1stMediaCustomPaperNumber are stored
        /// independently. Neither the tray setters nor the media name setter updates them.
        /// </summary>
        public int Imposition1stMediaTray{
            get { return Get<int>();}
            set { _set("Imposition1stMediaTray", value, null); }
        }
        public int Imposition1stMediaType{
            get { return Get<int>();}
            set { _set("Imposition1stMediaType", value, null); }
        }
        public int Imposition1stMediaPaperSizeType{
            get { return Get<int>();}
            set { _set("Imposition1stMediaPaperSizeType", value, null); }
        }
        public string Imposition1stMediaPaperSizeName{
            get { return Get<string>();}
            set { _set("Imposition1stMediaPaperSizeName", value, null); }
        }
        /// <summary>
        /// Width and length are signed ints stored as given, with no check against the size type or
        /// size name.
        /// </summary>
        public int Imposition1stMediaPaperSizeWidth{
            get { return Get<int>();}
            set { _set("Imposition1stMediaPaperSizeWidth", value, null); }
        }
        public int Imposition1stMediaPaperSizeLength{
            get { return Get<int>();}
            set { _set("Imposition1stMediaPaperSizeLength", value, null); }
        }
        public string Imposition1stMediaPaperColor{
            get { return Get<string>();}
            set { _set("Imposition1stMediaPaperColor", value, null); }
        }
        /// <summary>
        /// The custom paper color has its own key next to Imposition1stMediaPaperColor, and setting
        /// one leaves the other unchanged.
        /// </summary>
        public string Imposition1stMediaCustomPaperColor{
            get { return Get<string>();}
            set { _set("Imposition1stMediaCustomPaperColor", value, null); }
        }
        public string Imposition1stMediaPaperType{
            get { return Get<string>();}
            set { _set("Imposition1stMediaPaperType", value, null); }
        }
        /// <summary>
        /// The custom paper type and the custom paper number below are stored apart from
        /// Imposition1stMediaPaperType and are not derived from it.
        /// </summary>
        public string Imposition1stMediaCustomPaperType{
            get { return Get<string>();}
            set { _set("Imposition1stMediaCustomPaperType", value, null); }
        }
        public int Imposition1stMediaCustomPaperNumber{
            get { return Get<int>();}
            set { _set("Imposition1stMediaCustomPaperNumber", value, null); }
        }
        #endregion
    }
}
