/*
 * A copy view for pagination that only inherits JobResCopyCommonView; its constructor is empty.
 */
namespace VELDEVAN.ResourceManager.Job.Views
{
    public class PaginationCopyView : JobResCopyCommonView
    {
        public PaginationCopyView()
        {
        }
    }
}
