/*
 * Builds the back-side page-range view and passes its SpTonerPageRangeBack box to a
 * PageRangeFormatFilter during construction.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SpTonerPageRangeModeBack.xaml の相互作用ロジック
    /// </summary>
    public partial class SpTonerPageRangeModeBack : UserControl, IJobProperty
    {
        public SpTonerPageRangeModeBack()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which assigns the named XAML elements.
            var pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(SpTonerPageRangeBack);
        }
    }
}
