using VELDEVAN.Portability;

namespace VELDEVAN.Controls {
    /// <summary>
    /// Custom virtualizing wrap panel for power steering
    /// </summary>
    public class VirtualizingWrapPanel : Portability.VirtualizingWrapPanel {
        #region Constructors/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public VirtualizingWrapPanel() : base() {
        }

        #endregion

    }
}
