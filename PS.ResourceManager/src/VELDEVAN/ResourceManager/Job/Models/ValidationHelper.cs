/*
 * Reports validation warnings in two ways. An instance collects message lines looked up by tag
 * through Validate and AddWarningMessage, then ShowResult shows them all in one warning dialog.
 * The static NotifyInvalid shows a single message straight away.
 */
using System;
using System.Text;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ValidationHelper
    {
        StringBuilder _errorMessage = new StringBuilder();

        public void AddWarningMessage(string msgTag)
        {
            _errorMessage.AppendLine(ValidationStrings.ResourceManager.GetString(msgTag));
        }

        /// <summary>
        /// The delegate returns true when the input is invalid, so a true result records the
        /// message and returns false.
        /// </summary>
        public bool Validate(Func<bool> validate, string msgTag)
        {
            if (validate())
            {
                AddWarningMessage(msgTag);
                return false;
            }
            return true;
        }

        public static bool NotifyInvalid(Func<bool> validate, string msgTag)
        {
            if (validate())
            {
                var message = ValidationStrings.ResourceManager.GetString(msgTag);
                AsyncMessage.ShowMessage((s, e) => { }, AsyncMessageType.Exec, 1, null, "dialog_warn_string", message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the dialog and returns false only if at least one message was added.
        /// </summary>
        public bool ShowResult()
        {
            if (_errorMessage.Length > 0)
            {
                NotifyWarn();
                return false;
            }
            return true;
        }

        private void NotifyWarn()
        {
            AsyncMessage.ShowMessage((s, e) => { }, AsyncMessageType.Exec, 1, null, "dialog_warn_string", _errorMessage.ToString());
        }
    }
}
