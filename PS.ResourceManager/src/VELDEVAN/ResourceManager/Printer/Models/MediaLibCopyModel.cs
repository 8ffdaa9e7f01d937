/*
 * Copies a printer media-library resource from a source set and name to a destination set and
 * name, after checking the destination name. Apply logs the source name and runs
 * ValidateNameCheck. It then calls StkCfResourceListCopy with its final flag false and turns any
 * failure code into a warning or error message. For code -16 it asks a yes/no question and, on
 * Yes, repeats the copy with the flag true. The completed callback gets true only when a copy call
 * reports success; failures are reported as false from inside the message callbacks.
 */
using System;

using VELDEVAN.Services;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Apply reads SrcRscSetName, SrcRscName, DstRscSetName and DstRscName from the base class, so
    /// they should hold the chosen values before it is called.
    /// </summary>
    public class MediaLibCopyModel : VELDEVAN.ResourceManager.Common.Models.ResourceCopyModel
    {
        /// <summary>
        /// Set once by the constructor and passed unchanged as the first argument of both
        /// StkCfResourceListCopy calls.
        /// </summary>
        uint _iotid;

        public MediaLibCopyModel(uint iotid)
        {
            this._iotid = iotid;
        }

        /// <summary>
        /// There is nothing to fetch before a copy, so success is reported at once, inside the call
        /// itself.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // The closures below capture these locals, so every message and both copy calls use
            // the names read here.
            string strOrg = this.SrcRscName;
            string strRes = this.DstRscName;

            //ログ出力
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JLF_STATUS_CHANGE, new string[] { strOrg });

            // The copy is only tried when the destination name passes every rule; otherwise
            // completed gets false and the printer is not called.
            ValidateNameCheck(strRes, (result_data) =>
            {
                if (result_data)
                {
                    // The first attempt passes false as the last argument, and the result is read
                    // through the keys bResult and nDetail.
                    ServiceLocator.Printer.StkCfResourceListCopy(this._iotid, this.SrcRscSetName, strOrg, this.DstRscSetName, strRes, false, (result_copy) =>
                    {
                        bool bRet = result_copy.Get<bool>("bResult");
                        int nRet = result_copy.Get<int>("nDetail");

                        if (bRet)
                        {
                            completed.Invoke(true);
                        }
                        else
                        {
                            // Each failure code picks a message key. The message shows strOrg,
                            // except for -7 and the default case, which show strRes. completed
                            // receives bRet, which is false here, from inside the OK branch of the
                            // message callback.
                            switch (nRet)
                            {
                                case -31:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Refer_Copy_Error", strOrg);
                                    break;

                                case -29:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Using_Copy_Error", strOrg);
                                    break;

                                // Of the first attempt's failure codes, only -16 gives the user a
                                // choice. Yes logs again and retries the same copy with the last
                                // argument true. Any other answer completes with false and does
                                // not retry.
                                case -16:
                                    AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        switch (result_message)
                                        {
                                            case AsyncMessageResult.YesButton:
                                                // The same status-change log entry as the first
                                                // attempt is written again, so a retried copy is
                                                // logged twice.
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JLF_STATUS_CHANGE, new string[] { strOrg });

                                                ServiceLocator.Printer.StkCfResourceListCopy(this._iotid, this.SrcRscSetName, strOrg, this.DstRscSetName, strRes, true, (result2_copy) =>
                                                {
                                                    // These assignments overwrite the outer captured
                                                    // variables, so later completed(bRet) calls report
                                                    // the retry's outcome, not the first attempt's.
                                                    bRet = result2_copy.Get<bool>("bResult");
                                                    nRet = result2_copy.Get<int>("nDetail");

                                                    if (bRet)
                                                    {
                                                        completed.Invoke(true);
                                                    }
                                                    else
                                                    {
                                                        // Failures of the retry have their own mapping.
                                                        // Codes -42 and -19 show the destination name, while
                                                        // -17 and the default case show the source name.
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // bRet is already false on this path; the assignment
                                                                        // only makes the reported value explicit.
                                                                        bRet = false;
                                                                        completed.Invoke(bRet);
                                                                    }

                                                                }, "mediaRes_ResourceList_Locked_Edit_Error", strRes);
                                                                break;

                                                            case -19:
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = false;
                                                                        completed.Invoke(bRet);
                                                                    }

                                                                }, "mediaRes_ResourceList_Modify_NG_Edit_Error", strRes);
                                                                break;

                                                            case -17:
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed.Invoke(bRet);
                                                                    }

                                                                }, "jobRes_ResourceList_NotExist_Copy_Error", strOrg);
                                                                break;

                                                            default:
                                                                // Any retry code not listed above gets the
                                                                // error-style message instead of a warning, keyed on
                                                                // the general copy error text.
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = false;
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Copy_Error", strOrg);
                                                                break;
                                                        }
                                                    }
                                                });
                                                break;

                                            default:
                                                // Explicitly false so a No or closed dialog is
                                                // reported as a failed copy without a second printer
                                                // call.
                                                bRet = false;
                                                completed.Invoke(bRet);
                                                break;

                                        }
                                    }, "mediaRes_ResourceList_Already", strRes);
                                    break;

                                // The same -17 message key is used here and in the retry mapping,
                                // so a given code shows the same text on either attempt.
                                case -17:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_NotExist_Copy_Error", strOrg);
                                    break;

                                case -36:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Copy_Error", strOrg);
                                    break;

                                case -13:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Copy_Error", strOrg);
                                    break;

                                case -6:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_SrcName_Copy_Error", strOrg);
                                    break;

                                case -7:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_DistName_Copy_Error", strRes);
                                    break;

                                // Codes not listed above fall through to a generic error message
                                // that names the destination, unlike the listed warnings, which
                                // mostly name the source.
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            completed.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Copy_Error", strRes);
                                    break;
                            }
                        }
                    });
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// 名前の文字列をチェックします。
        /// </summary>
        /// <param name="name">[i] チェックする文字列</param>
        /// <param name="result">[o] 結果。true=成功</param>
        public void ValidateNameCheck(string name, Action<bool> result)
        {
            // A new validator for each call keeps errors from an earlier check from carrying into
            // this result.
            PropertyValidator validator = new PropertyValidator();

            // 文字数は最大64文字
            validator.ValidateStringLength(name, 64, "mediaRscName_length_invalid");
            // 未入力は不可
            validator.ValidateMandatory(name, "mediaRscName_empty_invalid");
            // The engine type of the first device entry selects the character rules. PRPM forbids
            // multibyte characters and a longer list of symbols, including brackets, braces,
            // backquote, parentheses, plus and semicolon. Other engines forbid only the shorter
            // path-style list.
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.PRPM)
            {
                // Multibyte文字は不可
                validator.ValidateMultiByteChar(name, "mediaRscName_Multibyte_Invalid");
                // “<>[]{}`()+;\/:*?| は不可
                validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|[]{}`()+;", "mediaRscName_invalid_PRPM");
            }
            else
            {
                // “<>\/:*?| は不可
                validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "mediaRscName_invalid");
            }
            // 先頭、末尾に半角スペースはは不可
            for (int i = 0, maxLen = name.Length; i < maxLen; i++)
            {
                // The loop checks each character but only acts on a space at index 0 or the last
                // index. For example, "a b" passes, while " ab" and "ab " fail. A lone " " fails
                // at i = 0, since 0 is both first and last. An empty name skips the loop and is
                // left to ValidateMandatory.
                char ch = name[i];
                // CompareTo returning 0 means the character is exactly the half-width space; other
                // whitespace such as tabs or full-width spaces is not caught by this test.
                if (ch.CompareTo(' ') == 0)
                {
                    if (i == 0 || i == maxLen - 1)
                    {
                        // エラーコードの設定
                        validator.AddErrorString("mediaRscName_halfspace_invalid");
                        // One error string is enough for this rule, so the loop stops rather than
                        // adding it a second time when both ends are spaces.
                        break;
                    }
                }
            }

            // The validator gathers all errors found above; the callback receives true only when
            // ShowResult returns ValidationResult.OK, and it runs before this method returns.
            result.Invoke(validator.ShowResult() == Framework.ValidationResult.OK);
        }
    }
}
