/*
 * Code-behind for the exceptions page-range input, which attaches a range-format filter to its
 * text box.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Views
{
    public partial class ExceptionsPageRange : UserControl, IJobProperty
    {
        PageRangeFormatFilter pageRangeFormatFilter;

        public ExceptionsPageRange()
        {
            InitializeComponent();
            pageRangeFormatFilter = new PageRangeFormatFilter();
            // Must follow InitializeComponent, which assigns the named ExceptionPageRange element.
            pageRangeFormatFilter.AddTextChangedEventHander(this.ExceptionPageRange);
        }
    }
}
