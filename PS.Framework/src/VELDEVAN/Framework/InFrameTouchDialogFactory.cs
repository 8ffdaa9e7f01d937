/*
 * Builds an in-frame dialog from a view and view model, slides it into place with a margin
 * animation, and toggles it between its normal size and the size of an ancestor of a chosen type.
 * Callers first use CreateInFrameDialog to assemble the bordered panel and register it in
 * InFrameTouchDialogFactoryHelper.InframeDialogList, then ShowInFrameDialog to add and animate it.
 * The opening mark and wait cursor set during creation are cleared only when that show animation
 * completes. InFrameTouchDialogFactoryHelper.animationflag is shared state that create, show,
 * resize and close check or set, so a new step is refused while an animation is running.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.Controls;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.InFrameTouch;
using VELDEVAN.Portability.Helper;
using WrapPanel = VELDEVAN.Controls.WrapPanel;
using Grid = VELDEVAN.Controls.Grid;
using StackPanel = VELDEVAN.Controls.StackPanel;
using VisualTreeHelper = VELDEVAN.Portability.Helper.VisualTreeHelper;
using TextBlock = VELDEVAN.Controls.TextBlock;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// In Frame Calcul Touch Dialog
    /// </summary>
    public class InFrameTouchDialogFactory<TViewModelBase, TView> where TViewModelBase : ViewModelBase where TView : FrameworkElement, new()
    {
        /// <summary>
        /// 外枠付きのダイアログ
        /// </summary>
        public WrapPanel _inFrameDialog;

        /// <summary>
        /// ダイアログを開く処理中であることを取得もしくは設定します
        /// </summary>
        private static bool _isOpening = false;

        /// <summary>
        /// ダイアログのタイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// タイトルバー背景用のスタイル
        /// </summary>
        public Style TitleBarBackgroundStyle { get; set; }

        /// <summary>
        /// ダイアログの幅
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// ダイアログの最小幅
        /// </summary>
        public double MinWidth { get; set; }

        /// <summary>
        /// ダイアログの高さ
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// ダイアログの最小高さ
        /// </summary>
        public double MinHeight { get; set; }

        /// <summary>
        /// 最大化用のボタン
        /// </summary>
        private GlyphButton _maximumButton;

        /// <summary>
        /// ダイアログ表示のアニメーション
        /// </summary>
        private Duration _animationDuration = TimeSpan.FromMilliseconds(600);

        /// <summary>
        /// 通常のサイズ
        /// </summary>
        private Size NormalSize { get; set; }

        /// <summary>
        /// 通常の余白
        /// </summary>
        private Thickness NormalMargin { get; set; }

        /// <summary>
        /// 最大化ボタンを持っているか
        /// </summary>
        public bool HasMaximumButton { get; set; }

        /// <summary>
        /// 最大化ボタンが押された時の継続先のType
        /// </summary>
        private Type _parentType;

        /// <summary>
        /// Dialog factory
        /// </summary>
        /// <param name="title">Title</param>
        public InFrameTouchDialogFactory(string title = null)
        {
            // A null or empty title leaves Title unset, and CreateInFrameDialog then shows no
            // title text.
            if (title != null && title != "")
            {
                this.Title = title;
            }
            // Zero sizes mean "use the default" to CreateInFrameDialog: width 0 becomes automatic
            // (NaN), height 0 becomes 300, and zero minimums stay zero.
            this.Width = 0;
            this.Height = 0;
            this.MinWidth = 0;
            this.MinHeight = 0;
            // Because the maximize button is on by default, CreateInFrameDialog refuses to build a
            // dialog unless a parentType is passed.
            this.HasMaximumButton = true;
        }

        /// <summary>
        /// ダイアログ表示処理が開始されていない場合はダイアログを開始する新しいインスタンスをマークするメソッドです
        /// </summary>
        /// <returns></returns>
        public bool StartOpening()
        {
            // _isOpening is static, so every factory of the same TViewModelBase/TView pair shares
            // it. The return value is inverted: true means another opening is in progress and the
            // caller must stop, while false means this call has claimed the mark and switched to
            // the wait cursor.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return true;
            }
            MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;
            Logger.Info("dialog opening is started");
            // The mark stays set until CancelOpening runs or the show animation in
            // ShowInFrameDialog completes.
            _isOpening = true;
            return false;
        }

        /// <summary>
        /// ダイアログのオープンを取り消します
        /// </summary>
        public void CancelOpening()
        {
            // Undoes StartOpening by clearing the shared opening mark and restoring the default
            // cursor; CreateInFrameDialog calls this on each refusal after StartOpening has
            // succeeded.
            Logger.Info("dialog opening is canceled");
            _isOpening = false;
            MouseHelper.OverrideCursor = null;
        }

        /// <summary>
        /// 外枠付きダイアログを表示する
        /// </summary>
        public void AddInFrameDialog()
        {
            // Hands the current panel to the helper; _inFrameDialog is null until
            // CreateInFrameDialog has succeeded on this factory.
            InFrameTouchDialogFactoryHelper.AddInFrameDialog(_inFrameDialog);
        }

        /// <summary>
        /// 外枠付きダイアログを閉じる
        /// </summary>
        public void CloseInFrameDialog(FrameworkElement target, Action callback = null)
        {
            // A close request made while any dialog is animating is dropped, not queued.
            if (InFrameTouchDialogFactoryHelper.animationflag == true)
            {
                return;
            }
            InFrameTouchDialogFactoryHelper.CloseInFrameDialog(target, callback);
        }

        /// <summary>
        /// 外枠付きダイアログを作成する
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="view"></param>
        /// <param name="closedCalleback">CloseFormを指定する</param>
        /// <param name="parentType">最大化の時の親のタイプ</param>
        /// <returns></returns>
        public bool CreateInFrameDialog(TViewModelBase viewModel = null, TView view = null, Action closedCalleback = null, Type parentType = null)
        {
            // The shared animation flag acts as a lock for the whole creation, and each exit below
            // clears it again so that a refused call doesn't block later ones.
            if (InFrameTouchDialogFactoryHelper.animationflag == true)
            {
                return false;
            }
            InFrameTouchDialogFactoryHelper.animationflag = true;
            if (this.StartOpening())
            {
                InFrameTouchDialogFactoryHelper.animationflag = false;
                return false;
            }
            // No further in-frame dialog is built while the helper reports one as shown.
            if (InFrameTouchDialogFactoryHelper.IsShowInFrameDialog)
            {
                this.CancelOpening();
                InFrameTouchDialogFactoryHelper.animationflag = false;
                return false;
            }
            // The maximize command needs a type to search for in the visual tree, so a dialog with
            // the button but no parentType is refused. A parentType given without the button is
            // still kept.
            if (HasMaximumButton && parentType == null)
            {
                this.CancelOpening();
                InFrameTouchDialogFactoryHelper.animationflag = false;
                return false;
            }
            else if (parentType != null)
            {
                _parentType = parentType;
            }

            // Clears per-dialog state left by an earlier call on this factory, so a reused factory
            // starts with no saved size, no saved margin and no button.
            _inFrameDialog = null;
            NormalSize = new Size();
            NormalMargin = new Thickness();

            _maximumButton = null;

            // ダイアログ
            _inFrameDialog = new WrapPanel();
            Panel.SetZIndex(_inFrameDialog, 100);

            // 枠
            var inFrameDialogBorder = new Border()
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(1)
            };

            // ダイアログ 枠 グリッド
            var inFrameDialogGrid = new Grid();
            // Row 0 sizes to the title bar and row 1 takes the rest for the view; column 0
            // stretches while column 1 sizes to the buttons.
            inFrameDialogGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            inFrameDialogGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            inFrameDialogGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            inFrameDialogGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            // タイトルバー背景
            Border titlebarBackground = null;
            if (TitleBarBackgroundStyle != null)
            {
                titlebarBackground = new Border() { Style = TitleBarBackgroundStyle };
            }
            else
            {
                // Without a style, the title bar is a fixed strip 40 units high in dark grey.
                titlebarBackground = new Border() { Height = 40, Background = new SolidColorBrush(Color.FromRgb(80, 80, 80)) };
            }
            inFrameDialogGrid.Children.Add(titlebarBackground);
            Grid.SetRow(titlebarBackground, 0);
            Grid.SetColumn(titlebarBackground, 0);
            // The background and the title both span the two columns, so the title is centred
            // across the full width while the buttons in column 1 sit over its right end.
            Grid.SetColumnSpan(titlebarBackground, 2);

            // タイトル
            var titleTextBlock = new TextBlock()
            {
                Text = (Title != null && Title != "") ? Title : null,
                Foreground = Brushes.White,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };
            inFrameDialogGrid.Children.Add(titleTextBlock);
            Grid.SetRow(titleTextBlock, 0);
            Grid.SetColumn(titleTextBlock, 0);
            Grid.SetColumnSpan(titleTextBlock, 2);

            // ボタン類
            var buttonStackPanel= new StackPanel() { Orientation = Orientation.Horizontal };

            // This panel becomes _inFrameDialog further down and is the element that the command
            // parameter, the size settings and the helper's list all refer to.
            var wrapPanelButton = new WrapPanel();

            // The maximize button acts on the panel that becomes the dialog below.
            if (HasMaximumButton)
            {
                _maximumButton = new GlyphButton()
                {
                    Glyph = "Icon_Titlebar_maximize",
                    Command = MaximumCommand,
                    CommandParameter = wrapPanelButton,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                buttonStackPanel.Children.Add(_maximumButton);
            }

            inFrameDialogGrid.Children.Add(buttonStackPanel);
            Grid.SetRow(buttonStackPanel, 0);
            Grid.SetColumn(buttonStackPanel, 1);

            //Viewを用意する(コンストラクタからCreateDialogを通して作成される場合はここで作成する必要がある)
            if (view == null)
            {
                // The new() constraint on TView lets a view be created here when none is passed.
                view = new TView();
            }
            // A passed view model replaces any DataContext the view already has; with no view
            // model, a view that already carries a DataContext is accepted as it is.
            if (viewModel != null)
            {
                view.DataContext = viewModel;
            }
            else if (view.DataContext == null)
            {
                // Releases the opening mark, the wait cursor and the animation flag before giving up.
                this.CancelOpening();
                InFrameTouchDialogFactoryHelper.animationflag = false;
                return false;
            }
            inFrameDialogGrid.Children.Add(view);
            // The view fills row 1 across both columns, under the title bar.
            Grid.SetRow(view, 1);
            Grid.SetColumn(view, 0);
            Grid.SetColumnSpan(view, 2);

            inFrameDialogBorder.Child = inFrameDialogGrid;
            // _inFrameDialog now points at the panel the maximize button was bound to, so the
            // command parameter and the registered dialog are the same element.
            _inFrameDialog = wrapPanelButton;
            Panel.SetZIndex(_inFrameDialog, 0);
            _inFrameDialog.Children.Add(inFrameDialogBorder);

            // 枠付きダイアログのサイズをセットする
            _inFrameDialog.Width = Width != 0 ? Width : Double.NaN;
            // For example, Width 0 and Height 0 give an auto-width panel 300 high, while Width 500
            // gives a panel 500 wide.
            _inFrameDialog.Height = Height != 0 ? Height : 300;
            _inFrameDialog.MinWidth = MinWidth != 0 ? MinWidth : 0;
            _inFrameDialog.MinHeight = MinHeight != 0 ? MinHeight : 0;

            // List order matters: ShowInFrameDialog and the resize code treat the last entry as
            // the current dialog and use entries 0 and 1 as the first two dialogs.
            InFrameTouchDialogFactoryHelper.InframeDialogList.Add(new InframeDialogObject(_inFrameDialog, closedCalleback));

            // Success clears only the animation flag; the opening mark and wait cursor remain
            // until ShowInFrameDialog's animation completes, so ShowInFrameDialog must follow a
            // successful create.
            InFrameTouchDialogFactoryHelper.animationflag = false;
            return true;
        }

        /// <summary>
        /// 外枠付きダイアログ表示
        /// </summary>
        public void ShowInFrameDialog(HorizontalAlignment holizontalAlignment = HorizontalAlignment.Center, VerticalAlignment verticalAlignment = VerticalAlignment.Center, object MarginOb = null)
        {
            // The flag is set before adding the dialog so that close, resize and create calls are
            // refused until the slide-in completes.
            InFrameTouchDialogFactoryHelper.animationflag = true;
            int count = InFrameTouchDialogFactoryHelper.InframeDialogList.Count - 1;
            AddInFrameDialog();

            if (_inFrameDialog == null) { return; }

            _inFrameDialog.HorizontalAlignment = holizontalAlignment;
            _inFrameDialog.VerticalAlignment = verticalAlignment;
            double Ybottom = 20;
            // The slide starts from a bottom margin of minus the dialog height. For example,
            // Height 300 with no MarginOb animates the margin from (20,20,20,-300) to
            // (20,20,20,20) over 600 ms.
            _inFrameDialog.Margin = new Thickness(20, 20, 20, -_inFrameDialog.Height);
            if (MarginOb != null)
            {
                // MarginOb must be a boxed Thickness or the cast throws InvalidCastException. Its
                // Left, Top and Right apply at once, while its Bottom becomes the end value of the
                // slide.
                var margin = (Thickness)MarginOb;
                Ybottom = margin.Bottom;
                _inFrameDialog.Margin = new Thickness(margin.Left, margin.Top, margin.Right, _inFrameDialog.Margin.Bottom);
            }
            // NormalMargin is the resting margin, which SizeChangeInFrameDialog reuses as the
            // target when a maximized dialog is restored.
            NormalMargin = new Thickness(_inFrameDialog.Margin.Left, _inFrameDialog.Margin.Top, _inFrameDialog.Margin.Right, Ybottom);
            Storyboard sb = new Storyboard();
            ThicknessAnimation showanimation = new ThicknessAnimation();
            showanimation.From = _inFrameDialog.Margin;
            showanimation.To = NormalMargin;
            showanimation.Duration = this._animationDuration;

            sb.Children.Add(showanimation);
            Storyboard.SetTarget(showanimation, _inFrameDialog);
            Storyboard.SetTargetProperty(showanimation, new PropertyPath(FrameworkElement.MarginProperty));
            // On completion the handler releases the animation flag and the opening mark from
            // StartOpening, restores the cursor, and marks the last list entry, taken to be this
            // dialog, as shown.
            sb.Completed += (s, e) =>
            {
                InFrameTouchDialogFactoryHelper.animationflag = false;
                if (_isOpening)
                {
                    _isOpening = false;
                }
                count = InFrameTouchDialogFactoryHelper.InframeDialogList.Count - 1;
                InFrameTouchDialogFactoryHelper.InframeDialogList[count].IsShowInFrameDialog = true;
                MouseHelper.OverrideCursor = null;
            };
            sb.Begin();
        }

        /// <summary>
        /// 外枠付きダイアログのサイズ変更
        /// </summary>
        /// <param name="target"></param>
        public void SizeChangeInFrameDialog(FrameworkElement target)
        {
            // Width and Height must already hold the target size; MaximumCommand sets them before
            // calling this method.
            if (InFrameTouchDialogFactoryHelper.animationflag == true)
            {
                return;
            }
            InFrameTouchDialogFactoryHelper.animationflag = true;
            int count = InFrameTouchDialogFactoryHelper.InframeDialogList.Count - 1;
            // The outer panel and its border get the same width, so the frame follows the new
            // size.
            _inFrameDialog.Width = (_inFrameDialog.Children[0] as Border).Width = Width;

            Storyboard sb = new Storyboard();
            var sizeanimation = new ThicknessAnimation();
            // The maximized layout applies when either the last dialog or the first one is flagged
            // as maximized.
            if (InFrameTouchDialogFactoryHelper.InframeDialogList[count].IsMaximum || InFrameTouchDialogFactoryHelper.InframeDialogList[0].IsMaximum)
            {
                // A high Z index puts the maximized dialog above the others. Row 1, column 0 and a
                // span of 4 take effect only when the parent is a Grid with those rows and
                // columns.
                Panel.SetZIndex(_inFrameDialog, 10000);
                Grid.SetRow(_inFrameDialog, 1);
                Grid.SetColumn(_inFrameDialog, 0);
                Grid.SetColumnSpan(_inFrameDialog, 4);

                // Of the first two dialogs, the one not being maximized is hidden; a target that
                // is neither of them leaves visibility unchanged.
                if (target == InFrameTouchDialogFactoryHelper.InframeDialogList[0]._InFrameDialog)
                {
                    if (InFrameTouchDialogFactoryHelper.InframeDialogList.Count >= 2)
                    {
                        InFrameTouchDialogFactoryHelper.InframeDialogList[1]._InFrameDialog.Visibility = Visibility.Hidden;
                    }
                }
                else if (target == InFrameTouchDialogFactoryHelper.InframeDialogList[1]._InFrameDialog)
                {
                    if (InFrameTouchDialogFactoryHelper.InframeDialogList.Count >= 2)
                    {
                        InFrameTouchDialogFactoryHelper.InframeDialogList[0]._InFrameDialog.Visibility = Visibility.Hidden;
                    }
                }
                // From is computed before Height is applied below, so the bottom margin is the old
                // height minus the new height. For example, going from 300 to 800 starts at -500
                // and animates to zero over 500 ms.
                sizeanimation.From = new Thickness(_inFrameDialog.Margin.Left, _inFrameDialog.Margin.Top, _inFrameDialog.Margin.Right, _inFrameDialog.Height - Height);
                sizeanimation.To = new Thickness(0, 0, 0, 0);
                sizeanimation.Duration = TimeSpan.FromMilliseconds(500);
            }
            else
            {
                // Restoring puts the dialog back at Z index 0. With two or more dialogs, it goes
                // to column 2 if the second dialog is visible, or to column 1 if only the first
                // is, and then both are shown again.
                Panel.SetZIndex(_inFrameDialog, 0);

                if (InFrameTouchDialogFactoryHelper.InframeDialogList.Count >= 2)
                {
                    if (InFrameTouchDialogFactoryHelper.InframeDialogList[1]._InFrameDialog.Visibility == Visibility.Visible)
                    {
                        Grid.SetColumnSpan(_inFrameDialog, 1);
                        Grid.SetColumn(_inFrameDialog, 2);
                    }
                    else if (InFrameTouchDialogFactoryHelper.InframeDialogList[0]._InFrameDialog.Visibility == Visibility.Visible)
                    {
                        Grid.SetColumnSpan(_inFrameDialog, 1);
                        Grid.SetColumn(_inFrameDialog, 1);
                    }
                    InFrameTouchDialogFactoryHelper.InframeDialogList[1]._InFrameDialog.Visibility = Visibility.Visible;
                    InFrameTouchDialogFactoryHelper.InframeDialogList[0]._InFrameDialog.Visibility = Visibility.Visible;
                }
                InFrameTouchDialogFactoryHelper.InframeDialogList[count]._InFrameDialog.Visibility = Visibility.Visible;
                // The bottom margin starts at the height from before the restore, because Height
                // is applied only after this.
                sizeanimation.From = new Thickness(NormalMargin.Left, NormalMargin.Top, NormalMargin.Right, _inFrameDialog.Height);
                sizeanimation.To = NormalMargin;
                sizeanimation.Duration = TimeSpan.FromMilliseconds(700);
                // A negative BeginTime starts the 700 ms animation 250 ms into its timeline, so
                // about 450 ms of it is seen.
                sizeanimation.BeginTime = TimeSpan.FromMilliseconds(-250);
            }
            // Height is applied after both From values are built so that they can still use the
            // old height.
            _inFrameDialog.Height = Height;
            sb.Children.Add(sizeanimation);
            Storyboard.SetTarget(sizeanimation, _inFrameDialog);
            Storyboard.SetTargetProperty(sizeanimation, new PropertyPath(FrameworkElement.MarginProperty));
            sb.Completed += (s, e) =>
            {
                // Only completion releases the flag, so further resize, close or create requests
                // are ignored for the length of the animation.
                InFrameTouchDialogFactoryHelper.animationflag = false;
            };
            sb.Begin();
        }

        /// <summary>
        /// 最大化
        /// </summary>
        public ICommand MaximumCommand
        {
            // The command is built once and cached; its parameter is the panel the button was
            // bound to, which is passed on to SizeChangeInFrameDialog.
            get { return _maximumCommand ?? (_maximumCommand = new DelegateCommand<FrameworkElement>((target) =>
                {
                    int count = InFrameTouchDialogFactoryHelper.InframeDialogList.Count - 1;
                    // The state being toggled is that of the last dialog in the helper's list.
                    if (InFrameTouchDialogFactoryHelper.InframeDialogList[count].IsMaximum)
                    {
                        InFrameTouchDialogFactoryHelper.InframeDialogList[count].IsMaximum = false;
                        // Returns to the rendered size that was saved when the dialog was
                        // maximized.
                        this.Width = NormalSize.Width;
                        this.Height = NormalSize.Height;
                        _maximumButton.Glyph = "Icon_Titlebar_maximize";
                        SizeChangeInFrameDialog(target);
                    }
                    else
                    {
                        InFrameTouchDialogFactoryHelper.InframeDialogList[count].IsMaximum = true;
                        // RenderSize is the laid-out size, so a restore returns to what was on
                        // screen even when Width was left automatic.
                        NormalSize = this._inFrameDialog.RenderSize;
                        var _panel = _inFrameDialog as FrameworkElement;
                        // The walk starts at the dialog itself, and the GetType() equality matches
                        // only that exact type, not subclasses.
                        while (_panel != null)
                        {
                            if (_panel.GetType() == _parentType)
                            {
                                break;
                            }
                            _panel = VisualTreeHelper.GetParent(_panel) as FrameworkElement;
                        }

                        // If no element of that type is found, Width and Height keep their
                        // previous values.
                        if (_panel != null)
                        {
                            this.Width = _panel.RenderSize.Width;
                            this.Height = _panel.RenderSize.Height;
                        }
                        _maximumButton.Glyph = "Icon_Titlebar_maximize_normal";
                    }
                    this.SizeChangeInFrameDialog(target);
                },
                null));
            }
        }
        private ICommand _maximumCommand;

        /// <summary>
        /// 標準の大きさに戻したり、ダイアログを閉じる
        /// </summary>
        public ICommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new DelegateCommand<FrameworkElement>((target) =>
                {
                    // Closing goes through CloseInFrameDialog without a callback, so it is also
                    // ignored while an animation runs.
                    this.CloseInFrameDialog(target, null);
                },
                null));
            }
        }
        private ICommand _closeCommand;
    }
}
