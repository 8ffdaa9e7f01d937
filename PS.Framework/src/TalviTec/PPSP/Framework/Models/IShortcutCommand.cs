using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.UI.Common;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Interface for ShortCut commands
    /// </summary>
    public interface IShortcutCommand : ICommand
    {
        /// <summary>
        /// Get a short cut id from ShortcutInfo
        /// </summary>
        string ShortcutID { get; }
        /// <summary>
        /// Get a message id
        /// </summary>
        string MsgID { get; }
        /// <summary>
        /// set image resource
        /// </summary>
        /// <param name="iconkey">Icondict key</param>
        /// <param name="msgkey">Language Resources key</param>
        /// <param name="args">args passed for target view</param>
        void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args);

        /// <summary>
        /// Get Image Source
        /// </summary>
        BitmapImage Icon { get; }      
    }

}
