/*
 * Sets the contract shared by dialog models: a modified flag, a reset, asynchronous Load and Apply
 * that report success through a callback, and the type of modeless dialog that owns the model.
 */
using System;
using VELDEVAN.Foundation;
namespace VELDEVAN.Framework.Models
{
    public abstract class DialogModel : NotificationObject
    {
        public abstract bool Modified { get; }
        public abstract void Reset();

        public abstract void Load(Action<bool> completed);
        public abstract void Apply(Action<bool> completed);

        public DialogFactoryManager.ModelessDialogTypes ParentModelessDialogType { get; set; }
    }
}
