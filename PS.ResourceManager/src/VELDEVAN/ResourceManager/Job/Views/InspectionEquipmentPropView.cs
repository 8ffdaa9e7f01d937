using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// パターンLocationシートの設計情報
    /// </summary>
    public class InspectionEquipmentPropView : JobResEditCommonWithTempView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InspectionEquipmentPropView()
        {
        }
    }
}
