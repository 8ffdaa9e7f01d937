/*
 * Wraps a RepeatExceptionPageModel for a dialog and exposes only the repeat count. Unlike the
 * other dialog view models here, it subscribes to no change relay from the model.
 */
using System.Windows;
using System.Windows.Controls;

using Vsn = VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Views;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels
{
    public class RepeatExceptionPageVM : PropsDialogViewModel<RepeatExceptionPageModel>
    {
        public RepeatExceptionPageVM(RepeatExceptionPageModel model)
            : base(model)
        { 
        }

        /// <summary>
        /// Unsigned, so a negative count cannot be stored; get and set go straight to the model
        /// with no checks.
        /// </summary>
        public uint RepeatExceptionPageNum 
        {
            get { return this.Model.RepeatExceptionPageNum; }
            set { this.Model.RepeatExceptionPageNum = value; }
        }
    }
}
