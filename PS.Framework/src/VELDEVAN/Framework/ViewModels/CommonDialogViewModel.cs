/*
 * Gives a dialog view model whose apply, reset and cancel steps do nothing and which never reports
 * unsaved changes.
 */
using System;

using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.ViewModels
{
    public class CommonDialogViewModel : DialogViewModel
    {
        #region CONSTRUCTORS
        public CommonDialogViewModel() : base()
        {
        }
        #endregion

        /// <summary>
        /// The completed callback is ignored here; the same holds for Reset and Cancel.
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
            // Returns false whatever has happened in the dialog.
            get{ return false; }
        }

    }
}
