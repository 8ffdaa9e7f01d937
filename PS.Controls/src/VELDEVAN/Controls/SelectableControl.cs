/*
 * Builds a grid with a selector pane, an optional vertical GridSplitter and a content pane, and
 * swaps the content pane to the ViewContent of the selected item. Assigning Selector places it at
 * child index and column 0 and sets ViewContentPosition, and EndInit lays out columns, or rows
 * when Orientation is Vertical. A SelectedItemChanged listener, attached by name to Selector or
 * SelectTarget, puts each change through these checks in turn: missing content, same content, the
 * old content's veto and the new content's readiness. Only then does UpdateViewContent replace the
 * child. Content whose loader refuses is held in cache until resume() shows it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

// configurationでカスタマイズ可能なControl
namespace VELDEVAN.Controls
{
    public class SelectableControl : VELDEVAN.Portability.Controls.Grid
        , System.ComponentModel.ISupportInitialize, IControl, ISelectableController
    {
        /// <summary>アイコンのマージン</summary>
        public static readonly System.Windows.DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(SelectableControl), null);
        /// <summary>
        /// KeyName, StyleResource, Resource, Icon, ShortCutKey, Accelarator and ItemsKey are plain
        /// auto-properties, and none of this class's own methods read them.
        /// </summary>
        public string KeyName { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public System.Windows.Thickness IconMargin
        {
            get { return (System.Windows.Thickness)GetValue(IconMarginProperty); }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }

        /// <summary>
        /// Registered with no metadata, like IconMarginProperty, so both margins default to a zero
        /// Thickness and a change runs no callback.
        /// </summary>
        public static readonly System.Windows.DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(SelectableControl), null);
        public System.Windows.Thickness LabelMargin
        {
            get { return (System.Windows.Thickness)GetValue(LabelMarginProperty); }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        /// <summary>
        /// Created in the constructor around this control; EndInit calls ConstructControl before
        /// any row or column definitions are added.
        /// </summary>
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        #region SelectorProperty
        /// <summary>
        /// The change callback looks only at the new value; nothing here detaches or removes a
        /// previous selector.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectorProperty =
            System.Windows.DependencyProperty.Register("Selector", typeof(object),
              typeof(SelectableControl), new System.Windows.PropertyMetadata(OnSelectorPropertyChanged));
        public object Selector
        {
            get { return GetValue(SelectorProperty); }
            set { SetValue(SelectorProperty, value); }
        }

        /// <summary>
        /// The selector is added only if it has no parent yet; it keeps the default column and row
        /// 0. Child order then matches column order: selector at 0, optional splitter at 1, content
        /// after them. UpdateViewContent relies on this by using ViewContentPosition as both grid
        /// position and child index. A selector that already has a parent stays where it is, and
        /// the content goes after the children that this grid already holds.
        /// </summary>
        private static void OnSelectorPropertyChanged(
            System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as SelectableControl;
            var newValue = d.GetValue(SelectorProperty);
            if (newValue != null)
            {
                var fe=newValue as FrameworkElement;
                if (fe.Parent == null)
                {
                    ctrl.Children.Add(fe);
                    if (ctrl.UseGridSplitter)
                    {
                        GridSplitter gss = new GridSplitter();
                        // After a drag the selector's measured width is stored in SelectorWidth,
                        // which also runs OnSelectorWidthPropertyChanged. The lines below run
                        // after that and recompute the star weights from ActualWidth instead of
                        // BaseWidth. Example: a selector 200 wide in a 1000-wide control gives
                        // 200* and 790*, so the panes keep that ratio when the control is resized.
                        gss.DragCompleted += new DragCompletedEventHandler((sender, e1) => {
                            ctrl.SelectorWidth = fe.ActualWidth;
                            if (ctrl.ColumnDefinitions.Count == 3 && ctrl.ActualWidth != 0)
                            {
                                ctrl.ColumnDefinitions[0].Width = new GridLength(ctrl.SelectorWidth, GridUnitType.Star);
                                ctrl.ColumnDefinitions[2].Width = new GridLength((ctrl.ActualWidth-ctrl.SelectorWidth - 10), GridUnitType.Star);
                            }
                        });
                        gss.HorizontalAlignment = HorizontalAlignment.Stretch;
                        gss.VerticalAlignment = VerticalAlignment.Stretch;
                        gss.Style = (Style)System.Windows.Application.Current.Resources["FxVerticalGridSplitterStyle"];
                        
                        ctrl.Children.Add(gss);
                        // Column 1 is the Auto column of the three-column layout, so the splitter
                        // takes the width its style gives it.
                        Grid.SetColumn(gss, 1);
                        ctrl.ViewContentPosition = 2;
                    }
                    else
                    {
                        ctrl.ViewContentPosition = 1;
                    }
                }
                else if (ctrl.ViewContentPosition < 0)
                {
                    ctrl.ViewContentPosition = ctrl.Children.Count;
                }
                // The handler is attached by event name through ObjectExproler, so it fits an
                // ItemsControl whose SelectedItemChanged event uses
                // RoutedPropertyChangedEventHandler<object>, as TreeView does.
                if (newValue is ItemsControl)
                {
                    Helper.Reflection.ObjectExproler.AddEventListener(newValue, "SelectedItemChanged",
                       new RoutedPropertyChangedEventHandler<object>(ctrl.Selector_SelectedItemChanged));
                }
            }            
        }
#endregion
        #region SelectTargetProperty
        public static readonly System.Windows.DependencyProperty SelectTargetProperty =
            System.Windows.DependencyProperty.Register("SelectTarget", typeof(object),
              typeof(SelectableControl), new System.Windows.PropertyMetadata(OnSelectTargetPropertyChanged));
        public object SelectTarget
        {
            get { return GetValue(SelectTargetProperty); }
            set { SetValue(SelectTargetProperty, value); }
        }

        /// <summary>
        /// SelectTarget is a second selection source that is never added to this grid, so an
        /// ItemsControl placed elsewhere can drive the content pane. Selector_SelectedItemChanged
        /// reads SelectTarget only when Selector is not an ItemsControl.
        /// </summary>
        private static void OnSelectTargetPropertyChanged(
            System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as SelectableControl;
            var newValue = d.GetValue(SelectTargetProperty);
            if (newValue is ItemsControl)
            {
                Helper.Reflection.ObjectExproler.AddEventListener(newValue, "SelectedItemChanged",
                    new RoutedPropertyChangedEventHandler<object>(ctrl.Selector_SelectedItemChanged));
            }
        }
        #endregion

        #region SelectorWidthProperty
        /// <summary>Selectorの幅</summary>
        public static readonly System.Windows.DependencyProperty SelectorWidthProperty =
            System.Windows.DependencyProperty.Register("SelectorWidth", typeof(double),
              typeof(SelectableControl), new System.Windows.PropertyMetadata(OnSelectorWidthPropertyChanged));

        /// <summary>Selectorの幅</summary>
        public double SelectorWidth
        {
            get { return (double)GetValue(SelectorWidthProperty); }
            set { SetValue(SelectorWidthProperty, value); }
        }
        /// <summary>SelectorWidthが変更された時の処理</summary>
        private static void OnSelectorWidthPropertyChanged(
            System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as SelectableControl;
            var newValue = (double)d.GetValue(SelectorWidthProperty);
            // This applies only to the three-column splitter layout and only once BaseWidth is
            // set. Example: BaseWidth 800 and SelectorWidth 250 give weights 250* and 540*, which
            // split the space in that ratio.
            if (ctrl.ColumnDefinitions.Count == 3 && ctrl.BaseWidth!=0) {
                ctrl.ColumnDefinitions[0].Width = new GridLength(newValue, GridUnitType.Star);
                ctrl.ColumnDefinitions[2].Width = new GridLength((ctrl.BaseWidth - newValue - 10), GridUnitType.Star);
            }
        }
        #endregion
        /// <summary>Selectorの最小幅</summary>
        public double SelectorMinWidth { get; set; }
        /// <summary>Selectorの最大幅</summary>
        public double SelectorMaxWidth { get; set; }
        /// <summary>
        /// Total width used when SelectorWidth is set in code. A splitter drag uses ActualWidth
        /// instead.
        /// </summary>
        public double BaseWidth { get; set; }

        /// <summary>ViewContentに配置する場所</summary>
        int ViewContentPosition = -1;
        /// <summary>ViewContentの上下配置設定</summary>
        public System.Windows.VerticalAlignment ContentVerticalAlignment { get; set; }
        /// <summary>GridSplitterを使用するか</summary>
        public bool UseGridSplitter { get; set; }
        /// <summary>ViewContentに枠線を付けるか</summary>
        public bool SetContentBorder { get; set; }
        /// <summary>ViewContentのマージン</summary>
        public System.Windows.Thickness ContentMargin { get; set; }
        /// <summary>Orientation</summary>
        public System.Windows.Controls.Orientation Orientation { get; set; }

        /// <summary>
        /// Content whose ISelectorItemLoader refused to load. It waits here until resume() displays
        /// it.
        /// </summary>
        FrameworkElement cache = null;
        /// <summary>SelectableControlCon</summary>
        public SelectableControl()
        {
            ControlBuilder = new Helper.ControlBuilder(this);
        }


        /// <summary>コントロール生成直後</summary>
        public override void BeginInit()
        {
        }

        /// <summary>XAML読み込み完了時</summary>
        public override void EndInit()
        {
            // Orientation, UseGridSplitter, SelectorMinWidth and SelectorMaxWidth are read only
            // here, so they must be set before initialization ends. Changing them later does not
            // rebuild the layout.
            ControlBuilder.ConstructControl();
            // 2列(Selector + ViewContent）を初期化

            if (Orientation == Orientation.Horizontal)
            {
                if (UseGridSplitter)
                {
                    // Selector column is star-sized and limited by min and max, the splitter is
                    // Auto and the content is star-sized. The 1* to 1* start gives equal panes
                    // until SelectorWidth or a drag sets new weights, and the Count == 3 checks
                    // elsewhere look for exactly this layout.
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star), MinWidth = SelectorMinWidth, MaxWidth = SelectorMaxWidth });
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto)});
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star)});
                }
                else
                {
                    // Without a splitter the selector column sizes to its content and the content
                    // column takes the rest.
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                }
            }
            else
            {
                // Vertical puts the selector above the content in two rows. ColumnDefinitions
                // stays empty, so the Count == 3 width logic never applies here.
                RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            }
        }

        /// <summary>
        /// Shows the content a loader held back. When cache is null this calls
        /// UpdateViewContent(null), which removes the child at ViewContentPosition if there is one.
        /// </summary>
        public void resume() {
            UpdateViewContent(cache);
        }
        /// <summary>
        /// Last content placed in the pane. It is used by the same-content check and as the root of
        /// the focus search.
        /// </summary>
        FrameworkElement currentContent;
        /// <summary>activated時のフォーカス設定</summary>
        public void changeFocus()
        {
            // Starts the focus search from the displayed content. Does nothing if no content has
            // been shown yet.
            FindChildControl(currentContent);
        }
        /// <summary>フォーカス設定の制御</summary>
        void FindChildControl(DependencyObject current)
        {
            if (current == null) return;
            if (System.Windows.LogicalTreeHelper.GetChildren(current) == null) return;
            // Depth-first walk of the logical tree. The return after a match ends only the loop at
            // that level, and a null child also stops the loop at that level.
            foreach (Object childItem in System.Windows.LogicalTreeHelper.GetChildren(current))
            {
                if (childItem == null) return;
                // Exact type comparison, so subclasses of these controls are not matched and the
                // search goes on into their children.
                if (childItem.GetType() == typeof(TextBox) || childItem.GetType() == typeof(RadioButton) 
                    || childItem.GetType() == typeof(NumericUpDown) || childItem.GetType() == typeof(CheckBox) 
                    || childItem.GetType() == typeof(ComboBox) || childItem.GetType() == typeof(Button))
                {
                    // Focus is queued on the dispatcher so it runs after the current work, when
                    // the element is in place.
                    Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        (childItem as UIElement).Focus();
                    }));
                    return;
                }
                FindChildControl(childItem as DependencyObject);
            }
        }
        /// <summary>
        /// Selector.SelectedItemChangedイベント発生時の処理
        /// </summary>
        private void Selector_SelectedItemChanged(object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            // Reads SelectedItem by reflection rather than from the event arguments, preferring
            // Selector and falling back to SelectTarget.
            object selectedItem = null;
            if (Selector is ItemsControl)
            {
                selectedItem = Helper.Reflection.ObjectExproler.GetProperty(Selector, "SelectedItem");
            }
            else if (SelectTarget is ItemsControl)
            {
                selectedItem = Helper.Reflection.ObjectExproler.GetProperty(SelectTarget, "SelectedItem");
            }
            if (selectedItem == null) return;
            // The item supplies its own pane through a ViewContent property. Items without one, or
            // whose value is not a FrameworkElement, give null.
            var content = Helper.Reflection.ObjectExproler.GetProperty(selectedItem, "ViewContent")
                as FrameworkElement;
            // The border is applied before the checks below, so it stays even when the switch is
            // later refused.
            if (SetContentBorder && content is UserControl)
            {
                (content as UserControl).BorderBrush = (System.Windows.Media.SolidColorBrush)
                    System.Windows.Application.Current.Resources["DeviderColor"];
                (content as UserControl).BorderThickness = new Thickness(1);
            }

            //　コンテンツがない場合は、現状を崩さず終了
            if (content == null)
            {
                var oldItem = e.OldValue as ISelectorItem;
                if (oldItem != null)
                {
                    // Re-selecting the old item is deferred so it happens after the current
                    // selection change has finished. Without it the selector would show an item
                    // whose content was never displayed.
                    Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        oldItem.IsSelected = true;
                    }));
                }
                return;
            }

            // Order matters: a repeat of the current content exits before the veto and loader
            // hooks run, and a veto exits before HasFinishedItemLoaded can overwrite cache.
            if (IsSelectedSameContent(content))
                return;
            // 変更を許可しない（Selectorを箇所なのにそこを固定させる)  
            if (!IsEnableChangeItem(e))
                return;
            if (!HasFinishedItemLoaded(content, e))
                return;

            // UpdateViewContentの処理
            UpdateViewContent(content);
            

        }

        /// <summary>
        /// Compares with Equals against the displayed content. Returns false while nothing is
        /// displayed.
        /// </summary>
        private bool IsSelectedSameContent(FrameworkElement content)
        {
            if (currentContent != null && currentContent.Equals(content))
                return true;
            return false;
        }

        /// <summary>
        /// 指定したアイテムから移動できるか判定する
        /// </summary>
        /// <param name="e">移動前後のアイテム</param>
        /// <returns>移動可否</returns>
        private bool IsEnableChangeItem(RoutedPropertyChangedEventArgs<object> e)
        {
            // 現在アクティブなコンテンツをチェック
            var oldContentView = Helper.Reflection.ObjectExproler.GetProperty(e.OldValue, "ViewContent");
            // The content being left can refuse the switch through UnLoadingSelectItem, which
            // receives the old item, the new item and this control.
            if (oldContentView is ISelectorItemChanger)
            {
                var oldContent = oldContentView as ISelectorItemChanger;
                var oldItem = e.OldValue as ISelectorItem;

                if (!oldContent.UnLoadingSelectItem(oldItem,
                    e.NewValue as ISelectorItem, this))
                {
                    // Refusal restores the old item's selection on the dispatcher, as in the
                    // missing-content case.
                    Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        oldItem.IsSelected = true;
                    }));
                    return false;
                }
            }
            return true;
        }

        private bool HasFinishedItemLoaded(FrameworkElement content, RoutedPropertyChangedEventArgs<object> e)
        {
            // Readiness is asked of the new item from the event arguments, while the content
            // cached is the one read from SelectedItem.
            var newContentView = Helper.Reflection.ObjectExproler.GetProperty(e.NewValue, "ViewContent");
            if (newContentView is ISelectorItemLoader)
            {
                var newContent = newContentView as ISelectorItemLoader;
                if (!newContent.LoadingSelectItem(this))
                {
                    // キャッシュを取っておいて、コンテンツを表示する
                    this.cache = content;
                    return false;
                }
            }
            this.cache = null;
            // 切り替えが邪魔されないようにキャッシュを消す
            return true;
        }

        /// <summary>
        /// Replaces the child at ViewContentPosition, which is set when Selector is assigned.
        /// Example with a splitter: children [selector, splitter] give position 2. The first call
        /// only inserts, and later calls remove index 2 and insert the new content there.
        /// </summary>
        private void UpdateViewContent(FrameworkElement content)
        {
            if (content != null)
            {
                currentContent = content;
                if (Orientation == Orientation.Horizontal)
                {
                    Grid.SetColumn(content, ViewContentPosition);
                }
                else
                {
                    Grid.SetRow(content, ViewContentPosition);
                }
                // The count check avoids removing a child that is not there on the first call.
                if (Children.Count > ViewContentPosition)
                {
                    Children.RemoveAt(ViewContentPosition);
                }
                this.Children.Insert(ViewContentPosition, content);
            }
            else
            {
                // Null clears the pane and resets currentContent, so the next selection of any
                // content is not treated as a repeat.
                currentContent = null;
                if (Children.Count > ViewContentPosition)
                {
                    Children.RemoveAt(ViewContentPosition);
                }
            }
        }

        /// <summary>
        /// Collects the ViewContent of every item, Selector first and SelectTarget otherwise.
        /// Returns an empty list when neither is an ItemsControl.
        /// </summary>
        public List<FrameworkElement> GetContentViewList()
        {
            List<FrameworkElement> ret = new List<FrameworkElement>();
            if (Selector is ItemsControl)
            {
                _addContent(ret, Selector as ItemsControl);
            }else if (SelectTarget is ItemsControl)
            {
                _addContent(ret, SelectTarget as ItemsControl);
            }
            return ret;
        }

        private void _addContent(List<FrameworkElement> ret, ItemsControl target)
        {
            if (target == null) return;
            // Each item's own content is added before that of any nested ItemsControl. Items
            // without content are skipped but still searched.
            foreach (var item in target.Items)
            {
                var content = Helper.Reflection.ObjectExproler.GetProperty(item, "ViewContent")
                    as FrameworkElement;
                if (content != null)
                {
                    ret.Add(content);
                }
                //ネストしているものを配置する人は居ない・・・はず
                _addContent(ret, item as ItemsControl);
            }
        }
    }
}
