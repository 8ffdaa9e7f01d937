using System.Linq;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework.ViewModels {
    /// <summary>
    /// Common abstract base for view models; it adds nothing beyond change notification.
    /// </summary>
    public abstract class ViewModelBase : NotificationObject {

        /// <summary>
        /// Prevents a default instance of the <see cref="ViewModelBase"/> class from being created.
        /// </summary>
        protected ViewModelBase() {
        }

        }
}
