/*
 * Copy view for inspection levels, adding nothing to what JobResCopyCommonView supplies.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionLevelCopyView.xaml の相互作用ロジック
    /// </summary>
    public class InspectionLevelCopyView : JobResCopyCommonView
    {
        public InspectionLevelCopyView()
        {
        }
    }
}
