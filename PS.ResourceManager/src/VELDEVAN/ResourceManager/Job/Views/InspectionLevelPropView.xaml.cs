/*
 * Property editing view for inspection levels; all of its behaviour comes from
 * JobResEditCommonWithTempView.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionLevelPropView.xaml の相互作用ロジック
    /// </summary>
    public class InspectionLevelPropView : JobResEditCommonWithTempView
    {
        public InspectionLevelPropView()
        {
        }
    }
}
