/*
 * A copy view for trapping that only inherits JobResCopyCommonView; its constructor is empty.
 */
namespace VELDEVAN.ResourceManager.Job.Views
{
    public class TrappingCopyView : JobResCopyCommonView
    {
        public TrappingCopyView()
        {
        }
    }
}
