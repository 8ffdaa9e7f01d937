/*
 * Shows one popover at a time. The content is either a new TView bound to a view model or any
 * element, and it is wrapped in a PopoverView inside a WPF Popup placed against a parent element.
 * The static fields IsPopupOpen and _popoverView are set after the popup opens and cleared in its
 * Closed handler, and any ShowPopover call while they are set returns without effect. Opening
 * raises PopoverOpenClose with true and positions the arrow. Closing closes the touch keyboard,
 * raises the event with false and runs the optional callback. ClosePopover, PopupStaysOpen and
 * PopupVisibility all act on the current popover.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using VELDEVAN.Controls;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using Grid = System.Windows.Controls.Grid;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Popup生成用Factory
    /// </summary>
    public class PopoverFactory
    {
        /// <summary>
        /// This is shared by both ShowPopover overloads and is reset only in the Popup's Closed
        /// handler.
        /// </summary>
        private static bool IsPopupOpen = false;
        private static PopoverView _popoverView;
        public static PopoverView PopoverView
        {
            get { return _popoverView; }
        }
        /// <summary>
        /// The sender is the Popup, and the argument is true when it opens and false when it
        /// closes.
        /// </summary>
        public static event EventHandler<EventArgs<bool>> PopoverOpenClose;

        public static Panel PopupPanel
        {
            get;
            set;
        }

        #region  popover表示

        /// <summary>
        /// 指定コンポーネントのポップアップ表示を行います。
        /// </summary>
        /// <param name="title">タイトル文字列</param>
        /// <param name="vm">コンテンツViewModel</param>
        /// <param name="parent">ポップオーバー表示するための親要素</param>
        /// <param name="place">Popoverを表示する方向設定</param>
        public static void ShowPopover<TView>(string title, ViewModelBase vm, FrameworkElement parent = null, PopoverPlacement place = PopoverPlacement.Right, Action closed = null, bool staysOpen = true)
          where TView : VELDEVAN.Controls.UserControl, new()
        {
            if (IsPopupOpen)
            {
                return;
            }

            // The view model becomes the DataContext of the new view before the general overload
            // wraps it. The general overload repeats the open check.
            var view = new TView();
            view.DataContext = vm;
            ShowPopover(view, title, parent, place, closed, staysOpen);
        }


        /// <summary>
        /// 任意UserControlのポップアップ表示を行います。
        /// </summary>
        /// <param name="content">コンテンツUserControl</param>
        /// <param name="title">タイトル文字列</param>
        /// <param name="parent">ポップオーバー表示するための親要素</param>
        /// <param name="place">Popoverを表示する方向設定</param>
        public static void ShowPopover(FrameworkElement content, string title, FrameworkElement parent = null, PopoverPlacement place = PopoverPlacement.Right, Action closed = null, bool staysOpen = true)
        {
            if (IsPopupOpen)
            {
                return;
            }

            var view = new PopoverView();

            //Popover画面色の設定
            view.ThemeColor = DialogThemeColor.CurrentThemeColor;


            // A null title collapses the whole title bar, while an empty string still shows an
            // empty bar.
            if (title != null)
            {
                view.titleText.Text = title;
            }
            else
            {
                view.Titlebar.Visibility = Visibility.Collapsed;
            }

            view.ContentBorder.Child = content;

            var pop = new System.Windows.Controls.Primitives.Popup();
            pop.Child = view;
            pop.PlacementTarget = parent;
            // PopoverPlacement is cast straight to PlacementMode, so its numeric values must line
            // up with the WPF enum members it stands for.
            pop.Placement = (PlacementMode)place;
            pop.AllowsTransparency = true;
            // ポップアップ表示後にマージンの修正を行う

            pop.Opened += (s, e) =>
            {
                // ポップオーバーを開いたフラグの発火
                PopoverOpenClose(pop, new EventArgs<bool>(true));
                // The arrow adjustment runs in Opened because it calls PointToScreen and reads
                // ActualWidth, and both need the popup content to be connected to the screen and
                // laid out.
                arrowAdjust(parent, view, pop, place);
            };

            pop.Closed += (s, e) =>
                {
                    // Clearing the shared state here is what lets the next ShowPopover proceed.
                    IsPopupOpen = false;
                    _popoverView = null;

                    //　ポップアップが閉じられた場合はキーボードポップオーバーも閉じる
                    TouchKeyboardManager.Instance.CloseTouchKeyboard(() => { });
                    TouchKeyboardManager.Instance.PopoverObject = null;

                    // ポップオーバーを閉じたフラグの発火
                    PopoverOpenClose(pop, new EventArgs<bool>(false));

                    // Callback
                    if (closed != null)
                    {
                        closed();
                    }

                    return;
                };

            // The static fields and the keyboard's popover reference are set only after IsOpen,
            // and ClosePopover and the properties below rely on them.
            pop.IsOpen = true;

            pop.StaysOpen = staysOpen;
            view.ParentPopup = pop;
            _popoverView = view;

            IsPopupOpen = true;

            // This is cleared again in the Closed handler.
            TouchKeyboardManager.Instance.PopoverObject = pop;
        }

        /// <summary>
        /// 各UIの座標を取得して矢印表示調整を行う
        /// </summary>
        /// <param name="parent">親ウィンドウ</param>
        /// <param name="view">ポップオーバー画面</param>
        /// <param name="pop">ポップアップ</param>
        /// <param name="place">Popoverを表示する方向設定</param>
        private static void arrowAdjust(FrameworkElement parent, PopoverView view, Popup pop, PopoverPlacement place)
        {
            // The arrow appears on the side facing the parent, which is opposite the placement.
            // Left shows the right arrow, Right the left arrow, Bottom the top arrow and Top the
            // bottom arrow.
            Path arrow = null;

            // プロパティにより処理を変更
            if (place == PopoverPlacement.Left)
            {
                // 右側のパス表示
                arrow = view.arrow_right;
            }

            if (place == PopoverPlacement.Right)
            {
                // 左側のパス表示
                arrow = view.arrow_left;
            }

            if (place == PopoverPlacement.Bottom)
            {
                // 上部のパス表示
                arrow = view.arrow_top;
            }

            if (place == PopoverPlacement.Top)
            {
                // 下部のパス表示
                arrow = view.arrow_bottom;
            }

            // 矢印可視
            arrow.Visibility = Visibility.Visible;
            // Popoverを開く親コンポーネントのTop位置を取得
            Point parent_point = parent.PointToScreen(new Point(0.0, 0.0));
            // Popover画面真下
            Point point3 = view.RootBorder.PointToScreen(new Point(0, 0));
            // For side placements, if the parent's top is lower on screen than the popover's top,
            // the arrow moves to grid row 3 at the bottom. Its top and bottom margins are swapped
            // so its offset mirrors.
            if (place == PopoverPlacement.Left || place == PopoverPlacement.Right)
            {
                if (parent_point.Y > point3.Y)
                {
                    // 矢印をコンテンツボーダーの下部に表示する
                    Grid.SetRow(arrow, 3);
                    // Thickness takes left, top, right, bottom, so passing Bottom into the top
                    // slot and Top into the bottom slot swaps them.
                    arrow.Margin = new Thickness(arrow.Margin.Left, arrow.Margin.Bottom, arrow.Margin.Right, arrow.Margin.Top);
                }

                // コンテンツボーダーを矢印分かながして表示する
                Grid.SetRowSpan(view.RootBorder, 4);
            }
            if (place == PopoverPlacement.Bottom || place == PopoverPlacement.Top)
            {
                // This centers the popover on the parent. For example, a view 300 wide over a
                // parent 100 wide gives a space of 200 and an offset of 100. The sign follows
                // SystemParameters.MenuDropAlignment, which changes the side popups align to.
                var space = view.ActualWidth - parent.ActualWidth;

                if (SystemParameters.MenuDropAlignment)
                {
                    pop.HorizontalOffset = space / 2;
                }
                else
                {
                    pop.HorizontalOffset = -(space / 2);
                }
            }
        }

        #endregion

        #region  popoverクローズ/サイズ設定/最小化

        /// <summary>
        /// ポップアップ自体を閉じる
        /// </summary>
        public static void ClosePopover()
        {
            // Setting IsOpen to false raises Closed, and that handler resets the shared state and
            // runs the callback.
            if (_popoverView != null && _popoverView.ParentPopup != null)
            {
                _popoverView.ParentPopup.IsOpen = false;
            }
        }

        /// <summary>
        /// ポップアップを閉じるかどうか
        /// </summary>
        public static bool PopupStaysOpen
        {
            // Both accessors need a current popover, because _popoverView is null once the popup
            // has closed.
            get { return _popoverView.ParentPopup.StaysOpen; }
            set
            {
                if (_popoverView.ParentPopup != null)
                {
                    _popoverView.ParentPopup.StaysOpen = value;
                }
            }
        }

        /// <summary>
        /// ポップアップ自体を可視/非可視に設定する
        /// </summary>
        public static Visibility PopupVisibility
        {
            // This hides or shows the view inside the popup without closing the popup, so
            // IsPopupOpen stays true.
            get { return _popoverView.Visibility; }
            set { _popoverView.Visibility = value; }
        }

        #endregion
    }
}
