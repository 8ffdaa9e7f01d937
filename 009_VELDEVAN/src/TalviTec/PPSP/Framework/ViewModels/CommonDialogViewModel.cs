using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// A dialog with no editable state: it is never modified, and its actions do nothing.
    /// </summary>
    public class CommonDialogViewModel : DialogViewModel
    {
        #region CONSTRUCTORS
        public CommonDialogViewModel() : base()
        {
        }
        #endregion

        /// <summary>
        /// The callback is never called, so anything waiting on completion of Apply, Reset or
        /// Cancel here does not go on.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
        }

        public override void Reset(Action<bool> completed)
        {
        }

        public override void Cancel(Action<bool> completed)
        {
        }

        public override bool Modified
        {
            get{ return false; }
        }

    }
}
