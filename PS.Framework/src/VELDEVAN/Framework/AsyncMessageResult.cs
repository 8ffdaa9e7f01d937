/*
 * Gives the standard button results fixed codes 0 to 7, numbers the later members implicitly from
 * there, and ends with aliases.
 */
namespace VELDEVAN.Framework
{
    /// <summary>プログラムメッセージダイアログ表示結果　戻り値</summary>
    public enum AsyncMessageResult
    {
        /// <summary>OKボタン押下</summary>
        OK = 0,

        /// <summary>キャンセルボタン押下</summary>
        Cancel = 1,

        /// <summary>はいボタン押下</summary>
        Yes = 2,

        /// <summary>いいえボタン押下</summary>
        No = 3,

        /// <summary>再試行ボタン押下</summary>
        Retry = 4,

        /// <summary>中止ボタン押下</summary>
        Stop = 5,

        /// <summary>無視ボタン押下</summary>
        Ignore = 6,

        /// <summary>閉じるボタン（赤×）押下</summary>
        Close = 7,
        /// <summary>
        /// ButtonNo is 8, one past Close, and each following unassigned member adds one.
        /// </summary>
        ButtonNo,
        ButtonOK,
        CONTINUE,
        Custom,
        CustomAnswer1,
        Left,
        Neutral,
        NoButton,
        None,
        OverWrite,
        Positive,
        PrimaryOK,
        Result1,
        Result4,
        Result5,
        Second,
        Skip,
        Third,
        Warn_Yes,
        YesButton,
        YesCustom,
        YesNo,
        YesNo_Yes,
        YesOk,
        YesOrOk,
        allAffirm,
        allNegation,
        bottonCenter,
        bottonLeft,
        // Members the job property screens name (PS.JobProperty).
        Ok = OK,
        /// <summary>
        /// 37 comes right after bottonLeft at 36, so inserting a member earlier in the implicit run
        /// would give both the same value.
        /// </summary>
        OkCancel = 37,
        SkipAll = 38,
        YES = Yes,
        YES_OR_OK = YesOrOk,
    }
}
