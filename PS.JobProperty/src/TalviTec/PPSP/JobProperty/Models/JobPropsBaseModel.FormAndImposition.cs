/*
 * Declares the form, pagination, watermark, memo, imposition, feed-tray stock and finishing
 * settings of the job-property model, plus the state behind its summary list. Almost every
 * property reads a value from a keyed store with Get<T>(key) and writes it with _set(key, value,
 * callback), always using the property's own name as the key. ImpositionTypeUI is the exception:
 * its setter can open an asynchronous warning dialog and stores the new value only after OK. On
 * Cancel it raises PropertyChanged so bound controls re-read the old value. FinishSheetDirectionUI
 * is computed on each read from the document orientation and the original paper size. The summary
 * members hold the item lists, the selected item and a filter type, and their refresh methods
 * re-raise each item's summary notification and reapply the filter.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.UIs;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Settings;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Utilities;
using TalviTec.PPSP.JobProperty.Models.Profiles;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Writing
        /// <summary>
        /// 白地フォーム削除機能
        /// </summary>
        public bool EraseWhiteBackground { get { return Get<bool>("EraseWhiteBackground"); } set { this._set("EraseWhiteBackground", value, null); } }

        /// <summary>
        /// フォームの重ね順
        /// </summary>
        public string FormOrder { get { return Get<string>("FormOrder"); } set { this._set("FormOrder", value, null); } }

        /// <summary>
        /// フォーム回転角度 (0/90/180/270)
        /// </summary>
        public string FormAngle { get { return Get<string>("FormAngle"); } set { this._set("FormAngle", value, null); } }

        /// <summary>
        /// フォーム設定:配置　横
        /// </summary>
        public int FormPositionWidth { get { return Get<int>("FormPositionWidth"); } set { this._set("FormPositionWidth", value, null); } }

        /// <summary>
        /// フォーム設定:配置　縦
        /// </summary>
        public int FormPositionLength { get { return Get<int>("FormPositionLength"); } set { this._set("FormPositionLength", value, null); } }

        /// <summary>
        /// フォームの用紙サイズ基準の調整方法 (非通知/通知)
        /// </summary>
        public bool FormFitting { get { return Get<bool>("FormFitting"); } set { this._set("FormFitting", value, null); } }

        /// <summary>
        ///  フォーム設定:ジョブ差し替えマッピング(印刷面)
        /// </summary>
        public string FormJobMapping { get { return Get<string>("FormJobMapping"); } set { this._set("FormJobMapping", value, null); } }
        #endregion

        #region Pagination
        /// <summary>
        /// ページ印刷方法
        /// </summary>
        public string PaginationMode { get { return Get<string>("PaginationMode"); } set { this._set("PaginationMode", value, null); } }

        /// <summary>
        /// ページ印刷方法：テンプレート
        /// </summary>
        public string PaginationTemplate { get { return Get<string>("PaginationTemplate"); } set { this._set("PaginationTemplate", value, null); } }

        /// <summary>
        /// 部分ページ印刷：印刷開始ページ
        /// </summary>
        public int PaginationStartPage { get { return Get<int>("PaginationStartPage"); } set { this._set("PaginationStartPage", value, null); } }

        /// <summary>
        /// ページ印刷方法：ページ数範囲の最終ページ
        /// </summary>
        public int PaginationEndPage { get { return Get<int>("PaginationEndPage"); } set { this._set("PaginationEndPage", value, null); } }

        /// <summary>
        /// ページ印刷方法：印刷開始番号
        /// </summary>
        public int PaginationStartNumber { get { return Get<int>("PaginationStartNumber"); } set { this._set("PaginationStartNumber", value, null); } }

        /// <summary>
        /// ページ印刷方法：総ページ数を印刷
        /// </summary>
        public bool PaginationTotalPagePrint { get { return Get<bool>("PaginationTotalPagePrint"); } set { this._set("PaginationTotalPagePrint", value, null); } }

        /// <summary>
        /// ページ印刷方法：前文字列
        /// </summary>
        public string PaginationPreString { get { return Get<string>("PaginationPreString"); } set { this._set("PaginationPreString", value, null); } }

        /// <summary>
        /// ページ印刷方法：後文字列
        /// </summary>
        public string PaginationPostString { get { return Get<string>("PaginationPostString"); } set { this._set("PaginationPostString", value, null); } }
        /// <summary>
        /// ページ印刷方法：フォント
        /// </summary>
        public string PaginationFontName { get { return Get<string>("PaginationFontName"); } set { this._set("PaginationFontName", value, null); } }

        /// <summary>
        /// ページ印刷方法：文字サイズ (表面)
        /// </summary>
        public uint PaginationFontSize { get { return Get<uint>("PaginationFontSize"); } set { this._set("PaginationFontSize", value, null); } }

        /// <summary>
        /// ページ印刷方法：文字色 (表面)
        /// </summary>
        public uint PaginationFontColor { get { return Get<uint>("PaginationFontColor"); } set { this._set("PaginationFontColor", value, null); } }

        /// <summary>
        /// ページ印刷方法：背景色(表面)
        /// </summary>
        public uint PaginationBackground { get { return Get<uint>("PaginationBackground"); } set { this._set("PaginationBackground", value, null); } }

        /// <summary>
        /// ページ印刷方法：背景色（裏面）
        /// </summary>
        public uint PaginationBackgroundColor { get { return Get<uint>("PaginationBackgroundColor"); } set { this._set("PaginationBackgroundColor", value, null); } }

        /// <summary>
        /// ページ印刷方法 位置 (表面)
        /// </summary>
        public uint PaginationFrontPosition { get { return Get<uint>("PaginationFrontPosition"); } set { this._set("PaginationFrontPosition", value, null); } }

        /// <summary>
        /// ページ印刷方法 位置 (裏面)
        /// </summary>
        public uint PaginationBackPosition { get { return Get<uint>("PaginationBackPosition"); } set { this._set("PaginationBackPosition", value, null); } }

        /// <summary>
        /// ページ印刷方法 （横方向）
        /// </summary>
        public int PaginationDistanceX { get { return Get<int>("PaginationDistanceX"); } set { this._set("PaginationDistanceX", value, null); } }

        /// <summary>
        /// ページ印刷方法 （縦方向）
        /// </summary>
        public int PaginationDistanceY { get { return Get<int>("PaginationDistanceY"); } set { this._set("PaginationDistanceY", value, null); } }

        #endregion

        #region Watermark
        /// <summary>
        /// 透かし印刷設定を行う
        /// </summary>
        public bool WaterMark { get { return Get<bool>("WaterMark"); } set { this._set("WaterMark", value, null); } }

        /// <summary>
        /// 透かし印刷設定：テンプレート名
        /// </summary>
        public string WaterMarkName { get { return Get<string>("WaterMarkName"); } set { this._set("WaterMarkName", value, null); } }

        /// <summary>
        /// 透かし印刷設定：重ね順
        /// </summary>
        public string WaterMarkOrder { get { return Get<string>("WaterMarkOrder"); } set { this._set("WaterMarkOrder", value, null); } }

        /// <summary>
        /// 透かし印刷設定：配置
        /// </summary>
        public string WaterMarkPosition { get { return Get<string>("WaterMarkPosition"); } set { this._set("WaterMarkPosition", value, null); } }
        #endregion

        #region Memo
        /// <summary>
        /// Not kept in the keyed store. Each read returns whatever collection
        /// FontListInfo.Current.SelectableFonts holds at that moment, and the setting that stores a
        /// choice is MemoFontName.
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection { get { return FontListInfo.Current.SelectableFonts; } }

        /// <summary>
        /// カラーパッチを印刷する
        /// </summary>
        public bool ColorPatch { get { return Get<bool>("ColorPatch"); } set { this._set("ColorPatch", value, null); } }

        /// <summary>
        /// カラーパッチファイル
        /// </summary>
        public string ColorPatchFile { get { return Get<string>("ColorPatchFile"); } set { this._set("ColorPatchFile", value, null); } }

        /// <summary>
        /// メモを印刷する
        /// </summary>
        public bool OptionMemo { get { return Get<bool>("OptionMemo"); } set { this._set("OptionMemo", value, null); } }

        /// <summary>
        /// メモファイル
        /// </summary>
        public string OptionMemoFile { get { return Get<string>("OptionMemoFile"); } set { this._set("OptionMemoFile", value, null); } }

        /// <summary>
        /// カスタムメモを印刷する
        /// </summary>
        public bool CustomMemo { get { return Get<bool>("CustomMemo"); } set { this._set("CustomMemo", value, null); } }

        /// <summary>
        /// カスタムメモファイル
        /// </summary>
        public string CustomMemoFile { get { return Get<string>("CustomMemoFile"); } set { this._set("CustomMemoFile", value, null); } }

        /// <summary>
        /// メモページへのコメント
        /// </summary>
        public bool MemoComment { get { return Get<bool>("MemoComment"); } set { this._set("MemoComment", value, null); } }

        /// <summary>
        /// メモページへのコメントの内容
        /// </summary>
        public string MemoCommentContent { get { return Get<string>("MemoCommentContent"); } set { this._set("MemoCommentContent", value, null); } }

        /// <summary>
        /// メモページの文字色
        /// </summary>
        public string MemoColor { get { return Get<string>("MemoColor"); } set { this._set("MemoColor", value, null); } }

        /// <summary>
        /// メモページのフォント
        /// </summary>
        public string MemoFontName { get { return Get<string>("MemoFontName"); } set { this._set("MemoFontName", value, null); } }

        /// <summary>
        /// メモページの文字サイズ
        /// </summary>
        public int MemoFontSize { get { return Get<int>("MemoFontSize"); } set { this._set("MemoFontSize", value, null); } }

        /// <summary>
        /// メモページの印刷位置
        /// </summary>
        public string MemoPosition { get { return Get<string>("MemoPosition"); } set { this._set("MemoPosition", value, null); } }
        #endregion

        #region Imposition Properties

        public string ImpositionMode { get { return Get<string>("ImpositionMode"); } set { this._set("ImpositionMode", value, null); } }
        /// <summary>
        /// カスタム指定
        /// </summary>
        public String ImpositionCustomMode { get { return Get<string>("ImpositionCustomMode"); } set { _set("ImpositionCustomMode", value, null); } }

        /// <summary>
        /// The setter does not write the value itself. It hands the change to a conflict check that
        /// may wait for a dialog answer, so the stored value, and therefore this getter, can still
        /// show the old value after the setter returns.
        /// </summary>
        public string ImpositionTypeUI { get { return Get<string>("ImpositionTypeUI"); } set {
                // Read through the getter before anything is stored, so this is the value
                // currently in the keyed store. The BuildJob check compares it with the new value.
                string oldVal = ImpositionTypeUI;
                // Holds the same string as value, and both are passed on. The checks parse newVal
                // and store value.
                string newVal = value;
                // Builds a single line "[label] : [value label]\n" from the display text of the
                // key and of the chosen value. It is passed as the message argument of both
                // warning dialogs so the user sees which setting triggered the prompt.
                string currentSetting = String.Format("[{0}] : [{1}]\n", GetKeyString("ImpositionTypeUI"),GetKeyValueString("ImpositionTypeUI", newVal));

                // BuildJob jobs get an extra confirmation before the special-page check. Every
                // other OptionKind goes straight to the special-page check.
                if (OptionKind != PrintOptionKind.BuildJob)
                {
                    // May commit at once or only after a dialog answer, depending on the
                    // special-page list.
                    CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
                }
                else
                {
                    // May show up to two dialogs in turn: the BuildJob warning first, then the
                    // special-page warning.
                    CheckConflictImpositionTypeBuildJob(oldVal, newVal, currentSetting, value);
                }
            }
        }

        /// <summary>
        /// First stage for BuildJob jobs. It warns only when imposition is being switched on from
        /// the value "0". Every other change passes straight to CheckConflictImpositionType with
        /// the same arguments.
        /// </summary>
        private void CheckConflictImpositionTypeBuildJob(string oldVal, string newVal, string currentSetting, string value)
        {
            // Both strings must parse as integers: int.Parse throws on a null or non-numeric value
            // before any dialog appears. Example: "0" to "2" prompts; "2" to "3" and "2" to "0"
            // skip the prompt.
            if (int.Parse(oldVal) == 0 && int.Parse(newVal) != 0)
            {
                // The dialog is asynchronous. This method returns at once, and the lambda runs
                // later with the user's answer, so nothing is stored yet when the setter returns.
                AsyncMessage.ShowWarningMessage((object sender2, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e2) =>
                {
                    // OK does not store the value here. It runs the special-page check, which can
                    // raise its own OK/Cancel dialog before committing.
                    if (e2.result == AsyncMessageResult.OK)
                    {
                        CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
                    }
                    else if (e2.result == AsyncMessageResult.Cancel)
                    {
                        // Cancel stores nothing. Raising PropertyChanged makes bindings re-read
                        // the getter, which still returns the old value, so the control visibly
                        // reverts. Any result other than OK or Cancel leaves both the store and
                        // the UI untouched.
                        OnPropertyChanged("ImpositionTypeUI");
                    }
                }, AsyncMessageButton.OK | AsyncMessageButton.Cancel, "BuildJobImposition_msg", currentSetting);
            }
            else
            {
                // Moving from one non-zero value to another, or back to "0", does not need the
                // BuildJob warning.
                CheckConflictImpositionType(oldVal, newVal, currentSetting, value);
            }
        }

        /// <summary>
        /// Final stage that actually stores ImpositionTypeUI. It asks for confirmation only when
        /// the new value would conflict with existing special pages, and in that case it clears all
        /// of them once the value is stored.
        /// </summary>
        private void CheckConflictImpositionType(string oldVal, string newVal, string currentSetting, string value)
        {
            // The conflict needs a non-zero new value and at least one special page; the null
            // check runs before Count is read. Example: choosing "0" with five special pages
            // stores directly and keeps the pages. Choosing "1" with an empty list also stores
            // directly.
            if (int.Parse(newVal) != 0 && SpecialPageItems != null && SpecialPageItems.Count > 0)
            {
                // The asynchronous warning uses message key jobProps_conflict_change_specialpage3
                // and shows currentSetting so the user sees the chosen value.
                AsyncMessage.ShowWarningMessage((object sender2, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e2) =>
                {
                    if (e2.result == AsyncMessageResult.OK)
                    {
                        // The value is stored only after OK, and the callback passed to _set
                        // decides whether the special pages are removed.
                        _set("ImpositionTypeUI", value, (changed) =>
                        {
                            // Pages are deleted only when the callback reports true, so the list
                            // is cleared only when the store accepted a change.
                            if (changed)
                            {
                                // Clears every special page, not only the ones affected by the new
                                // imposition type.
                                DeleteAllSpecialPagesList();
                            }
                        });
                    }
                    else if (e2.result == AsyncMessageResult.Cancel)
                    {
                        // Same revert mechanism as the BuildJob stage: nothing is stored, and the
                        // notification makes bound controls show the old value again.
                        OnPropertyChanged("ImpositionTypeUI");
                    }
                }, AsyncMessageButton.OK | AsyncMessageButton.Cancel, "jobProps_conflict_change_specialpage3", currentSetting);
            }
            else
            {
                // No conflicting special pages, so the value is stored immediately with no
                // follow-up callback.
                _set("ImpositionTypeUI", value, null);
            }
        }
        /// <summary>
        /// The remaining imposition properties are plain keyed values. Their setters run no checks,
        /// so any range rules must be enforced by the callers or the UI.
        /// </summary>
        public string ImpositionTemplate { get { return Get<string>("ImpositionTemplate"); } set { this._set("ImpositionTemplate", value, null); } }
        public string NupTypeUI { get { return Get<string>("NupTypeUI"); } set { this._set("NupTypeUI", value, null); } }
        public string BindingUI { get { return Get<string>("BindingUI"); } set { this._set("BindingUI", value, null); } }
        public int MarginUI { get { return Get<int>("MarginUI"); } set { this._set("MarginUI", value, null); } }

        /// <summary>
        /// (自動両面)
        /// </summary>
        public bool ImpositionAutoDuplex { get { return Get<bool>("ImpositionAutoDuplex"); } set { this._set("ImpositionAutoDuplex", value, null); } }
        
        public bool ImpositionVariablePrintMode { get { return Get<bool>("ImpositionVariablePrintMode"); } set { this._set("ImpositionVariablePrintMode", value, null); } }
        /// <summary>
        /// The Imposition-prefixed form, pagination and watermark properties below mirror the
        /// Writing, Pagination and Watermark regions by name and type, but they use their own keys.
        /// Editing one set never changes the other.
        /// </summary>
        public string ImpositionFormName { get { return Get<string>("ImpositionFormName"); } set { this._set("ImpositionFormName", value, null); } }
        public string ImpositionFormNameUI { get { return Get<string>("ImpositionFormNameUI"); } set { this._set("ImpositionFormNameUI", value, null); } }
        public bool ImpositionEraseWhiteBackground { get { return Get<bool>("ImpositionEraseWhiteBackground"); } set { this._set("ImpositionEraseWhiteBackground", value, null); } }


        /// <summary>
        /// Counterpart of FormOrder, stored under its own key.
        /// </summary>
        public string ImpositionFormOrder { get { return Get<string>("ImpositionFormOrder"); } set { this._set("ImpositionFormOrder", value, null); } }

        public string ImpositionFormAngle { get { return Get<string>("ImpositionFormAngle"); } set { this._set("ImpositionFormAngle", value, null); } }

        /// <summary>
        /// Counterparts of FormPositionWidth and FormPositionLength, kept as int like the
        /// originals.
        /// </summary>
        public int ImpositionFormPositionWidth { get { return Get<int>("ImpositionFormPositionWidth"); } set { this._set("ImpositionFormPositionWidth", value, null); } }

        public int ImpositionFormPositionLength { get { return Get<int>("ImpositionFormPositionLength"); } set { this._set("ImpositionFormPositionLength", value, null); } }

        public bool ImpositionFormFitting { get { return Get<bool>("ImpositionFormFitting"); } set { this._set("ImpositionFormFitting", value, null); } }

        public string ImpositionFormJobMapping { get { return Get<string>("ImpositionFormJobMapping"); } set { this._set("ImpositionFormJobMapping", value, null); } }

        /// <summary>
        /// Start of the pagination mirror. The types match the Pagination region exactly (int
        /// pages, uint font and colour values, int distances).
        /// </summary>
        public string ImpositionPaginationMode { get { return Get<string>("ImpositionPaginationMode"); } set { this._set("ImpositionPaginationMode", value, null); } }

        public string ImpositionPaginationTemplate { get { return Get<string>("ImpositionPaginationTemplate"); } set { this._set("ImpositionPaginationTemplate", value, null); } }

        public int ImpositionPaginationStartPage { get { return Get<int>("ImpositionPaginationStartPage"); } set { this._set("ImpositionPaginationStartPage", value, null); } }

        public int ImpositionPaginationEndPage { get { return Get<int>("ImpositionPaginationEndPage"); } set { this._set("ImpositionPaginationEndPage", value, null); } }

        public int ImpositionPaginationStartNumber { get { return Get<int>("ImpositionPaginationStartNumber"); } set { this._set("ImpositionPaginationStartNumber", value, null); } }

        public bool ImpositionPaginationTotalPagePrint { get { return Get<bool>("ImpositionPaginationTotalPagePrint"); } set { this._set("ImpositionPaginationTotalPagePrint", value, null); } }

        public string ImpositionPaginationPreString { get { return Get<string>("ImpositionPaginationPreString"); } set { this._set("ImpositionPaginationPreString", value, null); } }

        public string ImpositionPaginationPostString { get { return Get<string>("ImpositionPaginationPostString"); } set { this._set("ImpositionPaginationPostString", value, null); } }

        public string ImpositionPaginationFontName { get { return Get<string>("ImpositionPaginationFontName"); } set { this._set("ImpositionPaginationFontName", value, null); } }

        public uint ImpositionPaginationFontSize { get { return Get<uint>("ImpositionPaginationFontSize"); } set { this._set("ImpositionPaginationFontSize", value, null); } }

        public uint ImpositionPaginationFontColor { get { return Get<uint>("ImpositionPaginationFontColor"); } set { this._set("ImpositionPaginationFontColor", value, null); } }

        public uint ImpositionPaginationBackground { get { return Get<uint>("ImpositionPaginationBackground"); } set { this._set("ImpositionPaginationBackground", value, null); } }

        public uint ImpositionPaginationBackgroundColor { get { return Get<uint>("ImpositionPaginationBackgroundColor"); } set { this._set("ImpositionPaginationBackgroundColor", value, null); } }

        public uint ImpositionPaginationFrontPosition { get { return Get<uint>("ImpositionPaginationFrontPosition"); } set { this._set("ImpositionPaginationFrontPosition", value, null); } }

        public uint ImpositionPaginationBackPosition { get { return Get<uint>("ImpositionPaginationBackPosition"); } set { this._set("ImpositionPaginationBackPosition", value, null); } }

        public int ImpositionPaginationDistanceX { get { return Get<int>("ImpositionPaginationDistanceX"); } set { this._set("ImpositionPaginationDistanceX", value, null); } }

        public int ImpositionPaginationDistanceY { get { return Get<int>("ImpositionPaginationDistanceY"); } set { this._set("ImpositionPaginationDistanceY", value, null); } }


        /// <summary>
        /// Start of the watermark mirror: one on/off flag plus three string settings, as in the
        /// Watermark region.
        /// </summary>
        public bool ImpositionWaterMark { get { return Get<bool>("ImpositionWaterMark"); } set { this._set("ImpositionWaterMark", value, null); } }

        public string ImpositionWaterMarkName { get { return Get<string>("ImpositionWaterMarkName"); } set { this._set("ImpositionWaterMarkName", value, null); } }

        public string ImpositionWaterMarkOrder { get { return Get<string>("ImpositionWaterMarkOrder"); } set { this._set("ImpositionWaterMarkOrder", value, null); } }

        public string ImpositionWaterMarkPosition { get { return Get<string>("ImpositionWaterMarkPosition"); } set { this._set("ImpositionWaterMarkPosition", value, null); } }

        /// <summary>
        /// Imposition1stTrayUI and Imposition1stTray use separate keys. Setting either one leaves
        /// the other unchanged, so any code that keeps them aligned must write both.
        /// </summary>
        public int Imposition1stTrayUI { get { return Get<int>("Imposition1stTrayUI"); } set { this._set("Imposition1stTrayUI", value, null); } }
        public int Imposition1stTray { get { return Get<int>("Imposition1stTray"); } set { this._set("Imposition1stTray", value, null); } }

        /// <summary>
        /// 給紙トレイ
        /// </summary>
        public string Imposition1stStockName { get { return Get<string>("Imposition1stStockName"); } set { this._set("Imposition1stStockName", value, null); } }

        /// <summary>
        /// Tray number and type of the first feed stock. They are stored independently of
        /// Imposition1stTray.
        /// </summary>
        public int Imposition1stStockTray { get { return Get<int>("Imposition1stStockTray"); } set { this._set("Imposition1stStockTray", value, null); } }

        public int Imposition1stStockType { get { return Get<int>("Imposition1stStockType"); } set { this._set("Imposition1stStockType", value, null); } }

        /// <summary>
        /// 給紙トレイ 用紙サイズ
        /// </summary>
        public int Imposition1stStockPaperSizeType { get { return Get<int>("Imposition1stStockPaperSizeType"); } set { this._set("Imposition1stStockPaperSizeType", value, null); } }

        /// <summary>
        /// 給紙トレイ 用紙サイズ: 用紙サイズ名
        /// </summary>
        public string Imposition1stStockPaperSizeName { get { return Get<string>("Imposition1stStockPaperSizeName"); } set { this._set("Imposition1stStockPaperSizeName", value, null); } }

        /// <summary>
        /// 給紙トレイ 用紙サイズ　幅（ミクロン）
        /// </summary>
        public int Imposition1stStockPaperSizeWidth { get { return Get<int>("Imposition1stStockPaperSizeWidth"); } set { this._set("Imposition1stStockPaperSizeWidth", value, null); } }

        /// <summary>
        /// 給紙トレイ 用紙サイズ　長さ（ミクロン）
        /// </summary>
        public int Imposition1stStockPaperSizeLength { get { return Get<int>("Imposition1stStockPaperSizeLength"); } set { this._set("Imposition1stStockPaperSizeLength", value, null); } }

        /// <summary>
        /// 給紙トレイ　用紙の色
        /// </summary>
        public string Imposition1stStockPaperColor { get { return Get<string>("Imposition1stStockPaperColor"); } set { this._set("Imposition1stStockPaperColor", value, null); } }

        /// <summary>
        /// 給紙トレイ　カスタム用紙の色
        /// </summary>
        public string Imposition1stStockCustomPaperColor { get { return Get<string>("Imposition1stStockCustomPaperColor"); } set { this._set("Imposition1stStockCustomPaperColor", value, null); } }

        /// <summary>
        /// 給紙トレイ 用紙の種類
        /// </summary>
        public string Imposition1stStockPaperType { get { return Get<string>("Imposition1stStockPaperType"); } set { this._set("Imposition1stStockPaperType", value, null); } }

        /// <summary>
        /// 給紙トレイ カスタム用紙の種類
        /// </summary>
        public string Imposition1stStockCustomPaperType { get { return Get<string>("Imposition1stStockCustomPaperType"); } set { this._set("Imposition1stStockCustomPaperType", value, null); } }

        /// <summary>
        /// 給紙トレイ　カスタム用紙設定
        /// </summary>
        public int Imposition1stStockCustomPaperNumber { get { return Get<int>("Imposition1stStockCustomPaperNumber"); } set { this._set("Imposition1stStockCustomPaperNumber", value, null); } }

        /// <summary>
        /// 給紙トレイ　用紙の重さ
        /// </summary>
        public string Imposition1stStockWeight { get { return Get<string>("Imposition1stStockWeight"); } set { this._set("Imposition1stStockWeight", value, null); } }

        /// <summary>
        /// 給紙トレイ　用紙の重さ値
        /// </summary>
        public int Imposition1stStockWeightValue { get { return Get<int>("Imposition1stStockWeightValue"); } set { this._set("Imposition1stStockWeightValue", value, null); } }

        /// <summary>
        /// 給紙トレイ　予刷り
        /// </summary>
        public string Imposition1stStockPreprinted { get { return Get<string>("Imposition1stStockPreprinted"); } set { this._set("Imposition1stStockPreprinted", value, null); } }

        /// <summary>
        /// 給紙トレイ　穴あけ
        /// </summary>
        public string Imposition1stStockDrilled { get { return Get<string>("Imposition1stStockDrilled"); } set { this._set("Imposition1stStockDrilled", value, null); } }

        /// <summary>
        /// 給紙トレイ　見出しつき
        /// </summary>
        public string Imposition1stStockTabbed { get { return Get<string>("Imposition1stStockTabbed"); } set { this._set("Imposition1stStockTabbed", value, null); } }

        /// <summary>
        /// 給紙トレイ コーティング材料
        /// </summary>
        public string Imposition1stStockCoatingMaterial { get { return Get<string>("Imposition1stStockCoatingMaterial"); } set { this._set("Imposition1stStockCoatingMaterial", value, null); } }

        /// <summary>
        /// 給紙トレイ カラーページ順
        /// </summary>
        public int Imposition1stStockSequence { get { return Get<int>("Imposition1stStockSequence"); } set { this._set("Imposition1stStockSequence", value, null); } }

        /// <summary>
        /// 給紙トレイ グロス／ファイン
        /// </summary>
        public string Imposition1stStockGlossFine { get { return Get<string>("Imposition1stStockGlossFine"); } set { this._set("Imposition1stStockGlossFine", value, null); } }

        /// <summary>
        /// 給紙トレイ フィードアシスト
        /// </summary>
        public uint Imposition1stStockFeedAssist { get { return Get<uint>("Imposition1stStockFeedAssist"); } set { this._set("Imposition1stStockFeedAssist", value, null); } }

        /// <summary>
        /// 製本固定使用設定モード
        /// </summary>
        public String BookBind { get { return Get<string>("BookBind"); } set { _set("BookBind", value, null); } }

        /// <summary>
        /// 用紙方向
        /// </summary>
        public String BindOrientation { get { return Get<string>("BindOrientation"); } set { _set("BindOrientation", value, null); } }

        /// <summary>
        /// テンプレート名
        /// </summary>
        public String BindTemplate { get { return Get<string>("BindTemplate"); } set { _set("BindTemplate", value, null); } }

        /// <summary>
        /// 両面印刷
        /// </summary>
        public int Duplex { get { return Get<int>("Duplex"); } set { _set("Duplex", value, null); } }

        /// <summary>
        /// 偶数ページ面回転 
        /// </summary>
        public bool EvenRotate { get { return Get<bool>("EvenRotate"); } set { _set("EvenRotate", value, null); } }

        /// <summary>
        /// 数分割 - 冊子分割数のモード
        /// </summary>
        public COMM_FASICLE_MODE FascicleMode { get { return Get<COMM_FASICLE_MODE>("FascicleMode"); } set { _set("FascicleMode", value, null); } }

        /// <summary>
        /// 数分割 - 冊子の分割数
        /// </summary>
        public int NumberOfFascicle { get { return Get<int>("NumberOfFascicle"); } set { _set("NumberOfFascicle", value, null); } }

        /// <summary>
        /// 面付け機能 
        /// </summary>
        public COMM_N_UP_LAYOUT NupLayout { get { return Get<COMM_N_UP_LAYOUT>("NupLayout"); } set { _set("NupLayout", value, null); } }

        /// <summary>
        /// 縦方向連続数
        /// </summary>
        public int LayoutRepeatY { get { return Get<int>("LayoutRepeatY"); } set { _set("LayoutRepeatY", value, null); } }

        /// <summary>
        /// 横方向連続数
        /// </summary>
        public int LayoutRepeatX { get { return Get<int>("LayoutRepeatX"); } set { _set("LayoutRepeatX", value, null); } }

        /// <summary>
        /// フィニッシャー排紙位置
        /// </summary>
        public string FixedForm { get { return Get<string>("FixedForm"); } set { _set("FixedForm", value, null); } }

        /// <summary>
        /// Sheet width, height, name and direction use keys separate from the FinishedSize
        /// properties below. Writing one group never updates the other.
        /// </summary>
        public uint SheetSizeWidth { get { return Get<uint>("SheetSizeWidth"); } set { _set("SheetSizeWidth", value, null); } }

        public uint SheetSizeHeight { get { return Get<uint>("SheetSizeHeight"); } set { _set("SheetSizeHeight", value, null); } }

        public string SheetSizeName { get { return Get<string>("SheetSizeName"); } set { _set("SheetSizeName", value, null); } }

        public COMM_SHEET_DIRECTION SheetDirection { get { return Get<COMM_SHEET_DIRECTION>("SheetDirection"); } set { _set("SheetDirection", value, null); } }


        /// <summary>
        /// フィニッシャー排紙位置 （コンボ)
        /// </summary>
        public string FinishFixedForm { get { return Get<string>("FinishFixedForm"); } set { _set("FinishFixedForm", value, null); } }

        /// <summary>
        /// 仕上がりサイズ　幅（ミクロン）
        /// </summary>
        public uint FinishedSizeWidth { get { return Get<uint>("FinishedSizeWidth"); } set { _set("FinishedSizeWidth", value, null); } }

        /// <summary>
        /// 仕上がりサイズ　長さ（ミクロン）
        /// </summary>
        public uint FinishedSizeHeight { get { return Get<uint>("FinishedSizeHeight"); } set { _set("FinishedSizeHeight", value, null); } }

        /// <summary>
        /// 仕上がりサイズ　用紙サイズ名
        /// </summary>
        public string FinishedSizeName { get { return Get<string>("FinishedSizeName"); } set { _set("FinishedSizeName", value, null); } }

        /// <summary>
        /// 仕上りサイズ向き（UI映し用）
        /// </summary>
        public string FinishSheetDirectionUI
        {
            // Computed on every read and never stored, with no setter, so a binding can only read
            // it. The result is a numeric string.
            get
            {
                // Orientation "0" means the direction comes from the original paper size: wider
                // than long gives "1", otherwise "0". Example: width 297000 and length 210000 give
                // "1"; equal sides give "0".
                if (DocumentOrientation == "0")
                {
                    //原稿サイズ情報がない場合
                    if (OrgPaperSizeType == 0)
                    {
                        // An OrgPaperSizeType of 0 means there is no original size, so the
                        // width/length comparison is skipped and the sentinel "99" is returned.
                        return "99";
                    }
                    //原稿サイズの横縦が決まる
                    return OrgPaperSizeWidth > OrgPaperSizeLength ? "1" : "0";
                }
                else
                {
                    // Any other orientation shifts down by one: "1" becomes "0" and "2" becomes
                    // "1". DocumentOrientation must parse as an integer, or int.Parse throws
                    // inside this getter.
                    return (int.Parse(DocumentOrientation) - 1).ToString();
                }
            }
        }

        /// <summary>
        /// 仕上りサイズ向き
        /// </summary>
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection { get { return Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); } set { _set("FinishSheetDirection", value, null); } }

        /// <summary>
        /// 面付け機能　用紙を回転（コンボ）
        /// </summary>
        public COMM_ROTATE RotationAngle { get { return Get<COMM_ROTATE>("RotationAngle"); } set { _set("RotationAngle", value, null); } }

        /// <summary>
        /// 用紙側余白
        /// </summary>
        public int BackMargin { get { return Get<int>("BackMargin"); } set { _set("BackMargin", value, null); } }

        /// <summary>
        /// 連1枚ごとに印刷をずらす（ページ単位）
        /// </summary>
        public bool CreepSetting { get { return Get<bool>("CreepSetting"); } set { _set("CreepSetting", value, null); } }

        /// <summary>
        /// ずらし量の合計
        /// </summary>
        public int CreepTotalOffset { get { return Get<int>("CreepTotalOffset"); } set { _set("CreepTotalOffset", value, null); } }

        /// <summary>
        /// 端部位置(連にいっぱいページがあるとき)
        /// </summary>
        public int CreepInitialOffsetX { get { return Get<int>("CreepInitialOffsetX"); } set { _set("CreepInitialOffsetX", value, null); } }

        /// <summary>
        /// Plain keyed flag. Setting it does not touch the special-page list that ImpositionTypeUI
        /// may clear.
        /// </summary>
        public bool ImpositionExceptionPage { get { return Get<bool>("ImpositionExceptionPage"); } set { _set("ImpositionExceptionPage", value, null); } }


        #endregion //Imposition

        /// <summary>
        /// Fitting and FittingUI are stored under separate keys. Writing one leaves the other
        /// unchanged, so the UI value can differ from the value actually used.
        /// </summary>
        public bool Fitting { get { return Get<bool>("Fitting"); } set { _set("Fitting", value, null); } }

        /// <summary>
        /// UI表示内容用二冊子の面付け機能を押下した場合で四冊子が使用不可の場合でも常にTrueを保持するプロパティ
        /// </summary>
        public bool FittingUI { get { return Get<bool>("FittingUI"); } set { _set("FittingUI", value, null); } }

        /// <summary>
        /// Stored as a plain int with no range check in this setter.
        /// </summary>
        public int SelectedLayout { get { return Get<int>("SelectedLayout"); } set { _set("SelectedLayout", value, null); } }

        /// <summary>
        /// The summary members from here on are ordinary auto-properties outside the keyed store,
        /// so assigning them raises no notification of their own.
        /// </summary>
        public ListCollectionView SummaryItems { set; get; }
        public ObservableCollection<PropertyItemUnit> SummaryItemListAll { set; get; }
        /// <summary>
        /// Static, so both lists are shared by every instance of every derived model. Replacing one
        /// affects all of them at once.
        /// </summary>
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListAll { set; get; }
        public static ObservableCollection<PropertyItemUnit> StaticSummaryItemListLcds { set; get; }

        /// <summary>
        /// The filtered view that SummaryFilterType and the refresh methods reapply. Each of those
        /// members skips filtering while this is null.
        /// </summary>
        public FilteredCollection<PropertyItemUnit> FilteredSummaryItemListAll { set; get; }

        /// <summary>
        /// Read by GetSelectedItemType and RefreshSelectedItems. Null means nothing is selected.
        /// </summary>
        public PropertyItemUnit SelectedSummaryItem { set; get; }

        /// <summary>
        /// Changing the filter type immediately re-filters the whole summary list when the filtered
        /// view exists. RefreshSummaryItem treats the value "0" as no type filter.
        /// </summary>
        public string SummaryFilterType
        {
            get
            {
                return this._summaryFilterType;
            }
            set
            {
                // Stored first so that ApplyFilter, which runs next, already sees the new filter
                // type.
                this._summaryFilterType = value;
                // Before the filtered view is assigned, only the field changes. The new type takes
                // effect at the next ApplyFilter call.
                if (this.FilteredSummaryItemListAll != null)
                {
                    this.FilteredSummaryItemListAll.ApplyFilter();
                }
            }
        }

        /// <summary>
        /// Returns the ItemClassType of the selected summary item, or null when nothing is
        /// selected, so callers must handle null.
        /// </summary>
        public Type GetSelectedItemType()
        {
            if (SelectedSummaryItem == null)
            {
                return null;
            }

            return SelectedSummaryItem.ItemClassType;
        }

        /// <summary>
        /// Refreshes one summary row: it re-raises the item's summary notification, then re-tests
        /// just that item against the filter when a filter is active. This is cheaper than
        /// RefreshAllSummaryItem, which re-filters the whole list.
        /// </summary>
        private void RefreshSummaryItem(PropertyItemUnit unit)
        {
            // With a null unit, the notification is skipped, but the filter step below is still
            // reached. The only caller in this file passes a non-null item.
            if (unit != null)
            {
                unit.CallSummaryPropertyChanged();
            }

            if (this.FilteredSummaryItemListAll != null)
            {
                // With filter type "0" and no search keyword, every item is shown anyway, so
                // re-testing is skipped. Examples: type "0" with keyword "" skips; type "0" with
                // keyword "a", or type "2" with no keyword, re-tests the item.
                if (this.SummaryFilterType != "0" || !string.IsNullOrEmpty(this.FilteredSummaryItemListAll.SearchKeyword))
                {
                    this.FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(unit);
                }
            }
        }

        /// <summary>
        /// Re-raises the summary notification of every item, then reapplies the filter once for the
        /// whole list. SummaryItemListAll must already be assigned, because iterating a null
        /// collection throws.
        /// </summary>
        public void RefreshAllSummaryItem()
        {
            foreach (PropertyItemUnit item in this.SummaryItemListAll)
            {
                // Notifications go out first so that the filter pass below sees each item's
                // current summary.
                item.CallSummaryPropertyChanged();
            }

            if (this.FilteredSummaryItemListAll != null)
            {
                // Unlike RefreshSummaryItem, this reapplies the filter even when the type is "0"
                // and the keyword is empty.
                this.FilteredSummaryItemListAll.ApplyFilter();
            }
        }

        /// <summary>
        /// Refreshes only the selected summary row and does nothing when there is no selection.
        /// </summary>
        public void RefreshSelectedItems()
        {
            if (SelectedSummaryItem != null)
            {
                // Goes through RefreshSummaryItem, so the row is re-tested against the filter only
                // when a type filter or a search keyword is active.
                RefreshSummaryItem(SelectedSummaryItem);
            }
        }
    }
}
