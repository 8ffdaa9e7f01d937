/*
 * Code-behind for the book binding settings panel: it registers the binding property unit with the
 * imposition editor view model, adapts layout and styling for the touch theme at construction, and
 * lets the user click a text entry to scroll the contents to the section with the same label text.
 * A click goes from Jump into a recursive search over the contents panel, which finds the matching
 * label and animates the scroll viewer helper to its offset. List box items center their text
 * blocks as they load.
 */
using VELDEVAN.Framework;
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// NewBookBindSettingView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NewBookBindSettingView : Controls.UserControl
    {
        public NewBookBindSettingView()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(NewBookBindSettingView_DataContextChanged);

            #region for Designer View
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
            #endregion
            // With finger input on the touch theme, vertical scrolling is turned off and both
            // layout toggle buttons take the standard alternate-button style.
            if (SystemConfiguration.Current.Theme == ThemeType.NBTouch && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Finger)
            {
                BookBindContents_Scroll.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;
                CutomLayoutAltBtn.Style = (Style)System.Windows.Application.Current.Resources["FxRadioButtonStyle_AltBtn_Standard"];
                DefaultLayoutAltBtn.Style = (Style)System.Windows.Application.Current.Resources["FxRadioButtonStyle_AltBtn_Standard"];
                if(AppSettings.Current.CurrentLocale.Equals("ko-KR"))
                {
                    // For Korean the text is split at its last space, e.g. "A B C" gives label "A
                    // B" and overflow " C", with the space kept at the start of the overflow part.
                    int idx = CutomLayoutAltBtn.Text.LastIndexOf(" ");
                    CutomLayoutAltBtn.LabelText = CutomLayoutAltBtn.Text.Substring(0,idx);
                    CutomLayoutAltBtn.OverFlowLabelText = CutomLayoutAltBtn.Text.Substring(idx);
                }
            }

            if (SystemConfiguration.Current.IsNBTouch)
            {
                Label textLabel = VisualTreeHelper.FindChild<Label>(CustomLayoutBookBind);
                if (textLabel != null)
                {
                    textLabel.Padding = new Thickness(5, 2, 5, 5);
                }

                ListBox lb = VisualTreeHelper.FindChild<ListBox>(CustomLayoutBookBind);
                if (lb != null && lb.Items != null)
                {
                    lb.Margin = new Thickness(0, 18, 0, 0);
                    lb.FontSize = (double)(Application.Current.Resources["FontSize_Small"]);

                    // The foreach cast requires every item to be a ListBoxItem. A null item
                    // returns from the constructor, but nothing follows the loop, so this only
                    // skips styling the remaining items.
                    foreach (ListBoxItem item in lb.Items)
                    {
                        if (item == null)
                        {
                            return;
                        }
                        item.Width = 133;
                        item.BorderThickness = new Thickness(1);
                        item.BorderBrush = (System.Windows.Media.Brush)System.Windows.Application.Current.Resources["SCB_FGD_4"];
                        item.Background = (System.Windows.Media.Brush)System.Windows.Application.Current.Resources["SCB_FGD_11"];
                        // Every item except the last gets a 4-unit right margin, which spaces the
                        // items apart without adding space after the final one.
                        if (lb.Items[lb.Items.Count - 1] != item)
                        {
                            item.Margin = new Thickness(0, 0, 4, 0);
                        }
                    }
                }
            }
        }

        private void NewBookBindSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if( viewModel != null )
            {
                // The Contains check keeps bookBind from being added a second time when the data
                // context changes again.
                if ( !viewModel.PropertyUnitList.Contains(bookBind))
                {
                    viewModel.AddPropertyUnit(bookBind);
                }
            }
        }

        #region Jump
        private void Jump(object sender, MouseButtonEventArgs e)
        {
            // GetType equality matches only a plain TextBlock, not subclasses, and it tests the
            // element actually clicked rather than the one holding the handler.
            if (e.OriginalSource.GetType() == typeof(TextBlock))
            {
                ScrollToContent(e.OriginalSource as TextBlock, BookBindContents_Panel);
            }
        }

        private void ScrollToContent(TextBlock tBlock, Panel panel)
        {
            // A hidden panel is skipped together with all its children, so sections that are not
            // shown can never be scroll targets.
            if( panel.Visibility != Visibility.Visible)
            {
                return;
            }
            foreach (UIElement ui in panel.Children)
            {
                if (ui is Panel)
                {
                    ScrollToContent(tBlock, ui as Panel);
                }
                if (ui.GetType() == typeof(VELDEVAN.Controls.Label))
                {
                    // Each label's Content is expected to be a VELDEVAN StackPanel, and its text
                    // blocks are compared with the clicked text.
                    foreach (UIElement child in ((ui as VELDEVAN.Controls.Label).Content as VELDEVAN.Controls.StackPanel).Children)
                    {
                        if (child.GetType() == typeof(TextBlock) && tBlock.Text == (child as TextBlock).Text)
                        {
                            // The offset is measured against the top-level contents panel rather
                            // than the nested panel being searched, so it is correct at any depth;
                            // the return ends only this recursion level, and the caller's loop
                            // continues.
                            var relativePoint = ui.TransformToVisual(BookBindContents_Panel).Transform(new Point(0, 0));
                            this.scrollViewerHelper.AnimatedScrollToVerticalOffset(relativePoint.Y, 500);
                            return;
                        }
                    }
                }
            }
        }

        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).TextDecorations = TextDecorations.Underline;
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).TextDecorations = null;
        }

        private void ListBoxItem_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is ListBoxItem))
            {
                return;
            }
            ListBoxItem item = sender as ListBoxItem;

            if (!(item.Content is Panel))
            {
                return;
            }
            foreach (object obj in (item.Content as Panel).Children)
            {
                if (obj is TextBlock)
                {
                    TextBlock tBlock = obj as TextBlock;
                    tBlock.TextAlignment = TextAlignment.Center;
                    // Empty text blocks keep their margin; only blocks with text get 10 units of
                    // space below them.
                    if (tBlock.Text != "")
                    {
                        tBlock.Margin = new Thickness(0, 0, 0, 10);
                    }
                }
            }
        }
        #endregion
    }
}
