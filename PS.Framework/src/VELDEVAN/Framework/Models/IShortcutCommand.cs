using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Models
{
    /// <summary>
    /// Extends ICommand with display data: a shortcut ID, a message ID and an icon. A user macro
    /// can replace the message and icon through ReplaceMsgAndIcon, with arguments filled into the
    /// message.
    /// </summary>
    public interface IShortcutCommand : ICommand
    {
        /// <summary>
        /// ショートカットキーのID
        /// </summary>
        string ShortcutID { get; }

        /// <summary>
        /// リソースのメッセージID
        /// </summary>
        string MsgID { get; }

        /// <summary>
        /// アイコンのImageSource
        /// </summary>
        BitmapImage Icon { get; }

        /// <summary>
        /// アイコンとメッセージ表示をユーザマクロで上書きする
        /// </summary>
        /// <param name="iconkey">リソースキー</param>
        /// <param name="msgkey">リソースキー</param>
        /// <param name="args">メッセージの置き換えパラメータ</param>
        void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args);
    }
}
