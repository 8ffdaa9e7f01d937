/*
 * Provides the common base for item models, giving them change notification.
 */
using VELDEVAN.Foundation;
namespace VELDEVAN.Framework.Models
{
    public abstract class ItemModel : NotificationObject
    {
    }
}
