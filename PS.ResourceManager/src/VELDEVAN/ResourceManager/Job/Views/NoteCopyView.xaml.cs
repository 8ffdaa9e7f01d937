/*
 * A copy view for notes that only inherits JobResCopyCommonView; its constructor is empty.
 */
namespace VELDEVAN.ResourceManager.Job.Views
{
    public class NoteCopyView : JobResCopyCommonView
    {
        public NoteCopyView()
        {
        }
    }
}
