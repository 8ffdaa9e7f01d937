/*
 * Code-behind for the page range control. After loading the markup, it attaches a page range
 * format filter to the ExceptionPageRange element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class ExceptionsPageRange : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public ExceptionsPageRange()
        {
            InitializeComponent();
            // InitializeComponent has to run first, because ExceptionPageRange is only assigned
            // once the markup has loaded.
            var pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(this.ExceptionPageRange);
        }
    }
}
