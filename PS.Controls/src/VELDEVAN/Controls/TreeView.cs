/*
 * Selects and reveals a node in the tree from a path of data items given in SelectedItemTree. The
 * walk goes from the roots down to the last item: each matching container is expanded, and the
 * last one is selected and scrolled into view. When a container has not been generated yet, the
 * walk pauses until the next LayoutUpdated and then resumes. The fields _enumerator and
 * _treeViewItem hold the walk's position across those deferred callbacks. ItemSelected mirrors the
 * selection, and when a particular style resource is present, mouse presses on unselected items
 * are handled as clicks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Portability.Helper;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// PowerSteering TreeView
    /// </summary>
    public class TreeView : VELDEVAN.Portability.Controls.TreeView
    {        
        #region Constructor

        /// <summary>      
        /// Class constructor
        /// </summary>
        public TreeView()
            : base()
        {            
            SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(AfterSelectedItemChanged);
        }

        #endregion
        
        #region Dependency Properties

        /// <summary>
        /// Written by AfterSelectedItemChanged on every selection change; setting it from outside
        /// selects nothing, because it has no change callback.
        /// </summary>
        public static readonly DependencyProperty ItemSelectedProperty =
            DependencyProperty.Register("ItemSelected", typeof(object), typeof(TreeView), new PropertyMetadata(null));

        public object ItemSelected
        {
            get { return GetValue(ItemSelectedProperty); }
            set { SetValue(ItemSelectedProperty, value); }
        }
        
        /// <summary>
        /// Path of data items from a root item down to the item to select; assigning a new sequence
        /// starts the walk in FindFirstItem. Items are matched by reference, so the path must hold
        /// the same instances that the tree and each item's Items contain.
        /// </summary>
        public static readonly DependencyProperty SelectedItemTreeProperty =
            DependencyProperty.Register("SelectedItemTree", typeof(IEnumerable), typeof(TreeView), new PropertyMetadata(SelectedItemTree_Changed));

        public IEnumerable SelectedItemTree
        {
            get { return (IEnumerable)GetValue(SelectedItemTreeProperty); }
            set { SetValue(SelectedItemTreeProperty, value); }
        }

        #endregion

        #region Dependency Property Events

        /// <summary>
        /// Shared by all the walk methods; both fields are reset to null once the last path element
        /// has been selected.
        /// </summary>
        private IEnumerator _enumerator;
        private System.Windows.Controls.TreeViewItem _treeViewItem;

        private void AfterSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ItemSelected = SelectedItem;
        }

        private static void SelectedItemTree_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender as TreeView != null)
            {
                var control = (TreeView)sender;
                control.FindFirstItem();
            }
        }
        /// <summary>
        /// Starts the walk. A null or empty sequence, or one whose first element is not among the
        /// root Items, ends it with nothing selected.
        /// </summary>
        private void FindFirstItem()
        {
            if (SelectedItemTree == null)
            {
                return;
            }
            _enumerator = SelectedItemTree.GetEnumerator();
            if (_enumerator.MoveNext())
            {
                foreach (var cont in Items)
                {
                    // The == operator on two object values compares references, not Equals.
                    if (cont == _enumerator.Current)
                    {
                        var item = ItemContainerGenerator.ContainerFromItem(cont) as System.Windows.Controls.TreeViewItem;
                        if (item != null)
                        {
                            FindNextItem(item);
                        }
                        else
                        {
                            // ContainerFromItem returns null until the generator has built the
                            // container, so the lookup is retried once after the next layout pass.
                            LayoutUpdated += new EventHandler(TreeView_LayoutUpdated);
                        }
                        break;
                    }
                }
            }
        }
        void TreeView_LayoutUpdated(object sender, EventArgs e)
        {
            // Unsubscribes first so the handler runs only once. The enumerator still points at the
            // first path element, so the same root is matched again; if its container is still
            // missing, the walk stops silently.
            LayoutUpdated -= new EventHandler(TreeView_LayoutUpdated);

            foreach (var cont in Items)
            {
                if (cont == _enumerator.Current)
                {
                    var item = ItemContainerGenerator.ContainerFromItem(cont) as System.Windows.Controls.TreeViewItem;
                    if (item != null)
                    {
                        FindNextItem(item);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Expands tvi, then advances the path; when no element remains, tvi is the target.
        /// Example: for the path [A, B, C], the walk expands A, matches B in A's Items, expands B,
        /// matches C, expands C, finds the sequence ended and selects C. So the target itself is
        /// also expanded.
        /// </summary>
        private void FindNextItem(System.Windows.Controls.TreeViewItem tvi)
        {
            _treeViewItem = tvi;

            tvi.IsExpanded = true;
            // Forcing layout after expanding generates the child containers now, so
            // ContainerFromItem below usually succeeds without waiting.
            tvi.UpdateLayout();

            if (!_enumerator.MoveNext())
            {
                _treeViewItem.IsSelected = true;                
                // Requests scrolling so that a rectangle the size of the item, in the item's own
                // coordinates, becomes visible.
                _treeViewItem.BringIntoView(new Rect(0, 0, _treeViewItem.ActualWidth, _treeViewItem.ActualHeight));
                _treeViewItem = null;
                _enumerator = null;
                return;
            }
            // If no child matches the next path element, the walk stops with tvi expanded and
            // nothing newly selected.
            foreach (var cont in _treeViewItem.Items)
            {
                if (cont == _enumerator.Current)
                {
                    var item = _treeViewItem.ItemContainerGenerator.ContainerFromItem(cont) as System.Windows.Controls.TreeViewItem;
                    if (item != null)
                    {
                        FindNextItem(item);
                    }
                    else
                    {
                        // Subscribes on tvi, which is _treeViewItem. TreeViewItem_LayoutUpdated
                        // removes itself from _treeViewItem, so both must still refer to the same
                        // item when the event fires.
                        tvi.LayoutUpdated += new EventHandler(TreeViewItem_LayoutUpdated);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Retries the child lookup once, after one layout pass of the parent item; it does not
        /// wait again if the container is still missing.
        /// </summary>
        void TreeViewItem_LayoutUpdated(object sender, EventArgs e)
        {
            _treeViewItem.LayoutUpdated -= new EventHandler(TreeViewItem_LayoutUpdated);
            foreach (var cont in _treeViewItem.Items)
            {
                if (cont == _enumerator.Current)
                {
                    var item = _treeViewItem.ItemContainerGenerator.ContainerFromItem(cont) as System.Windows.Controls.TreeViewItem;
                    if (item != null)
                    {
                        FindNextItem(item);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// ThemeColor
        /// </summary> 
        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        /// <summary>
        /// OnBackground
        /// </summary> 
        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        #endregion


        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register(nameof(ThemeColor), typeof(ThemeColor?), typeof(TreeView), new PropertyMetadata(null));

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register(nameof(OnBackground), typeof(Background?), typeof(TreeView), new PropertyMetadata(null));


        #region Method
        /// <summary>
        /// Mouse handling is hooked only when the application resources contain the key
        /// FxTreeViewStyle_Stanard. The name _tv_scrollviewer_ and MouseDownCallback are passed to
        /// ScrollViewer.SetCallback.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (Application.Current.TryFindResource("FxTreeViewStyle_Stanard") != null)
            {
                ScrollViewer.SetCallback(this, "_tv_scrollviewer_", MouseDownCallback, null);
            }
        }

        private void MouseDownCallback(ScrollViewer sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.TreeViewItem treeViewItem = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.TreeViewItem>(e.GetPosition(this), this);
            // The press is marked handled unless it lands on an item that is already selected; a
            // press outside any item is handled too.
            e.Handled = !(treeViewItem != null && treeViewItem.IsSelected);
            if (e.Handled)
            {
                // While the press is handled, ClickCallback is stored on the ScrollViewer; a press
                // on the selected item clears it.
                sender.ClickCallback = ClickCallback;
                return;
            }
            sender.ClickCallback = null;
        }

        /// <summary>
        /// Acts on the item under the pointer. A click on a ToggleButton sets IsChecked to the
        /// opposite of the item's current IsExpanded, any other click selects the item, and a click
        /// on no item does nothing.
        /// </summary>
        private void ClickCallback(ScrollViewer sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.TreeViewItem treeViewItem = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.TreeViewItem>(e.GetPosition(this), this);
            // The toggle is hit-tested from the event args, while the item is hit-tested from a
            // position relative to this tree.
            System.Windows.Controls.Primitives.ToggleButton toggleButton = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.Primitives.ToggleButton>(e, this);
            if (treeViewItem != null)
            {
                if (toggleButton == null)
                {
                    treeViewItem.IsSelected = true;
                    return;
                }
                toggleButton.IsChecked = new bool?(!treeViewItem.IsExpanded);
            }
        }
        #endregion
    }
}
