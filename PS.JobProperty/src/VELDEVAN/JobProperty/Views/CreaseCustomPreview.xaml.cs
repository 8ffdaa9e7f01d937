/*
 * Previews crease layout items on a paper canvas. For each item in ItemsSource it places a Border
 * on CvsPaper at the item's PreviewRect position, and it builds one control from ItemsTemplate in
 * GrdPreviewArea, then sizes and moves that control to cover the item's rectangle. _ctrlMap pairs
 * each item with its two controls. UpdateChildItem recreates every Border on each call, but it
 * keeps template controls for items that are still present and removes those for items that are
 * gone. Nothing is built until the control first becomes visible. Redraw, which runs on paper size
 * changes, clears everything so that every template control is rebuilt.
 */
using VELDEVAN.JobProperty.Models;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CreaseCustomPreview.xaml
    /// </summary>
    public partial class CreaseCustomPreview : UserControl
    {
        #region fields
        /// <summary>
        /// Holds the Border on the canvas (baseCtrl) and the control made from the template in the
        /// preview grid (tmpCtrl) for one layout item.
        /// </summary>
        private class CtrlInfo
        {
            public FrameworkElement baseCtrl;
            public FrameworkElement tmpCtrl;
        }

        /// <summary>
        /// Stays false until the control first becomes visible and is never reset. Before that,
        /// Redraw and UpdateChildItem return at once, so property changes made during construction
        /// or binding build nothing.
        /// </summary>
        bool _init = false;

        /// <summary>
        /// Keyed by the layout item itself, so the item's equality decides whether an existing
        /// template control is reused.
        /// </summary>
        private Dictionary<ICreaseLayoutItem, CtrlInfo> _ctrlMap = new Dictionary<ICreaseLayoutItem, CtrlInfo>();
        #endregion

        #region constructor
        public CreaseCustomPreview()
        {
            this.InitializeComponent();
            // Only the change to visible triggers a rebuild. Hiding the control leaves all
            // children in place.
            this.IsVisibleChanged += (s, e) =>
            {
                if ((bool)e.NewValue)
                {
                    _init = true;
                    this.Redraw();
                }
            };
        }
        #endregion

        #region public method
        /// <summary>
        /// Full rebuild: it clears the grid and the map, so UpdateChildItem treats every item as
        /// new and loads a fresh template control for each one.
        /// </summary>
        public void Redraw()
        {
            if (!_init || this.Visibility != Visibility.Visible)
            {
                return;
            }
            // If the paper size properties were never set, the canvas gets their default of 0.
            this.CvsPaper.Width = this.PaperSizeWidth;
            this.CvsPaper.Height = this.PaperSizeHeight;
            this.GrdPreviewArea.Children.Clear();
            this._ctrlMap.Clear();
            this.UpdateChildItem();
        }
        #endregion

        #region private method
        private void UpdateChildItem()
        {
            if (!_init || this.Visibility != Visibility.Visible)
            {
                return;
            }
            // The canvas is cleared on every call, so Borders are always recreated, while template
            // controls are created only for items missing from the map.
            this.CvsPaper.Children.Clear();
            HashSet<ICreaseLayoutItem> current = new HashSet<ICreaseLayoutItem>();
            if (this.ItemsSource != null)
            {
                foreach (ICreaseLayoutItem item in this.ItemsSource)
                {
                    Border paper;
                    current.Add(item);
                    if (!this._ctrlMap.ContainsKey(item))
                    {
                        // テンプレートブロック
                        FrameworkElement tmpCtrl = this.ItemsTemplate.LoadContent() as FrameworkElement;
                        // If the template root is not a FrameworkElement, no map entry is created
                        // for the item.
                        if (tmpCtrl != null)
                        {
                            tmpCtrl.DataContext = item;
                            // Positioning needs both controls in the visual tree and measured, so
                            // both Loaded events try it. Whichever attempt comes too early returns
                            // without effect in SetTemplatePosition.
                            tmpCtrl.Loaded += (s, e) =>
                            {
                                SetTemplatePosition((s as FrameworkElement).DataContext as ICreaseLayoutItem);
                            };
                            this.GrdPreviewArea.Children.Add(tmpCtrl);
                            // The new entry starts with only tmpCtrl; baseCtrl is set just below.
                            this._ctrlMap[item] = new CtrlInfo() { tmpCtrl = tmpCtrl };
                        }
                    }
                    paper = new Border();
                    this.CvsPaper.Children.Add(paper);
                    paper.DataContext = item;
                    paper.Loaded += (s, e) =>
                    {
                        SetTemplatePosition((s as FrameworkElement).DataContext as ICreaseLayoutItem);
                    };
                    // For an item already in the map, this replaces the Border from the previous
                    // pass, because the canvas was cleared.
                    this._ctrlMap[item].baseCtrl = paper;
                    Canvas.SetLeft(this._ctrlMap[item].baseCtrl, item.PreviewRect.X);
                    Canvas.SetTop(this._ctrlMap[item].baseCtrl, item.PreviewRect.Y);
                }
            }
            // Keys are gathered first and removed afterwards, because removing from a Dictionary
            // while enumerating it throws InvalidOperationException.
            List<ICreaseLayoutItem> stale = new List<ICreaseLayoutItem>();
            foreach (KeyValuePair<ICreaseLayoutItem, CtrlInfo> pair in this._ctrlMap)
            {
                if (!current.Contains(pair.Key))
                {
                    stale.Add(pair.Key);
                }
            }
            foreach (ICreaseLayoutItem key in stale)
            {
                // Only the template control needs removing here; the item's Border already went
                // with the canvas clear.
                this.GrdPreviewArea.Children.Remove(this._ctrlMap[key].tmpCtrl);
                this._ctrlMap.Remove(key);
            }
        }

        /// <summary>
        /// テンプレートの位置を調整
        /// </summary>
        /// <param name="item"></param>
        private void SetTemplatePosition(ICreaseLayoutItem item)
        {
            // The item is null when the sender's DataContext is not a layout item. It is absent
            // from the map when it was removed or cleared by Redraw before the Loaded event fired.
            if (item == null || !this._ctrlMap.ContainsKey(item))
            {
                return;
            }
            CtrlInfo ctrlInfo = this._ctrlMap[item];
            // A size of zero means the template control has not been measured yet. A later Loaded
            // call retries the positioning.
            if (ctrlInfo.tmpCtrl.ActualWidth == 0 && ctrlInfo.tmpCtrl.ActualHeight == 0)
            {
                return;
            }
            // If the Border is not visible, the template control keeps its previous size and
            // position.
            if (ctrlInfo.baseCtrl.Visibility == Visibility.Visible)
            {
                // Both corners of PreviewRect are converted into grid coordinates. Example: with
                // the Border at (10,20) in grid terms and a 30×40 rect, pos is (15,25)? No: pos is
                // (10,20) and rb is (40,60), giving a 30×40 control with margin 10,20. Any
                // transform between the canvas and the grid, such as scaling, shows up in the
                // computed size.
                Point pos = GetItemPosition(ctrlInfo.baseCtrl, new Point(0,0));
                Point rb = GetItemPosition(ctrlInfo.baseCtrl, new Point(item.PreviewRect.Width, item.PreviewRect.Height));
                ctrlInfo.tmpCtrl.Width = rb.X - pos.X;
                ctrlInfo.tmpCtrl.Height = rb.Y - pos.Y;
                ctrlInfo.tmpCtrl.Margin = new Thickness(pos.X, pos.Y, 0, 0);
            }
        }

        /// <summary>
        /// Converts a point from the element's own coordinates into GrdPreviewArea's coordinates
        /// with TranslatePoint.
        /// </summary>
        private Point GetItemPosition(UIElement element, Point pt)
        {
            return element.TranslatePoint(pt, this.GrdPreviewArea);
        }
        #endregion

        #region DependencyProperty

        // ItemsSource
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable<ICreaseLayoutItem>), typeof(CreaseCustomPreview),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
                ((CreaseCustomPreview)d).UpdateChildItem();
            })));
        /// <summary>
        /// Setting a new collection runs UpdateChildItem, which keeps template controls for items
        /// found in both the old and the new sets. The callback fires only when the property is
        /// set, not when an existing collection changes.
        /// </summary>
        public IEnumerable<ICreaseLayoutItem> ItemsSource
        {
            get { return (IEnumerable<ICreaseLayoutItem>)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        // ItemsTemplate
        public static readonly DependencyProperty ItemsTemplateProperty = DependencyProperty.Register("ItemsTemplate", typeof(DataTemplate), typeof(CreaseCustomPreview),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
                ((CreaseCustomPreview)d).UpdateChildItem();
            })));
        /// <summary>
        /// After a change, only items not yet in the map get controls from the new template. Redraw
        /// is what rebuilds all of them.
        /// </summary>
        public DataTemplate ItemsTemplate
        {
            get { return (DataTemplate)this.GetValue(ItemsTemplateProperty); }
            set { this.SetValue(ItemsTemplateProperty, value); }
        }

        // PaperSizeWidth
        public static readonly DependencyProperty PaperSizeWidthProperty = DependencyProperty.Register("PaperSizeWidth", typeof(double), typeof(CreaseCustomPreview),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
                ((CreaseCustomPreview)d).Redraw();
            })));
        /// <summary>
        /// Any change runs a full Redraw. Setting width and then height therefore rebuilds twice.
        /// </summary>
        public double PaperSizeWidth
        {
            get { return (double)this.GetValue(PaperSizeWidthProperty); }
            set { this.SetValue(PaperSizeWidthProperty, value); }
        }

        // PaperSizeHeight
        public static readonly DependencyProperty PaperSizeHeightProperty = DependencyProperty.Register("PaperSizeHeight", typeof(double), typeof(CreaseCustomPreview),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
                ((CreaseCustomPreview)d).Redraw();
            })));
        public double PaperSizeHeight
        {
            get { return (double)this.GetValue(PaperSizeHeightProperty); }
            set { this.SetValue(PaperSizeHeightProperty, value); }
        }
        #endregion
    }
}
