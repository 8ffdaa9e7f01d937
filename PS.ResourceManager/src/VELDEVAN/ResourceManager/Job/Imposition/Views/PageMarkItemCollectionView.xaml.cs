/*
 * Code-behind for a page mark list control that adapts the grid and its move buttons to the
 * configured touch mode. It also keeps the grid's selection in step with a FaceVM data context:
 * user selections are passed to the view model, and after the view model reorders items the grid
 * selects the moved ones.
 */
using System;
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows.Input;
using VELDEVAN.Framework;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// PageMarkItemCollectionView.xaml 的交互逻辑
    /// </summary>
    public partial class PageMarkItemCollectionView : VELDEVAN.Controls.UserControl
    {
        public PageMarkItemCollectionView()
        {
            InitializeComponent();

            // In this touch mode, the grid width is reported to the view model as the grid
            // resizes, and rows are made taller for finger input.
            if (SystemConfiguration.Current.IsNBTouch)
            {
                moveButtonPanel.Style = (Style)Resources["MoveButtonPanelTouchStyle"];
                PageMarkListGrid.SizeChanged += PageMarkListGrid_SizeChanged;
                PageMarkListGrid.RowHeight = 76;
            }
            // Same test as IsFenviroTouch. It swaps the standard move button panel for the touch
            // panel and applies the small application-wide grid and button styles.
            if (SystemConfiguration.Current.Theme == ThemeType.TouchUI && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                moveButtonPanel_TouchUI.Style = (Style)Resources["MoveButtonPanelFenviroTouchStyle"];
                this.moveButtonPanel.Visibility = Visibility.Collapsed;
                this.moveButtonPanel_TouchUI.Visibility = Visibility.Visible;
                PageMarkListGrid.Style = (Style)Application.Current.Resources["FxDataGridStyle_Small"];
                PageMarkListGrid.Margin = new Thickness(0);
                PageMarkListGrid.RowHeight = 75;

                moveTop_TouchUI.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
                moveTop_TouchUI.Margin = new Thickness(0, 0, 10, 24);
                moveTop_TouchUI.Icon = (string)Application.Current.Resources["Glyph_top_w"];

                moveUp_TouchUI.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
                moveUp_TouchUI.Margin = new Thickness(0, 0, 10, 24);
                moveUp_TouchUI.Icon = (string)Application.Current.Resources["Glyph_ArrowUp"];

                moveDown_TouchUI.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
                moveDown_TouchUI.Margin = new Thickness(0, 0, 10, 24);
                moveDown_TouchUI.Icon = (string)Application.Current.Resources["Glyph_ArrowDown"];

                moveBotton_TouchUI.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
                moveBotton_TouchUI.Margin = new Thickness(0, 0, 0, 24);
                moveBotton_TouchUI.Icon = (string)Application.Current.Resources["Glyph_Download"];
            }
            // The handler attaches only when the new data context is a FaceVM. With any other
            // context, reorder events are not received.
            DataContextChanged += (s, e) =>
            {
                if (this.DataContext is FaceVM face)
                {
                    face.OnLayoutItemOrderChanged += OnItemOrderChanged;

                }

            };
        }

        /// <summary>
        /// Only wired up in the IsNBTouch mode. It copies the grid's current ActualWidth into
        /// PageMarkCommandAreaWidth.
        /// </summary>
        private void PageMarkListGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.DataContext is FaceVM face)
            {
                face.PageMarkCommandAreaWidth = PageMarkListGrid.ActualWidth;
            }
        }

        public bool IsFenviroTouch
        {
            get
            {
                return SystemConfiguration.Current.Theme == ThemeType.TouchUI && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch;
            }
        }

        /// <summary>
        /// Hands the grid's SelectedItems collection to the view model, so that later move commands
        /// know which items to act on.
        /// </summary>
        private void OnItemSelectionChanged(Object sender, SelectionChangedEventArgs args)
        {
            if (this.DataContext is FaceVM face)
            {
                face.SelectedLayoutItemList = PageMarkListGrid.SelectedItems;
            }
        }
        /// <summary>
        /// Raised by the FaceVM after a reorder. Clearing first leaves exactly the moved items
        /// selected, so a repeated move acts on the same items rather than on a mix of old and new
        /// selections.
        /// </summary>
        private void OnItemOrderChanged(Object sender, LayoutItemOrderChangedEventArgs args)
        {
            PageMarkListGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                PageMarkListGrid.SelectedItems.Add(item);
            }
        }
    }
}
