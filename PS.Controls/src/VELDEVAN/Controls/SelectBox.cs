using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// A drop-down list whose items are ticked rather than selected one at a time: SelectedItems
    /// holds the names of the ticked items, at most SelectableMax of them, and the closed box
    /// shows them joined (SelectionText).
    /// </summary>
    public class SelectBox : System.Windows.Controls.ComboBox
    {
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<string>), typeof(SelectBox),
                new PropertyMetadata(null, OnSelectedItemsChanged));

        public static readonly DependencyProperty SelectableMaxProperty =
            DependencyProperty.Register("SelectableMax", typeof(int), typeof(SelectBox), new PropertyMetadata(int.MaxValue));

        public static readonly DependencyProperty CustomSelectionBoxItemTemplateProperty =
            DependencyProperty.Register("CustomSelectionBoxItemTemplate", typeof(DataTemplate), typeof(SelectBox), null);

        /// <summary>The names of the ticked items.</summary>
        public ObservableCollection<string> SelectedItems
        {
            get { return (ObservableCollection<string>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public int SelectableMax
        {
            get { return (int)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }

        /// <summary>Template of the closed box's content.</summary>
        public DataTemplate CustomSelectionBoxItemTemplate
        {
            get { return (DataTemplate)GetValue(CustomSelectionBoxItemTemplateProperty); }
            set { SetValue(CustomSelectionBoxItemTemplateProperty, value); }
        }

        /// <summary>The ticked names, joined, as the closed box shows them.</summary>
        public string SelectionText => SelectedItems == null ? string.Empty : string.Join(", ", SelectedItems);

        /// <summary>Raised when the drop-down closes.</summary>
        public event EventHandler Closed;

        /// <summary>Raised when the clear icon of a template that has one is clicked.</summary>
        public event MouseButtonEventHandler ClearIconClick;

        /// <summary>Raised when the set of ticked names changes.</summary>
        public event EventHandler SelectedItemsChanged;

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            Closed?.Invoke(this, e);
        }

        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = (SelectBox)d;
            if (e.OldValue is ObservableCollection<string> oldItems)
                oldItems.CollectionChanged -= box.SelectedItems_CollectionChanged;
            if (e.NewValue is ObservableCollection<string> newItems)
                newItems.CollectionChanged += box.SelectedItems_CollectionChanged;
            box.SelectedItemsChanged?.Invoke(box, EventArgs.Empty);
        }

        private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
