/*
 * Collects validation messages that are looked up as resource keys, and counts them. A single
 * predicate check adds the message when the predicate is true.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using System;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class PropertyValidatorAdapter : PropertyValidator
    {
        public override void AddErrorString(string err)
        {
            // When text already exists, an empty line is added before the next message.
            if (this.ErrorString.Length > 0)
            {
                this.ErrorString.AppendLine();
            }
            this.ErrorString.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            this.Count++;
        }
        /// <summary>
        /// The predicate describes the error: true records msg and returns false.
        /// </summary>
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
