using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Adds nothing to ColorResourceManagerView; the empty constructor only runs the base
    /// constructor.
    /// </summary>
    public class DensityAdjustView : ColorResourceManagerView
    {
        public DensityAdjustView()
        {
        }
    }
}
