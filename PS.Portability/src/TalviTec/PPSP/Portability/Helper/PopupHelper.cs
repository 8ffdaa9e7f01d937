using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class PopupHelper
    {
        /// <summary>
        /// Popup コントロールの Window の透過を設定
        /// </summary>
        /// <param name="popup">ポップアップ</param>
        /// <param name="isTransparent">透過の有無</param>
        public static void SetTransparency(Popup popup, bool isTransparent)
        {
            // AllowsTransparency is applied only when the popup opens, so a change while it is
            // open takes effect the next time it opens.
            popup.AllowsTransparency = isTransparent;
        }

        /// <summary>
        /// 表示位置の設定
        /// </summary>
        /// <param name="popup">ポップアップ</param>
        /// <param name="target">ターゲットUI要素</param>
        public static void SetPlacementTarget(Popup popup, UIElement target)
        {
            popup.PlacementTarget = target;
            // Relative placement positions the popup by offsets from the target's top-left corner.
            popup.Placement = PlacementMode.Relative;
        }
    }
}
