/*
 * Tracks the stack of in-frame dialogs in a shared static list and slides one out of view when it
 * is closed. The host supplies the add and remove delegates, which place and drop panels in its
 * visual tree. CloseInFrameDialog raises animationflag while the slide-out runs and clears it when
 * the storyboard completes. After the dialog is removed, if exactly one dialog remains, that
 * dialog is shown again at a fixed grid position. IsShowInFrameDialog reports whether any listed
 * dialog is marked as shown.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System;
using System.Linq;
using VELDEVAN.Portability.Helper;
namespace VELDEVAN.Framework.InFrameTouch
{
    public class InFrameTouchDialogFactoryHelper
    {
        /// <summary>
        /// 枠庫ダイアログリスト
        /// 説明：枠庫ダイアログリストに枠庫ダイアログとダイアログ表示状態を管理する。
        /// </summary>
        public static List<InframeDialogObject> InframeDialogList = new List<InframeDialogObject>();

        /// <summary>
        /// 現在表示枠庫ダイアログアニメーション状態
        /// 説明：PrinterWindowViewModel「管理枠庫ダイアログが閉まる時間が釈明する」ため、
        ///       そのタイミングで新しいダイアログが表示できないように制御する。
        /// </summary>
        public static bool animationflag = false;

        /// <summary>
        /// 現在PrinterWindowViewModel使用　
        /// 説明：PrinterWindowViewModelする場合INirmataDateTimeモードの枠庫ダイアログが外にある場合が
        ///       対応実装未完了、本引数を用いて一時回避する。
        /// </summary>
        public static int callcount = 0;

        public delegate void AddInFrameDialogFunc(Panel inFrameDialog);
        /// <summary>
        /// Host hook for placing a panel; it is null until assigned.
        /// </summary>
        public static AddInFrameDialogFunc AddInFrameDialog = null;

        public delegate void RemoveInFrameDialogFunc(Panel inFrameDialog);
        /// <summary>
        /// Host hook invoked with no null check when the close animation completes, so it must be
        /// assigned before any dialog is closed.
        /// </summary>
        public static RemoveInFrameDialogFunc RemoveInFrameDialog = null;

        public static void CloseInFrameDialog(FrameworkElement target, Action callback)
        {
            animationflag = true;
            callcount = 0;
            int index = InframeDialogList.Count - 1;
            // Finds the first entry that wraps the target element, compared by reference.
            var returnValue = InframeDialogList.Where
                               (x => x._InFrameDialog == target)
                               .FirstOrDefault();


            // If the target is not in the list, animationflag is cleared again.
            if (returnValue == null)
            {
                animationflag = false;
                return;
            }
            WrapPanel dialog = returnValue._InFrameDialog;

            Storyboard storyboard = new Storyboard();
            //表示位置から下画面外に当該枠庫ダイアログを移動
            ThicknessAnimation animation = new ThicknessAnimation();
            animation.From = dialog.Margin;
            // Keeps the left, top and right margins and pushes the bottom margin below the screen,
            // for example a 300-high panel ends at bottom margin -355.
            animation.To = new Thickness(dialog.Margin.Left, dialog.Margin.Top, dialog.Margin.Right, -(dialog.Height + 55));
            // The length comes from the last list entry, not the target: 1200 ms if it is
            // maximized, otherwise 600 ms.
            animation.Duration = InframeDialogList[index].IsMaximum ? TimeSpan.FromMilliseconds(1200) : TimeSpan.FromMilliseconds(600);
            storyboard.Children.Add(animation);
            Storyboard.SetTarget(animation, dialog);
            Storyboard.SetTargetProperty(animation, new PropertyPath(WrapPanel.MarginProperty));
            storyboard.Completed += (s, e) =>
            {
                // The list is read again here because other dialogs may have been added or removed
                // while the animation ran.
                index = InframeDialogList.Count - 1;
                if (index >= 1)
                {
                    // With two or more entries, the newest entry is returned to its non-maximized
                    // state.
                    InframeDialogList[index].IsMaximum = false;
                }
                else if (index < 0)
                {
                    // An empty list means the entry is already gone, so the panel is removed, the
                    // cursor override is cleared and the callbacks are skipped.
                    RemoveInFrameDialog(dialog);
                    InframeDialogList.Remove(returnValue);
                    MouseHelper.OverrideCursor = null;
                    return;
                }

                // The last entry's closed callback runs only when it is the only entry left, that
                // is, when the final dialog closes.
                if (InframeDialogList[index]._ClosedCallback != null && InframeDialogList.Count == 1)
                {
                    InframeDialogList[index]._ClosedCallback();
                }

                if (callback != null)
                    callback();

                RemoveInFrameDialog(dialog);
                InframeDialogList.Remove(returnValue);

                // With exactly one dialog left, it is made visible again at row 3, column 1,
                // spanning two columns.
                if (InframeDialogList.Count == 1)
                {
                    index = InframeDialogList.Count - 1;
                    InframeDialogList[index]._InFrameDialog.Visibility = Visibility.Visible;
                    Grid.SetRow(InframeDialogList[index]._InFrameDialog, 3);
                    Grid.SetColumn(InframeDialogList[index]._InFrameDialog, 1);
                    Grid.SetColumnSpan(InframeDialogList[index]._InFrameDialog, 2);
                }
                animationflag = false;
            };

            storyboard.Begin();
        }
        //説明　：枠庫ダイアログリストに設定した一つ枠庫ダイアログ
        //       でも表示状態の場合、枠庫ダイアログが表している
        public static bool IsShowInFrameDialog
        {
            get
            {
                // False for an empty list.
                return InframeDialogList.Any(x => x.IsShowInFrameDialog);
            }
        }

    }
}
