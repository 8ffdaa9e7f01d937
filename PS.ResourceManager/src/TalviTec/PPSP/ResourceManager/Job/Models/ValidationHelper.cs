/*
 * Shows validation warnings in two ways. An instance gathers messages through Validate or
 * AddWarningMessage, and ShowResult shows them together in one warning. The static NotifyInvalid
 * shows a single warning at once. Message tags are looked up in the ValidationStrings resources.
 * In both ways, a predicate that returns true means the input is invalid.
 */
using System;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using ValidationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ValidationStrings;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 検証処理を集約するためのクラスです。
    /// </summary>
    public class ValidationHelper
    {
        /// <summary>
        /// Collects one line per failed check; ShowResult does not clear it, so a second call shows
        /// the same messages again.
        /// </summary>
        private StringBuilder _errorMessage = new StringBuilder();
        /// <summary>
        /// ResourceManager.GetString returns null for an unknown tag, so in that case only an empty
        /// line is appended.
        /// </summary>
        public void AddWarningMessage(string msgTag)
        {
            _errorMessage.AppendLine(ValidationStrings.ResourceManager
                .GetString(msgTag));
        }

        /// <summary>
        /// Returns false and records the message when validate returns true; unlike NotifyInvalid,
        /// nothing is shown until ShowResult runs.
        /// </summary>
        public bool  Validate(Func<bool> validate ,string msgTag)
        {
            if (validate())
            {
                AddWarningMessage(msgTag);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 条件が合致したら即時にエラーメッセージを表示して false を返す
        /// </summary>
        /// <param name="validate"></param>
        /// <param name="msgTag"></param>
        /// <returns>条件が true のとき false を返す。</returns>
        public static bool NotifyInvalid(Func<bool> validate, string msgTag)
        {
            if (validate())
            {
                var message = ValidationStrings.ResourceManager.GetString(msgTag);
                AsyncMessage.ShowMessage(
                    (s, e) => { },
                    /*処理種別*/ TalviTec.PPSP.Framework.AsyncMessageType.Warning,
                    /*ボタン構成*/ 1,
                    /*ヘルプキー*/ null,
                    /*メッセージID*/ "dialog_warn_string",
                    /*メッセージパラメータ*/ message);
                return false;
            }
            return true;
        }

        public bool  ShowResult()
        {
            if(_errorMessage.Length > 0)
            {
                NotifyWarn();
                return false;
            }
            return true;
        }

        private void NotifyWarn()
        {
            AsyncMessage.ShowMessage(
                    (s, e) => { },
                    /*処理種別*/ TalviTec.PPSP.Framework.AsyncMessageType.Warning,
                    /*ボタン構成*/ 1,
                    /*ヘルプキー*/ null,
                    /*メッセージID*/ "dialog_warn_string",
                    /*メッセージパラメータ*/ _errorMessage.ToString());
        }
    }
}
