using VELDEVAN.JobProperty.Views;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PCLCustomMediaFactory opens: the custom media dialog's view, whose XAML its
    /// base loads.
    /// </summary>
    public class PCLCustomMediaView : CustomMediaView
    {
    }
}
