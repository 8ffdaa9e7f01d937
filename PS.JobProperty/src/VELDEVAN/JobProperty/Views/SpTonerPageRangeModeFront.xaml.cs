/*
 * Builds the front-side page-range view and passes its SpTonerPageRangeFront box to a
 * PageRangeFormatFilter during construction.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SpTonerPageRangeModeFront.xaml の相互作用ロジック
    /// </summary>
    public partial class SpTonerPageRangeModeFront : UserControl, IJobProperty
    {
        public SpTonerPageRangeModeFront()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the named XAML elements are unset
            // before it runs.
            var pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(SpTonerPageRangeFront);
        }
    }
}
