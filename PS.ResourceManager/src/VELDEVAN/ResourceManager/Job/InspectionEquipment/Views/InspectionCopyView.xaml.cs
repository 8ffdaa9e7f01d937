namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    using VELDEVAN.ResourceManager.Job.Views;

    /// <summary>
    /// Copy view for inspection resources.
    /// </summary>
    public class InspectionCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// Initializes a new instance of the InspectionCopyView class.
        /// </summary>
        public InspectionCopyView()
        {
        }
    }
}
