using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Panels.ViewModels;
using TalviTec.PPSP.JobProperty.Converter;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Framework.Controls;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Summary.Models
{
    /// <summary>
    /// Represents the DisplaySetting dialog.
    /// </summary>
    public class SummaryEditModel : DefaultDialogModel
    {
    }
}
