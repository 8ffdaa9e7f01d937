using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.PresetsIO;

namespace TalviTec.PPSP.Framework.ViewModels {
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
