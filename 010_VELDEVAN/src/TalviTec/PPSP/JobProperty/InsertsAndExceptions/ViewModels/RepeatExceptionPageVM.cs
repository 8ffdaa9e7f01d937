using System.Windows;
using System.Windows.Controls;

using Vsn = TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
    /// <summary>
    /// Holds only the repeat count for exception pages. Its constructor does not relay model change
    /// notifications, so a change made on the model alone is not reported through this view model.
    /// </summary>
    public class RepeatExceptionPageVM : PropsDialogViewModel<RepeatExceptionPageModel>
    {
        public RepeatExceptionPageVM(RepeatExceptionPageModel model)
            : base(model)
        { 
        }

        /// <summary>
        /// uint, so a negative count cannot be stored.
        /// </summary>
        public uint RepeatExceptionPageNum 
        {
            get { return this.Model.RepeatExceptionPageNum; }
            set { this.Model.RepeatExceptionPageNum = value; }
        }
    }
}
