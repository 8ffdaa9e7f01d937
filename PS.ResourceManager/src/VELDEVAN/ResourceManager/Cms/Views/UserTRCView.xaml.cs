/*
 * Code-behind partial class that adds nothing beyond its ColorResourceManagerView base type.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTRCView : ColorResourceManagerView
    {
        public UserTRCView()
        {
        }
    }
}
