/*
 * Collects localized validation errors into ErrorString and counts them. Validate is a shortcut
 * that records a message when a failure test holds.
 */
using System;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class PropertyValidatorAdapter : PropertyValidator
    {
        /// <summary>
        /// エラーメッセージを追加する
        /// </summary>
        /// <param name="err">エラーメッセージのTag</param>
        public override void AddErrorString(string err)
        {
            // Adds an extra newline before every message after the first, so the entries end up
            // separated by a blank line.
            if (this.ErrorString.Length > 0)
            {
                this.ErrorString.AppendLine();
            }

            this.ErrorString.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            this.Count++;
        }
       
        public bool Validate(Func<bool> predicate, string msg)
        {
            if (predicate())
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
    }
}
