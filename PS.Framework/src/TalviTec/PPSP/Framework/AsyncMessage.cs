/*
 * Shows a message dialog for the caller and returns at once without any result. Each public method
 * turns a message tag and its arguments into text through Foundation.MessageUtil, or takes a
 * preformatted string or a service result. It then picks a message type, a button flag set and a
 * default button, and passes everything to ShowMessageInternal, or to ShowTopMostMessageInternal
 * for the TopMost variants. Those two pick a mouse or touch view from SystemConfiguration, bind a
 * new AsyncMessageVM, attach the optional notify handler, show the view and write an operation log
 * entry according to the type. Every public method returns 0, so the return value carries nothing
 * about the user's choice. The multi-selection variants first build their tag and arguments with
 * CreateMultiSelectionMessage.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// AsyncMessageView 表示用クライアントインターフェース
    /// </summary>
    /// <remarks>
    /// <para>Common Message（メッセージオブジェクト）のインターフェース</para>
    /// <para>使用方法例)</para>
    /// <code>
    /// AsyncMessage.ShowWarningMessage(null, "MESSAGE_ID_JOBCTRL_DELETE");
    /// </code>
    /// </remarks>
    public static class AsyncMessage
    {
        /// <summary>
        /// ファイル一覧で表示するファイル数
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;

        /// <summary>
        /// Info メッセージを表示（OKボタンのみ）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowInformationMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // The tag is both looked up and formatted here and passed on unchanged, so the
            // operation log records which tag was shown alongside the final text.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // OK is the only button and also the default, so the button set and the default button
            // are the same single flag, 0x0001.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            // The result is a constant 0 and does not mean the user pressed anything; any answer
            // has to arrive through the notify handler.
            return 0;
        }

        /// <summary>
        /// Info メッセージを表示（OKボタンのみ、TopMostフラグを上げる）
        /// Status Messageの表示以外で使用して下さい。
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowInformationMessageTopMost(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Formatting is the same as in ShowInformationMessage; the only difference is the
            // route through ShowTopMostMessageInternal, which sets Topmost and never uses an owner
            // window.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowTopMostMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Info メッセージを表示（OKボタンのみ）
        /// すでに整形されているメッセージ用
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msg">メッセージ</param>
        public static int ShowInformationMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msg)
        {
            // No lookup takes place, and msg fills both the text and the tag slot, so the
            // operation log records the full text where a tag would normally be.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msg, false);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="buttonType">表示するボタンタイプ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int buttonType, string msgTag, params object[] msgargs)
        {
            // A default button of 0 matches none of the AsyncMessageButton flags, so no button in
            // buttonType is named as the default here.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType,
                    0, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="result">サービス実行結果</param>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            PrintService.ServiceResult result)
        {
            // The string form of result serves as the tag and is resolved by
            // FormattedServiceResultString instead of the usual message lookup.
            string msgTag = result.ToString();
            string msg = Foundation.MessageUtil.FormattedServiceResultString(msgTag);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="buttonType">表示するボタンタイプ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int buttonType, int defaultButton, string msgTag, params object[] msgargs)
        {
            // This is the most general tag-based warning overload; the OK/Cancel overload and the
            // multi-selection warning both end up here.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType,
                    defaultButton, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示、OK・キャンセルボタンのみ
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // OK_BTN | CANCEL_BTN gives 0x0003, and Cancel is passed as the default, so the safer
            // choice is preselected.
            ShowWarningMessage(notifyEventh, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN,
                    AsyncMessageButton.CANCEL_BTN, msgTag, msgargs);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// 既存文字列を使用する場合
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="buttonType">表示するボタンタイプ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="msg">メッセージ</param>
        public static int ShowWarningMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int buttonType, int defaultButton, string msg)
        {
            // The preformatted text is also used as its own tag, so the log shows the text in
            // place of a tag name.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn,
                    buttonType, defaultButton, null, msg, msg, false);
            return 0;
        }

        /// <summary>
        /// 複数付箋ファイル選択用のWarning メッセージを表示
        /// ダイアログ表示
        /// はい・いいえボタンのみ
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTagForNames">メッセージタグ（名前のみ）</param>
        /// <param name="msgTagForMore">メッセージタグ（名前+他数件）</param>
        /// <param name="nameList">付箋ファイルのリスト</param>
        /// <param name="numOfSelection">選択件数</param>
        /// <remarks>
        /// <para>付箋ファイル名は最大5件表示する。それ以上ある場合は、</para>
        /// <para>numOfSelection - NUM_OF_LISTED_FILESに表示件数を、</para>
        /// <para>付箋ファイル名と共にくつつける</para>
        /// </remarks>
        public static int ShowWarningMessageForMultiSelection(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
             string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection)
        {
            // The tag starts as the names-only tag, and the array has two slots; both are passed
            // by ref so CreateMultiSelectionMessage can swap the tag and fill the slots.
            string msgTag = msgTagForNames;
            string[] msgargs = new string[2];

            // The string[] is passed on as the params object[] array itself through array
            // covariance, so in the names-only case slot 1 stays null.
            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore,
                 nameList, numOfSelection, ref msgTag, ref msgargs);

            // メッセ－ジ作成
            ShowWarningMessage(notifyEventh, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    AsyncMessageButton.NO_BTN, msgTag, msgargs);
            // The YES_BTN | NO_BTN call above goes through the overload with an explicit default,
            // which makes No the default here.
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// オプション表示 (同じ操作を繰り返さない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Cancel, Yes and No together give 0x000E. The true argument turns on the option
            // checkbox, and since no optionMsgTag is passed, its text is left to the view model.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn,
                    AsyncMessageButton.CANCEL_BTN | AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    0, null, msg, msgTag, true);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// オプション表示 (同じ操作を繰り返さない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="optionMsgTag">チェックボックスメッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessageWithCustomOptionLong(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, string optionMsgTag, params object[] msgargs)
        {
            // Same buttons and checkbox as ShowWarningMessageWithOption, but optionMsgTag is
            // forwarded so the caller chooses the checkbox text.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn,
                    AsyncMessageButton.CANCEL_BTN | AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    0, null, msg, msgTag, true, optionMsgTag);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// オプション表示 (同じ操作を繰り返さない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="optionMsgTag">チェックボックスメッセージタグ</param>
        public static int ShowWarningMessageWithCustomOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, string optionMsgTag)
        {
            // No arguments are available here, so null is passed as the argument array. Only Yes
            // and No are offered, with No as the default, plus the custom checkbox.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, null);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    AsyncMessageButton.NO_BTN, null, msg, msgTag, true, optionMsgTag);
            return 0;
        }

        /// <summary>
        /// Warning メッセージを表示
        /// ダイアログ表示
        /// オプション表示 (同じ操作を繰り返さない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="optionMsgTag">チェックボックスメッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowWarningMessageWithCustomArgsOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, string optionMsgTag, params object[] msgargs)
        {
            // Same Yes/No buttons, No default and custom checkbox as
            // ShowWarningMessageWithCustomOption, but the message is formatted with the caller's
            // arguments.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    AsyncMessageButton.NO_BTN, null, msg, msgTag, true, optionMsgTag);
            return 0;
        }

        /// <summary>
        /// Error メッセージを表示（OKボタンのみ）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowErrorMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Error type with only OK, which is also the default; it is logged through
            // OnErrorMessageDisplayed.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Error メッセージを表示（OKボタンのみ、TopMostフラグを上げる）
        /// Status Messageの表示以外で使用して下さい。
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowErrorMessageTopMost(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // This is the TopMost counterpart of ShowErrorMessage; it never takes an owner window.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowTopMostMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Error メッセージを表示（OKボタンのみ）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="result">サービス実行結果</param>
        public static int ShowErrorMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            PrintService.ServiceResult result)
        {
            // Same service-result lookup as the warning overload, but the message is shown and
            // logged as an Error.
            string msgTag = result.ToString();
            string msg = Foundation.MessageUtil.FormattedServiceResultString(msgTag);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Error メッセージを表示
        /// ダイアログ表示
        /// オプション表示 (今後、表示しない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowErrorMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Cancel | OK gives 0x0003 with the option checkbox, and no button is marked as the
            // default.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error,
                    AsyncMessageButton.CANCEL_BTN | AsyncMessageButton.OK_BTN,
                    0, null, msg, msgTag, true);
            return 0;
        }

        /// <summary>
        /// Error メッセージを表示（OKボタンのみ）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msg">メッセージ</param>
        public static int ShowErrorMessageString(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msg)
        {
            // Unlike the other String variants, the log tag here is the fixed literal "Direct
            // Message String" and not the text itself.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN,
                    AsyncMessageButton.OK_BTN, null, msg, "Direct Message String", false);
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（はい・いいえボタン）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowMessageQuestion(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Yes and No with No as the default, so the negative answer is preselected.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    AsyncMessageButton.NO_BTN, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（デフォルトボタン指定）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowMessageQuestion(
            AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int defaultButton, string msgTag, params object[] msgargs)
        {
            // Same as the Yes/No question above, except that the caller chooses the default
            // button.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    defaultButton, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（はい・いいえボタン）
        /// すでに整形されているメッセージ用
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="msg">メッセージ</param>
        public static int ShowMessageQuestionString(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int defaultButton, string msg)
        {
            // Preformatted text is used both as the message and as its own log tag.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    defaultButton, null, msg, msg, false);
            return 0;
        }

        /// <summary>
        /// 複数付箋ファイル選択用のQuestion メッセージを表示
        /// ダイアログ表示
        /// はい・いいえボタンのみ
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTagForNames">メッセージタグ（名前のみ）</param>
        /// <param name="msgTagForMore">メッセージタグ（名前+他数件）</param>
        /// <param name="nameList">付箋ファイルのリスト</param>
        /// <param name="numOfSelection">選択件数</param>
        /// <remarks>
        /// <para>付箋ファイル名は最大5件表示する。それ以上ある場合は、</para>
        /// <para>numOfSelection - NUM_OF_LISTED_FILESに表示件数を、</para>
        /// <para>付箋ファイル名と共にくつつける</para>
        /// </remarks>
        public static int ShowQuestionMessageForMultiSelection(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
             string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection)
        {
            // This builds its tag and arguments the same way as the warning multi-selection
            // variant.
            string msgTag = msgTagForNames;
            string[] msgArgs = new string[2];

            // Unlike the warning variant, this one formats the text itself and calls
            // ShowMessageInternal directly with default button 0 instead of No.
            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore, nameList, numOfSelection,
                ref msgTag, ref msgArgs);

            // メッセ－ジ作成
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgArgs);

            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    0, null, msg, msgTag, false);
            // The question is always shown with Yes and No only; the result still comes back
            // through the handler.
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（はい・いいえボタン）
        /// オプション表示 (同じ操作を繰り返さない) 付き
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowQuestionMessageWithOption(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Cancel | Yes | No (0x000E) with the option checkbox and no default button.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.CANCEL_BTN |
                        AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                    0, null, msg, msgTag, true);
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（中止・再試行・無視ボタン）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowAbortRetryIgnoreMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            string msgTag, params object[] msgargs)
        {
            // Retry, Stop and Ignore together give 0x0070. Question is not a separate case in the
            // logging switch, so this is logged as Info.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.RETRY_BTN | AsyncMessageButton.STOP_BTN | AsyncMessageButton.IGNORE_BTN,
                    0, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// Question メッセージを表示（中止・再試行・無視ボタン）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowAbortRetryIgnoreMessage(
            AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            int defaultButton, string msgTag, params object[] msgargs)
        {
            // Same three buttons as above, but the caller picks the default.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // メッセージ表示
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question,
                    AsyncMessageButton.RETRY_BTN | AsyncMessageButton.STOP_BTN | AsyncMessageButton.IGNORE_BTN,
                    defaultButton, null, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// メッセージ表示（メインウインドウを固定）
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="type">メッセージ種別</param>
        /// <param name="btn">ボタン表示フラグ</param>
        /// <param name="titleTag">Windowタイトルのタグ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowMessageMainWindow(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            AsyncMessageType type,
            int btn, string titleTag, string msgTag, params object[] msgargs)
        {
            // This is the only entry point that passes an owner window to the dialog.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            // Portability.Application.Current is cast to the WPF Application, and its MainWindow
            // is passed as owner. The cast throws InvalidCastException if the current application
            // is of any other type.
            ShowMessageInternal(notifyEventh, type, btn, 0, titleTag, msg, msgTag,
                false, null,
                ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).MainWindow);
            return 0;
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="type">メッセージ種別</param>
        /// <param name="btn">ボタン表示フラグ</param>
        /// <param name="titleTag">Windowタイトルのタグ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn,
            string titleTag, string msgTag, params object[] msgargs)
        {
            // The type and buttons are free, but the default is fixed at 0, so no button is
            // preselected.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, type, btn, 0,
                titleTag, msg, msgTag, false);
            return 0;
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="notifyEventh">通知ハンドラ</param>
        /// <param name="type">メッセージ種別</param>
        /// <param name="btn">ボタン表示フラグ</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <param name="titleTag">Windowタイトルのタグ</param>
        /// <param name="msgTag">メッセージタグ</param>
        /// <param name="msgargs">メッセージパラメータ</param>
        public static int ShowMessage(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultButton,
            string titleTag, string msgTag, params object[] msgargs)
        {
            // This is the fully general tag-based entry point, where the caller sets both the
            // button set and the default.
            string msg = Foundation.MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, type, btn, defaultButton, titleTag, msg, msgTag,
                false);
            return 0;
        }

        /// <summary>
        /// Message ダイアログ表示
        /// </summary>
        private static int ShowMessageInternal(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            AsyncMessageType type,
            int btn, int defaultBtn, string titleTag, string msg, string msgTag,
            bool sameOption, string optionMsgTag = null, System.Windows.Window owner = null)
        {
            // The view type depends on both the pointing device and the theme, so it is declared
            // as the base type and chosen below.
            AsyncMessageViewBase view = null;

            // Only Mouse gets the mouse view; any other pointing device value falls through to a
            // touch view.
            if (SystemConfiguration.Current.PointingDevice == TalviTec.PPSP.PointingDevice.Mouse)
            {
                // マウス操作用の画面
                view = new AsyncMessageView();
            }
            else
            {
                // TOUCH操作用の画面
                if (TalviTec.PPSP.SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    // The Ninth theme has its own touch view; every other theme uses
                    // AsyncMessageTouchView.
                    view = new AsyncMessageTouchView9th();
                }
                else
                {
                    view = new AsyncMessageTouchView();
                }

                // The soft keyboard is hidden only if it is shown and has not already started
                // closing. ShowTopMostMessageInternal drops the closing check.
                if (TalviTec.PPSP.Controls.SoftKeyboardManager.Instance.IsShowWindow == true &&
                    TalviTec.PPSP.Controls.SoftKeyboardManager.Instance.IsCloseStart != true)
                {
                    TalviTec.PPSP.Controls.SoftKeyboardManager.Instance.Hide();
                }
            }

            // Each message gets its own view model, so no state is shared between dialogs.
            ViewModels.AsyncMessageVM vm = new ViewModels.AsyncMessageVM();
            // The DataContext is bound before the parameters are set. SetTitle runs after
            // SetMessageParams, so it reads MessageTitle once the parameters are in place.
            view.DataContext = vm;

            vm.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            view.SetTitle(vm.MessageTitle);

            // A null handler is allowed and simply means nobody is notified of the user's choice.
            if (notifyEventh != null)
            {
                view.AddNotifyEventHandler(notifyEventh);
            }

            // 表示
            view.Show(false, owner, true);

            //キー入力操作ログを取る
            switch (type)
            {
                // The log call depends on the type. Error and Warn have their own methods, while
                // Info, Question and any other type fall to the Info log.
                case AsyncMessageType.Error:
                    TalviTec.PPSP.Foundation.OperationLogger.OnErrorMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
                case AsyncMessageType.Warn:
                    TalviTec.PPSP.Foundation.OperationLogger.OnWarnMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
                default:
                    TalviTec.PPSP.Foundation.OperationLogger.OnInfoMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
            }
            // The dialog is still open at this point, and the constant 0 says nothing about it.
            return 0;
        }

        /// <summary>
        /// Message ダイアログ最上位表示
        ///  TopMostが必要な場合はこちらを使用してください
        /// </summary>
        private static int ShowTopMostMessageInternal(AsyncMessageViewBase.NotifyEventHandler notifyEventh,
            AsyncMessageType type,
            int btn, int defaultBtn, string titleTag, string msg, string msgTag,
            bool sameOption, string optionMsgTag = null)
        {
            // This copies ShowMessageInternal except for three points: it takes no owner, it sets
            // Topmost on the view before Show, and it skips the keyboard's closing check.
            AsyncMessageViewBase view = null;

            if (SystemConfiguration.Current.PointingDevice == TalviTec.PPSP.PointingDevice.Mouse)
            {
                // マウス操作用の画面
                view = new AsyncMessageView();
            }
            else
            {
                // TOUCH操作用の画面
                if (TalviTec.PPSP.SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    view = new AsyncMessageTouchView9th();
                }
                else
                {
                    view = new AsyncMessageTouchView();
                }

                // The keyboard is hidden whenever it is shown, even if it is already closing.
                if (TalviTec.PPSP.Controls.SoftKeyboardManager.Instance.IsShowWindow == true)
                {
                    TalviTec.PPSP.Controls.SoftKeyboardManager.Instance.Hide();
                }
            }

            // A fresh view model is bound in the same order as in ShowMessageInternal, so the
            // title is set after the parameters.
            ViewModels.AsyncMessageVM vm = new ViewModels.AsyncMessageVM();
            view.DataContext = vm;

            vm.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            view.SetTitle(vm.MessageTitle);

            if (notifyEventh != null)
            {
                view.AddNotifyEventHandler(notifyEventh);
            }

            // Topmostにする
            view.Topmost = true;
            // 表示
            view.Show(false, null, true);

            //キー入力操作ログを取る
            switch (type)
            {
                // Logging uses the same mapping by type as ShowMessageInternal, with Question
                // going to the Info log.
                case AsyncMessageType.Error:
                    TalviTec.PPSP.Foundation.OperationLogger.OnErrorMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
                case AsyncMessageType.Warn:
                    TalviTec.PPSP.Foundation.OperationLogger.OnWarnMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
                default:
                    TalviTec.PPSP.Foundation.OperationLogger.OnInfoMessageDisplayed(view, msgTag, vm.MessageText);
                    break;
            }
            // The constant return again carries no dialog result.
            return 0;
        }


        #region - private members -
        /// <summary>
        /// 複数ファイル選択のメッセージ内容作成
        /// </summary>
        /// <param name="msgTagForNames">メッセージタグ（名前のみ）</param>
        /// <param name="msgTagForMore">メッセージタグ（名前+他数件）</param>
        /// <param name="nameList">付箋ファイルのリスト</param>
        /// <param name="numOfSelection">選択件数</param>
        /// <param name="msgTag">メッセージタグ（出力）</param>
        /// <param name="msgargs">メッセージ引数（Params）（出力）</param>
        private static void CreateMultiSelectionMessage(string msgTagForNames, string msgTagForMore,
            List<string> nameList,
            int numOfSelection,
            ref string msgTag, ref string[] msgargs)
        {
            // メッセ－ジ作成
            System.Text.StringBuilder strbldr = new System.Text.StringBuilder();
            // The first name is taken without a check. An empty nameList makes this throw
            // ArgumentOutOfRangeException, and a null list throws NullReferenceException.
            strbldr.Append(nameList[0]);
            // The loop stops at index NUM_OF_LISTED_FILES, so at most 5 names (indexes 0–4) are
            // joined with newlines, whatever the length of the list.
            for (int i = 1; i < nameList.Count; i++)
            {
                if (i >= NUM_OF_LISTED_FILES) break;
                strbldr.Append(System.Environment.NewLine);
                strbldr.Append(nameList[i]);
            }
            // A trailing newline is always appended, so the names block ends with a line break in
            // both tags.
            strbldr.Append(System.Environment.NewLine);
            string strMsg = strbldr.ToString();

            // The choice depends on numOfSelection, not on nameList.Count. For example, 8
            // selections use msgTagForMore with msgargs[1] = "3" (8 − 5), while 5 selections use
            // the names-only tag.
            if (numOfSelection > NUM_OF_LISTED_FILES)
            {
                msgTag = msgTagForMore;
                msgargs[0] = strMsg;
                msgargs[1] = (numOfSelection - NUM_OF_LISTED_FILES).ToString();
            }
            else
            {
                // In the names-only case only slot 0 is written, and slot 1 keeps whatever the
                // caller's array held.
                msgTag = msgTagForNames;
                msgargs[0] = strMsg;
            }
        }
        #endregion - private members -
    }
}
