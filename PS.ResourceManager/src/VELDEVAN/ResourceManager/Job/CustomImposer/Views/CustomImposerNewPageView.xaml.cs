/*
 * Code-behind for a new-page view that formats list items and keeps three numeric up-down fields
 * inside limits when the user presses Return. The constructor attaches one KeyDown handler to each
 * field. Each handler reads the raw text in the field, compares it with bounds from the
 * CustomImposerNewPageViewModel in DataContext, writes the adjusted number back to the control's
 * Value and then calls UpdateValue. Without a view model of that type the key press is still
 * consumed, but nothing changes. The page-number handler also snaps the value to a multiple of
 * four when the field steps by four.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// Interaction logic for CustomImposerNewPageView.xaml
    /// </summary>
    public partial class CustomImposerNewPageView
    {
        public CustomImposerNewPageView()
        {
            InitializeComponent();
            // Each field gets its own handler because each one checks a different pair of
            // view-model bounds.
            CustomWidthUpDown.KeyDown += myNumericUpDown_KeyDown;
            CustomHeightUpDown.KeyDown += myNumericUpDown_KeyDown2;
            PageNumberNumericUpDown.KeyDown += myNumericUpDown_KeyDown3;
        }

        /// <summary>
        /// Runs as each list item loads and only touches items whose content is a Panel, centring
        /// every TextBlock directly inside that panel.
        /// </summary>
        private void ListBoxItem_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!(sender is ListBoxItem item))
            {
                return;
            }

            if (!(item.Content is Panel panel))
            {
                return;
            }

            foreach(var panelChild in panel.Children)
            {
                if (panelChild is TextBlock block)
                {
                    block.TextAlignment = System.Windows.TextAlignment.Center;
                    // Only blocks that have text get the 10-unit bottom margin, so empty blocks
                    // add no extra spacing.
                    if (block.Text != "")
                    {
                        block.Margin = new System.Windows.Thickness(0, 0, 0, 10);
                    }
                }
            }
        }

        /// <summary>
        /// Width handler, which reads the text box content directly rather than the control's
        /// Value.
        /// </summary>
        private void myNumericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking the event handled stops the Return key from routing further, and this
                // happens even when no view model is available.
                e.Handled = true;
                if (!(DataContext is CustomImposerNewPageViewModel viewModel))
                {
                    return;
                }
                string value = CustomWidthUpDown.ValueTextBox.Text;
                if (value == "" || Convert.ToDouble(value) < viewModel.MinPaperSizeWidth)
                {
                    CustomWidthUpDown.Value = viewModel.MinPaperSizeWidth;
                }
                else if (Convert.ToDouble(value) > viewModel.MaxPaperSizeWidth)
                {
                    CustomWidthUpDown.Value = viewModel.MaxPaperSizeWidth;
                }
                else
                {
                    CustomWidthUpDown.Value = Convert.ToDouble(value);
                }
                CustomWidthUpDown.UpdateValue();
            }
        }
        /// <summary>
        /// Applies the same clamping as the width handler, against the view model's paper height
        /// bounds.
        /// </summary>
        private void myNumericUpDown_KeyDown2(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                if (!(DataContext is CustomImposerNewPageViewModel viewModel))
                {
                    return;
                }
                string value = CustomHeightUpDown.ValueTextBox.Text;
                if (value == "" || Convert.ToDouble(value) < viewModel.MinPaperSizeHeight)
                {
                    CustomHeightUpDown.Value = viewModel.MinPaperSizeHeight;
                }
                else if (Convert.ToDouble(value) > viewModel.MaxPaperSizeHeight)
                {
                    CustomHeightUpDown.Value = viewModel.MaxPaperSizeHeight;
                }
                else
                {
                    CustomHeightUpDown.Value = Convert.ToDouble(value);
                }
                CustomHeightUpDown.UpdateValue();
            }
        }
        /// <summary>
        /// Page-number handler, which clamps to PageRangeMin and PageRangeMax and then applies the
        /// step-of-four rounding below.
        /// </summary>
        private void myNumericUpDown_KeyDown3(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                if (!(DataContext is CustomImposerNewPageViewModel viewModel))
                {
                    return;
                }
                string value = PageNumberNumericUpDown.ValueTextBox.Text;
                if (value == "" || Convert.ToDouble(value) < viewModel.PageRangeMin)
                {
                    PageNumberNumericUpDown.Value = viewModel.PageRangeMin;
                }
                else if (Convert.ToDouble(value) > viewModel.PageRangeMax)
                {
                    PageNumberNumericUpDown.Value = viewModel.PageRangeMax;
                }
                else if (PageNumberNumericUpDown.Increment == 4)
                {
                    // With an increment of 4, a remainder of 1 rounds down and remainders of 2 or
                    // 3 round up to the next multiple of four, so 5 becomes 4, 6 and 7 become 8,
                    // and 8 stays 8. This rounding runs after the range check.
                    if (Convert.ToDouble(value) % 4 == 1)
                    {
                        PageNumberNumericUpDown.Value = Convert.ToDouble(value) - 1;
                    } 
                    else if (Convert.ToDouble(value) % 4 == 2)
                    {
                        PageNumberNumericUpDown.Value = Convert.ToDouble(value) + 2;
                    }
                    else if (Convert.ToDouble(value) % 4 == 3)
                    {
                        PageNumberNumericUpDown.Value = Convert.ToDouble(value) + 1;
                    }
                    else
                    {
                        PageNumberNumericUpDown.Value = Convert.ToDouble(value);
                    }
                }
                else
                {
                    PageNumberNumericUpDown.Value = Convert.ToDouble(value);
                }
                // Unlike the other two handlers, this one also calls UpdateText after UpdateValue.
                PageNumberNumericUpDown.UpdateValue();
                PageNumberNumericUpDown.UpdateText();
            }
        }
    }
}
