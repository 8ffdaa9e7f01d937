using VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// PowerSteering TreeViewItem
    /// </summary>
    public class TreeViewItem : VELDEVAN.Portability.Controls.TreeViewItem
    {
        #region Constructor

        /// <summary>
		/// Class constructor
		/// </summary>
        public TreeViewItem()
            : base()
        {
        }

        #endregion
    }
}
