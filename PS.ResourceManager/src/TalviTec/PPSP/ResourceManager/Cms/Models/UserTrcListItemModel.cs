/*
 * Wraps a profile's PropDict as a list entry, passing it unchanged to the
 * ColorResourceListItemModel base.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class UserTrcListItemModel : ColorResourceListItemModel
    {
        public UserTrcListItemModel(PropDict prop) : base(prop) { }
    }
}
