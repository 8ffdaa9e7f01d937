using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using static VELDEVAN.Framework.Views.AsyncMessageViewBase;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Button flags are single bits, so OR them to combine buttons. Example: YES_BTN | NO_BTN is
    /// 0x000C. A default button should be exactly one flag, or 0.
    /// </summary>
    public class AsyncMessageButton
    {
        public const int OK_BTN = 0x0001;
        public const int CANCEL_BTN = 0x0002;
        public const int YES_BTN = 0x0004;
        public const int NO_BTN = 0x0008;
        public const int RETRY_BTN = 0x0010;
        public const int STOP_BTN = 0x0020;
        public const int IGNORE_BTN = 0x0040;
        public const int CLOSE_BTN = 0x0080;
    }

    public static class AsyncMessage
    {
        /// <summary>
        /// Upper limit of file names listed in a multi-selection prompt. Any further selections are
        /// only counted.
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;

        /// <summary>
        /// Show the information message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowInformationMessage(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the information message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowInformationMessageTopMost(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowTopMostMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false);

            return 0;
        }

        /// <summary>
        /// Show the information message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msg">the message to display.</param>
        /// <returns>Always 0.</returns>
        public static int ShowInformationMessageString(NotifyEventHandler notifyEventh, string msg)
        {
            ShowMessageInternal(notifyEventh, AsyncMessageType.Info, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msg, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the information message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate for result notification</param>
        /// <param name="msg">the message to display</param>
        /// <returns>Always 0.</returns>
        public static int ShowInformationIndicatorMessageString(NotifyEventHandler notifyEventh, string msg)
        {
            // The indicator dialog has type None and no buttons, with flags 0 and default 0.
            ShowIndicatorMessageInternal(notifyEventh, AsyncMessageType.None, 0, 0,
                null, msg, msg, false, null, null);
            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="buttonType">button type</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessage(NotifyEventHandler notifyEventh, int buttonType, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            // The default button is 0 here, so no button is preselected.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, 0,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="result">Service Result object</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessage(NotifyEventHandler notifyEventh, ServiceResult result)
        {
            // The enum name of the service result is used as the lookup tag and is also logged as
            // msgTag.
            string msgTag = result.ToString();
            string msg = MessageUtil.FormattedServiceResultString(msgTag, new object[] { });

            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="buttonType">dialog button types</param>
        /// <param name="defaultButton">default selected button</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessage(NotifyEventHandler notifyEventh, int buttonType, int defaultButton, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, defaultButton,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user without blocking the usage of the modeless dialod.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="buttonType">dialog button types</param>
        /// <param name="defaultButton">default selected button</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessage(NotifyEventHandler notifyEventh, int buttonType, int defaultButton, string msgTag, DialogFactoryManager.ModelessDialogTypes dialogType, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            // Attaches the dialog to the topmost window of the given modeless dialog, so that
            // dialog stays usable. The window may be null, and that null is passed on as the
            // owner.
            Window topMostOnModeless = DialogFactoryManager.Instance.GetTopMostOnModelessWindow(dialogType);

            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, defaultButton,
                null, msg, msgTag, false, null, topMostOnModeless);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessage(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            // Cancel is the default, so an accidental confirm does not proceed.
            ShowWarningMessage(notifyEventh, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, AsyncMessageButton.CANCEL_BTN, msgTag, msgargs);
            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageYN(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            ShowWarningMessage(notifyEventh, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, msgTag, msgargs);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageYN(NotifyEventHandler notifyEventh, string msgTag, DialogFactoryManager.ModelessDialogTypes dialogType, params object[] msgargs)
        {
            ShowWarningMessage(notifyEventh, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, msgTag, dialogType, msgargs);

            return 0;
        }
        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageOK(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            ShowWarningMessage(notifyEventh, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN, msgTag, msgargs);
            return 0;
        }
        /// <summary>
        /// Show the warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageOK(NotifyEventHandler notifyEventh, string msgTag, DialogFactoryManager.ModelessDialogTypes dialogType, params object[] msgargs)
        {
            ShowWarningMessage(notifyEventh, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN, msgTag, dialogType, msgargs);
            return 0;
        }

        /// <summary>
        /// Show the string warning message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="buttonType">button type</param>
        /// <param name="defaultButton">default selected button</param>
        /// <param name="msg">the message string.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageString(NotifyEventHandler notifyEventh, int buttonType, int defaultButton, string msg)
        {
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, buttonType, defaultButton,
                null, msg, msg, false, null, null);

            return 0;
        }


        /// <summary>
        /// Show warning message if user selects multiple files
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result</param>
        /// <param name="msgTagForNames">tag for message of names only</param>
        /// <param name="msgTagForMore">tag for message of names and num of more names</param>
        /// <param name="nameList">list of file names</param>
        /// <param name="numOfSelection">number of selected files</param>
        /// <param name="buttonType">dialog button types</param>
        /// <param name="defaultButton">default selected button</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageForMultiSelection(NotifyEventHandler notifyEventh, string msgTagForNames, string msgTagForMore,
            List<string> nameList, int numOfSelection, int buttonType = AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
            int defaultButton = AsyncMessageButton.NO_BTN)
        {
            string msgTag = msgTagForNames;
            string[] msgargs = new string[2];

            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore, nameList, numOfSelection, ref msgTag, ref msgargs);

            ShowWarningMessage(notifyEventh, buttonType, defaultButton, msgTag, msgargs);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user along with the option.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageWithOption(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            // The default button 0 leaves Yes/No/Cancel with no preselected button.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN | AsyncMessageButton.CANCEL_BTN,
                0, null, msg, msgTag, true, null, null);

            return 0;
        }
        /// <summary>
        /// Show the warning message to the user along with the option.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageWithOptionYN(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, null, msg, msgTag, true, null, null);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user along with the option.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageWithCustomOptionLong(NotifyEventHandler notifyEventh, string msgTag, string optionMsgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN | AsyncMessageButton.CANCEL_BTN,
                0, null, msg, msgTag, true, optionMsgTag);

            return 0;
        }

        /// <summary>
        /// Show the warning message to the user along with the option.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="optionMsgTag"> message tag for option check box</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageWithCustomOption(NotifyEventHandler notifyEventh, string msgTag, string optionMsgTag)
        {
            // No arguments are passed, so the message text must not contain format placeholders.
            string msg = MessageUtil.FormattedMessageString(msgTag, null);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, null, msg, msgTag, true, optionMsgTag);

            return 0;
        }
        /// <summary>
        /// Show the warning message to the user along with the option.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowWarningMessageWithCustomArgsOption(NotifyEventHandler notifyEventh, string msgTag, string optionMsgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Warn, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, null, msg, msgTag, true, optionMsgTag);

            return 0;
        }
        /// <summary>
        /// Show the error message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessage(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the error message to the user, with no handler for the result.
        /// </summary>
        public static int ShowErrorMessage(string msgTag)
        {
            return ShowErrorMessage(null, msgTag);
        }

        /// <summary>
        /// Show the error message to the user without blocking the usage of the modeless dialog.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessage(NotifyEventHandler notifyEventh, string msgTag, DialogFactoryManager.ModelessDialogTypes dialogType = DialogFactoryManager.ModelessDialogTypes.None, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            Window topMostOnModeless = DialogFactoryManager.Instance.GetTopMostOnModelessWindow(dialogType);

            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false, null, topMostOnModeless);

            return 0;
        }

        /// <summary>
        /// Show the error message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessageTopMost(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowTopMostMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false);

            return 0;
        }

        /// <summary>
        /// Show the error message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="result">Service Result object</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessage(NotifyEventHandler notifyEventh, ServiceResult result)
        {
            string msgTag = result.ToString();
            string msg = MessageUtil.FormattedServiceResultString(msgTag, new object[] { });

            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, msgTag, false);

            return 0;
        }

        /// <summary>
        /// Show the error message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessageWithOption(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, 0,
                null, msg, msgTag, true);
            return 0;
        }

        /// <summary>
        /// Show the error message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessageWithOption(NotifyEventHandler notifyEventh, int buttonType, int defaultButton,
            string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, buttonType, defaultButton,
                null, msg, msgTag, true, null, null);
            return 0;
        }
        /// <summary>
        /// Show the error message string to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msg">the message to display.</param>
        /// <returns>Always 0.</returns>
        public static int ShowErrorMessageString(NotifyEventHandler notifyEventh, string msg)
        {
            // A fixed log tag is used because the text is not a tag and may vary.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Error, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                null, msg, "Direct Message String", false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the question message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowMessageQuestion(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                AsyncMessageButton.NO_BTN, null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the question message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="defaultButton">default selected button</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowMessageQuestion(NotifyEventHandler notifyEventh, int defaultButton, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                defaultButton, null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the question message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="defaultButton">default selected button</param>
        /// <param name="msg">the direct message to display</param>
        /// <returns>Always 0.</returns>
        public static int ShowMessageQuestionString(NotifyEventHandler notifyEventh, int defaultButton, string msg)
        {
            // The cast removes ambiguity for the null titleTag argument.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                defaultButton, null, msg, msg, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show the message with multi selection infomation to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTagForNames">message tag for message of names only</param>
        /// <param name="msgTagForMore">message tag for name and num of more selections</param>
        /// <param name="nameList">list of file names</param>
        /// <param name="numOfSelection">number of selections</param>
        /// <returns>Always 0.</returns>
        public static int ShowQuestionMessageForMultiSelection(NotifyEventHandler notifyEventh, string msgTagForNames, string msgTagForMore, List<string> nameList, int numOfSelection)
        {
            string msgTag = msgTagForNames;
            string[] msgargs = new string[2];

            CreateMultiSelectionMessage(msgTagForNames, msgTagForMore, nameList, numOfSelection, ref msgTag, ref msgargs);

            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN,
                0, null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show message with single selection (RadioButton)
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="type">type of this dialog</param>
        /// <param name="defaultButton">dialog buttons</param>
        /// <param name="message">main message</param>
        /// <param name="selectionList">texts of the selections</param>
        /// <returns>-1 if there is nothing to select, otherwise 0.</returns>
        public static int ShowMessageForSingleSelection(NotifyEventHandler notifyEventh, AsyncMessageType type, int defaultButton,
            string message, List<string> selectionList)
        {
            // Returns -1 without showing anything, and the handler is never called.
            if (selectionList == null || selectionList.Count == 0)
            {
                return -1;
            }

            ShowSelectionMessageInternal(notifyEventh, type, defaultButton, 0,
                null, message, null, selectionList, null);

            return 0;
        }

        /// <summary>
        /// Show the question message to the user.
        /// </summary>
        /// <param name="notifyEventh">delegate handler for getting the result.</param>
        /// <param name="msgTag">the message tag.</param>
        /// <param name="msgargs">the message arguments.</param>
        /// <returns>Always 0.</returns>
        public static int ShowQuestionMessageWithOption(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN | AsyncMessageButton.CANCEL_BTN,
                0, null, msg, msgTag, true, null, null);

            return 0;
        }

        public static int ShowAbortRetryIgnoreMessage(NotifyEventHandler notifyEventh, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            // STOP_BTN takes the abort role. No default is preselected.
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.RETRY_BTN | AsyncMessageButton.STOP_BTN | AsyncMessageButton.IGNORE_BTN, 0,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        public static int ShowAbortRetryIgnoreMessage(NotifyEventHandler notifyEventh, int defaultButton, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            ShowMessageInternal(notifyEventh, AsyncMessageType.Question, AsyncMessageButton.RETRY_BTN | AsyncMessageButton.STOP_BTN | AsyncMessageButton.IGNORE_BTN, defaultButton,
                null, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show message.
        /// </summary>
        /// <param name="type">Type of the message</param>
        /// <param name="msgTag">Tag of the message string</param>
        /// <param name="btn">Combination of dialog buttons</param>
        /// <param name="msgargs">Arguments passed for the message.</param>
        /// <returns>Always 0.</returns>
        /// 
        public static int ShowMessageMainWindow(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, string titleTag, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            // The owner is forced to the application's main window, no matter which dialog is
            // active.
            ShowMessageInternal(notifyEventh, type, btn, 0,
                titleTag, msg, msgTag, false, null, Portability.Application.Current.MainWindow);

            return 0;
        }

        /// <summary>
        /// Show message.
        /// </summary>
        /// <param name="type">Type of the message</param>
        /// <param name="msgTag">Tag of the message string</param>
        /// <param name="btn">Combination of dialog buttons</param>
        /// <param name="msgargs">Arguments passed for the message.</param>
        /// <returns>Always 0.</returns>
        /// 
        public static int ShowMessage(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, string titleTag, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, type, btn, 0,
                titleTag, msg, msgTag, false, null, null);

            return 0;
        }

        public static int ShowMessage(NotifyEventHandler notifyEventh, AsyncMessageType type, int buttonType, int defaultButton,
             string msgTag, DialogFactoryManager.ModelessDialogTypes dialogType, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);
            Window topMostOnModeless = DialogFactoryManager.Instance.GetTopMostOnModelessWindow(dialogType);

            ShowMessageInternal(notifyEventh, type, buttonType, defaultButton,
                null, msg, msgTag, false, null, topMostOnModeless);

            return 0;
        }

        /// <summary>
        /// Show message.
        /// </summary>
        /// <param name="type">Type of the message</param>
        /// <param name="msgTag">Tag of the message string</param>
        /// <param name="btn">Combination of dialog buttons</param>
        /// <param name="msgargs">Arguments passed for the message.</param>
        /// <returns>Always 0.</returns>
        /// 
        public static int ShowMessage(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultButton, string titleTag, string msgTag, params object[] msgargs)
        {
            string msg = MessageUtil.FormattedMessageString(msgTag, msgargs);

            ShowMessageInternal(notifyEventh, type, btn, defaultButton,
                titleTag, msg, msgTag, false, null, null);

            return 0;
        }

        /// <summary>
        /// Show message.
        /// </summary>
        /// <param name="type">Type of the message</param>
        /// <param name="msg">the message to display</param>
        /// <param name="btn">Combination of dialog buttons</param>
        /// <param name="msgTag">Tag of the message string</param>
        /// <returns>Always 0.</returns>
        /// 
        private static int ShowMessageInternal(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultBtn, string titleTag,
            string msg, string msgTag, bool sameOption, string optionMsgTag = null, Window owner = null)
        {
            // Shared path for every ordinary dialog. It picks a mouse or touch view, binds the
            // view model, shows the dialog without blocking, logs it, and records where the dialog
            // sits in the modal or modeless stack.
            AsyncMessageViewBase msgView = null;
            //Adjust input dialog for touch display
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse ||
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid)
            {
                msgView = new AsyncMessageView();
            }
            else
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    msgView = new AsyncMessageTouchViewFenviro();
                }
                else
                {
                    msgView = new AsyncMessageTouchView();
                }

                // A visible soft keyboard would cover the touch dialog. Hide is skipped when the
                // keyboard has already begun closing.
                if (SoftKeyboardManager.Instance.IsShowWindow)
                {
                    if (!SoftKeyboardManager.Instance.IsCloseStart)
                        SoftKeyboardManager.Instance.Hide();
                }

                // While a popover is open, the dialog is made topmost and the popover is pinned
                // open, so the popover is not dismissed behind the dialog.
                if (PopoverFactory.PopoverView != null && PopoverFactory.PopupVisibility == Visibility.Visible)
                {
                    msgView.Topmost = true;
                    PopoverFactory.PopupStaysOpen = true;
                }
            }

            AsyncMessageVM msgVM = new AsyncMessageVM();

            //Add closed event
            msgView.Closed += (s, e) => { msgVM.MessageClosed(); };

            msgView.DataContext = msgVM;
            // Parameters go to the view model before SetTitle, because the title is read back from
            // MessageTitle.
            msgVM.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            msgView.SetTitle(msgVM.MessageTitle);

            if (notifyEventh != null)
            {
                msgView.AddNotifyEventHandler(notifyEventh);
            }

            // Show returns straight away. The user's answer arrives later through notifyEventh,
            // which is why every public wrapper returns 0 with no result.
            msgView.Show(false, owner);

            //OperationLogger
            switch (type)
            {
                case AsyncMessageType.Error:
                    OperationLogger.OnErrorMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    // Only errors also raise the error notification. Warnings and every other type
                    // are just logged.
                    NotifyErrorManager.Current.NotifyErrors(NotifyErrorManager.EventType.AsyncMessage);
                    break;
                case AsyncMessageType.Warn:
                    OperationLogger.OnWarnMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                // Info, Question, None and any other type are all logged as info.
                default:
                    OperationLogger.OnInfoMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
            }

            // This runs after Show, because the modeless check and the parent lookup depend on the
            // Owner that Show assigned.
            msgVM.OnModelessDialog = DialogFactoryManager.OnModelessDialog(msgView);
            // The index is one-based within its own stack. Example: with two modeless dialogs
            // already open, this one gets 3.
            msgVM.DialogIndex = (msgVM.OnModelessDialog) ?
                DialogFactoryManager.Instance.NumOfOpenedOnModeless + 1
                : DialogFactoryManager.Instance.NumOfOpenedOnModal + 1;

            // Set Modeless Dialog Type
            if (msgVM.OnModelessDialog)
            {
                // The modeless type is copied only when the owner is a DialogViewBase. Otherwise
                // the view model keeps its existing value.
                DialogViewBase pv = msgView.Owner as DialogViewBase;
                if (pv != null)
                {
                    msgVM.ModelessDialogType = pv.ModelessDialogType;
                }
            }

            return 0;
        }

        /// <summary>
        /// Same flow as ShowMessageInternal, but it fills radio-button choices. In the call from
        /// ShowMessageForSingleSelection, the second argument, named defaultButton there, lands in
        /// btn, and defaultBtn is always 0.
        /// </summary>
        private static int ShowSelectionMessageInternal(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultBtn, string titleTag,
            string msg, string msgTag, List<string> selectionList, Window owner = null)
        {
            AsyncMessageViewBase msgView = null;
            //Adjust input dialog for touch display
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse ||
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid)
            {
                msgView = new AsyncMessageView();
            }
            else
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    msgView = new AsyncMessageTouchViewFenviro();
                }
                else
                {
                    msgView = new AsyncMessageTouchView();
                }

                if (SoftKeyboardManager.Instance.IsShowWindow)
                {
                    if (!SoftKeyboardManager.Instance.IsCloseStart)
                        SoftKeyboardManager.Instance.Hide();
                }

                if (PopoverFactory.PopoverView != null && PopoverFactory.PopupVisibility == Visibility.Visible)
                {
                    msgView.Topmost = true;
                    PopoverFactory.PopupStaysOpen = true;
                }
            }

            AsyncMessageVM msgVM = new AsyncMessageVM();

            //Add closed event
            msgView.Closed += (s, e) => { msgVM.MessageClosed(); };

            msgView.DataContext = msgVM;

            // Set Single selection info
            msgVM.SingleOptionVisibility = Visibility.Visible;
            msgVM.RadioInfoList = new List<AsyncMessageVM.RadioBottonInfo>();
            // selectionList must not be null. The only public caller rejects null and empty lists
            // before this point.
            for (int i = 0; i < selectionList.Count; i++)
            {
                msgVM.RadioInfoList.Add(new AsyncMessageVM.RadioBottonInfo());
                msgVM.RadioInfoList[i].Index = i;
                msgVM.RadioInfoList[i].Text = selectionList[i];
                // The first choice always starts checked, so one option is selected even if the
                // user just confirms.
                if (i == 0)
                {
                    msgVM.RadioInfoList[i].IsChecked = true;
                }
            }

            // sameOption is fixed to false here, so the option check box is never shown together
            // with the radio list.
            msgVM.SetMessageParams(type, btn, defaultBtn, titleTag, msg, false, null);
            msgView.SetTitle(msgVM.MessageTitle);

            if (notifyEventh != null)
            {
                msgView.AddNotifyEventHandler(notifyEventh);
            }

            msgView.Show(false, owner);

            //OperationLogger
            switch (type)
            {
                case AsyncMessageType.Error:
                    OperationLogger.OnErrorMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    NotifyErrorManager.Current.NotifyErrors(NotifyErrorManager.EventType.AsyncMessage);
                    break;
                case AsyncMessageType.Warn:
                    OperationLogger.OnWarnMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                default:
                    OperationLogger.OnInfoMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
            }

            msgVM.OnModelessDialog = DialogFactoryManager.OnModelessDialog(msgView);
            msgVM.DialogIndex = (msgVM.OnModelessDialog) ?
                DialogFactoryManager.Instance.NumOfOpenedOnModeless + 1
                : DialogFactoryManager.Instance.NumOfOpenedOnModal + 1;

            // Set Modeless Dialog Type
            if (msgVM.OnModelessDialog)
            {
                DialogViewBase pv = msgView.Owner as DialogViewBase;
                if (pv != null)
                {
                    msgVM.ModelessDialogType = pv.ModelessDialogType;
                }
            }
            return 0;
        }

        /// <summary>
        /// Show message always on the top, not dependent on number of dialogs, modal/modeless.
        /// </summary>
        /// <param name="notifyEventh">notification event handler</param>
        /// <param name="type">async message type (Info, Warn, Error)</param>
        /// <param name="btn">async message buttons (OK, Close, etc.)</param>
        /// <param name="defaultBtn">default button</param>
        /// <param name="titleTag">string tag for dialog title</param>
        /// <param name="msg">the message to display</param>
        /// <param name="msgTag">message tag for the operation log</param>
        /// <param name="sameOption">show/hide options control</param>
        /// <param name="optionMsgTag">message tag for option check box</param>
        /// <returns>Always 0.</returns>
        private static int ShowTopMostMessageInternal(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultBtn, string titleTag,
            string msg, string msgTag, bool sameOption, string optionMsgTag = null)
        {
            // Top-most variant. It has no owner, no Closed hook, no error notification and no
            // modal or modeless bookkeeping, so this dialog is not counted in either stack.
            AsyncMessageViewBase msgView = null;
            //Adjust input dialog for touch display
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                msgView = new AsyncMessageView();
            }
            else
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    msgView = new AsyncMessageTouchViewFenviro();
                }
                else
                {
                    msgView = new AsyncMessageTouchView();
                }

                if (SoftKeyboardManager.Instance.IsShowWindow)
                {
                    // Unlike the other paths, this one calls Hide without checking IsCloseStart.
                    SoftKeyboardManager.Instance.Hide();
                }
            }

            AsyncMessageVM msgVM = new AsyncMessageVM();

            msgView.DataContext = msgVM;
            msgVM.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            msgView.SetTitle(msgVM.MessageTitle);

            // Set callback
            if (notifyEventh != null)
            {
                msgView.AddNotifyEventHandler(notifyEventh);
            }

            // Topmost is set before Show, so the dialog comes up above every window, including
            // ones from other owners.
            msgView.Topmost = true;
            msgView.Show(false, null);

            //OperationLogger
            switch (type)
            {
                case AsyncMessageType.Error:
                    OperationLogger.OnErrorMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                case AsyncMessageType.Warn:
                    OperationLogger.OnWarnMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                default:
                    OperationLogger.OnInfoMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Show a message with a busy indicator.
        /// </summary>
        /// <param name="notifyEventh">notification event handler</param>
        /// <param name="type">async message type (Info, Warn, Error)</param>
        /// <param name="btn">async message buttons (OK, Close, etc.)</param>
        /// <param name="defaultBtn">default button</param>
        /// <param name="titleTag">string tag for dialog title</param>
        /// <param name="msg">the message to display, also used as the title</param>
        /// <param name="msgTag">message tag for the operation log</param>
        /// <param name="sameOption">show/hide options control</param>
        /// <param name="optionMsgTag">message tag for option check box</param>
        /// <returns>Always 0.</returns>
        private static int ShowIndicatorMessageInternal(NotifyEventHandler notifyEventh,
            AsyncMessageType type, int btn, int defaultBtn, string titleTag,
            string msg, string msgTag, bool sameOption, string optionMsgTag = null, Window owner = null)
        {
            // Busy-indicator dialog. Its title is the message text itself, not a title tag.
            AsyncMessageViewBase msgView = null;

            //Adjust input dialog for touch display
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                msgView = new AsyncMessageView();
            }
            else
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
                {
                    msgView = new AsyncMessageTouchViewFenviro();
                }
                else
                {
                    msgView = new AsyncMessageTouchView();
                }

                if (SoftKeyboardManager.Instance.IsShowWindow)
                {
                    if (!SoftKeyboardManager.Instance.IsCloseStart)
                        SoftKeyboardManager.Instance.Hide();
                }
            }

            AsyncMessageVM msgVM = new AsyncMessageVM();

            msgView.DataContext = msgVM;
            // The busy state is set before SetMessageParams, so the view binds it from the first
            // layout.
            msgVM.IsIndicatorVisible = Visibility.Visible;
            msgVM.IsBusyState = true;
            msgVM.SetMessageParams(type, btn, defaultBtn, titleTag, msg, sameOption, optionMsgTag);
            // The title uses msg directly. MessageTitle is not used here.
            msgView.SetTitle(msg);

            // Set callback
            if (notifyEventh != null)
            {
                msgView.AddNotifyEventHandler(notifyEventh);
            }

            msgView.Show(false, owner);

            //OperationLogger
            switch (type)
            {
                case AsyncMessageType.Error:
                    OperationLogger.OnErrorMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                case AsyncMessageType.Warn:
                    OperationLogger.OnWarnMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
                default:
                    OperationLogger.OnInfoMessageDisplayed(msgView, msgTag, msgVM.MessageText);
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Picks the message tag and arguments for a multi-selection prompt. Requires nameList to
        /// hold at least one entry, because nameList[0] is read without a check. At most
        /// NUM_OF_LISTED_FILES names are listed. Example: with 8 selected and 8 names, names 1-5
        /// are joined and msgargs[1] becomes "3".
        /// </summary>
        private static void CreateMultiSelectionMessage(string msgTagForNames, string msgTagForMore,
            List<string> nameList, int numOfSelection, ref string msgTag, ref string[] msgargs)
        {
            StringBuilder sb = new StringBuilder();

            // An empty nameList throws ArgumentOutOfRangeException here, before any dialog is
            // shown.
            sb.Append(nameList[0]); // at least one item is selected

            for (int i = 1; i < nameList.Count; i++)
            {
                // Stops at index 5, so together with nameList[0] exactly five names are listed,
                // one per line.
                if (i >= NUM_OF_LISTED_FILES)
                {
                    break;
                }
                sb.Append(Environment.NewLine);
                sb.Append(nameList[i]);
            }

            // The joined names always end with a line break, so the formatted message puts the
            // following text on a new line.
            sb.Append(Environment.NewLine);

            string names = sb.ToString();

            // The choice depends on numOfSelection, not on nameList.Count. A caller may pass a
            // short nameList and a larger selection count, and the "more" count still comes out
            // right.
            if (numOfSelection > NUM_OF_LISTED_FILES)
            {
                msgTag = msgTagForMore;
                msgargs[0] = names;
                // The number of selected names not listed. Example: 12 selected gives "7".
                msgargs[1] = (numOfSelection - NUM_OF_LISTED_FILES).ToString();
            }
            else
            {
                msgTag = msgTagForNames;
                // msgargs[1] stays null in this branch, so the names-only tag should use only the
                // first argument.
                msgargs[0] = names;
            }
        }
    }

    /// <summary>
    /// asynchronous message notification event arguments
    /// </summary>
    public class AsyncMessageNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// The button the user pressed. The dialog fills it in through the notify handler.
        /// </summary>
        public AsyncMessageResult result;
        /// <summary>
        /// Reflects the same-option check box shown when sameOption is true.
        /// </summary>
        public bool sameway;
        /// <summary>
        /// -1 means no option was chosen. This file itself never sets any of these fields except
        /// result.
        /// </summary>
        public int option = -1;

        public AsyncMessageNotifyEventArgs(AsyncMessageResult res)
        {
            result = res;
        }
    }
}
