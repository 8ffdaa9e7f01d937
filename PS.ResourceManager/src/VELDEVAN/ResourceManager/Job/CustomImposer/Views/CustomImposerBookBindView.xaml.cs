/*
 * Code-behind for an imposition editor view that connects its named controls to a
 * CustomImposerEditorViewModel found in the DataContext. When the DataContext changes, the view
 * registers nine of its property units with that view model, skipping any it already holds.
 * Pressing Enter in the width, height, page-count or repeat boxes, or leaving the page-count box,
 * reads the raw box text, clamps it between limits taken from the view model and writes the result
 * back into Value. The page-count box also snaps its value to a multiple of four when its
 * Increment is 4. Each input handler changes nothing while the DataContext is not that view model
 * type.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// Interaction logic for CustomImposerBookBindView.xaml
    /// </summary>
    public partial class CustomImposerBookBindView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent so the named controls exist. The
        /// page-count box gets both an Enter handler and a LostFocus handler, so its rules apply
        /// either way, while the width, height and repeat boxes are checked only on Enter.
        /// </summary>
        public CustomImposerBookBindView()
        {
            InitializeComponent();
            // The view model is looked up again on each change rather than stored, so every
            // handler works with whatever DataContext is current.
            this.DataContextChanged += ContentDataContextChanged;

            // Number validte
            this.CustomWidthUpDown.KeyDown += myNumericUpDown_KeyDown;
            this.CustomHeightUpDown.KeyDown += myNumericUpDown_KeyDown2;
            this.PageNumberNumericUpDown.KeyDown += myNumericUpDown_KeyDown3;
            this.PageRepeatNumericUpDown.KeyDown += myNumericUpDown_KeyDown4;
            this.PageNumberNumericUpDown.LostFocus += myNumericUpDown_LostFocus;
        }

        /// <summary>
        /// Centers each TextBlock that is a direct child of the item's Panel content and gives
        /// those with non-empty text a 10-unit bottom margin. Items whose content is not a Panel,
        /// nested children and other element types are left as they are.
        /// </summary>
        private void ListBoxItem_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is ListBoxItem))
                return;

            ListBoxItem wrapper = sender as ListBoxItem;
            if (!(wrapper.Content is Panel))
                return;

            foreach (Object o in (wrapper.Content as Panel).Children)
            {
                if (o is TextBlock)
                {
                    TextBlock tBlock = o as TextBlock;
                    tBlock.TextAlignment = TextAlignment.Center;
                    if (tBlock.Text != "")
                    {
                        tBlock.Margin = new Thickness(0, 0, 0, 10);
                    }
                }
            }
        }

        /// <summary>
        /// Each unit is added only when PropertyUnitList doesn't already contain it, so switching
        /// the DataContext back to the same view model doesn't register a control twice. A
        /// DataContext of any other type is ignored.
        /// </summary>
        private void ContentDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;

            if (viewModel != null)
            {
                if (!viewModel.PropertyUnitList.Contains(this.paperSizeType))
                    viewModel.AddPropertyUnit(this.paperSizeType);

                if (!viewModel.PropertyUnitList.Contains(this.customWidth))
                    viewModel.AddPropertyUnit(this.customWidth);

                if (!viewModel.PropertyUnitList.Contains(this.customHeight))
                    viewModel.AddPropertyUnit(this.customHeight);

                if (!viewModel.PropertyUnitList.Contains(this.sheetDirection))
                    viewModel.AddPropertyUnit(this.sheetDirection);

                if (!viewModel.PropertyUnitList.Contains(this.bookBind))
                    viewModel.AddPropertyUnit(this.bookBind);

                if (!viewModel.PropertyUnitList.Contains(this.propBindOrientation))
                    viewModel.AddPropertyUnit(this.propBindOrientation);

                if (!viewModel.PropertyUnitList.Contains(this.pageCount))
                    viewModel.AddPropertyUnit(this.pageCount);

                if (!viewModel.PropertyUnitList.Contains(this.IsTemplateRepeat))
                    viewModel.AddPropertyUnit(this.IsTemplateRepeat);

                if (!viewModel.PropertyUnitList.Contains(this.RepeatPageRange))
                    viewModel.AddPropertyUnit(this.RepeatPageRange);
            }
        }

        /// <summary>
        /// ENTER 押下時にPropertyで設定した__numericUp / Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myNumericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is acted on, and other keys reach the control untouched. Setting Handled
            // stops the Enter press from being processed further once this handler has taken it.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;
                if (viewModel == null)
                    return;

                // The raw text box is read instead of Value, so the number just typed is what gets
                // checked. Empty text becomes the minimum. For example, with limits of 10 and 500,
                // typing 5 gives 10, typing 600 gives 500 and typing 120 stays 120.
                string text = this.CustomWidthUpDown.ValueTextBox.Text;
                if (text == "" || Convert.ToDouble(text) < viewModel.MinPaperSizeWidth)
                {
                    this.CustomWidthUpDown.Value = viewModel.MinPaperSizeWidth;
                }
                else if (Convert.ToDouble(text) > viewModel.MaxPaperSizeWidth)
                {
                    this.CustomWidthUpDown.Value = viewModel.MaxPaperSizeWidth;
                }
                else
                {
                    // Only an in-range value is taken from the text as typed. Both out-of-range
                    // cases use the view model limit itself.
                    this.CustomWidthUpDown.Value = Convert.ToDouble(text);
                }
                this.CustomWidthUpDown.UpdateValue();
            }
        }

        /// <summary>
        /// ENTER 押下時にPropertyで設定した__numericUp / Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myNumericUpDown_KeyDown2(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;
                if (viewModel == null)
                    return;

                // Uses the same clamping as the width box, but against MinPaperSizeHeight and
                // MaxPaperSizeHeight.
                String text = this.CustomHeightUpDown.ValueTextBox.Text;
                if (text == "" || Convert.ToDouble(text) < viewModel.MinPaperSizeHeight)
                {
                    this.CustomHeightUpDown.Value = viewModel.MinPaperSizeHeight;
                }
                else if (Convert.ToDouble(text) > viewModel.MaxPaperSizeHeight)
                {
                    this.CustomHeightUpDown.Value = viewModel.MaxPaperSizeHeight;
                }
                else
                {
                    this.CustomHeightUpDown.Value = Convert.ToDouble(text);
                }
                // Like the width box, only UpdateValue follows the new Value here. The page-count
                // and repeat handlers also call UpdateText.
                this.CustomHeightUpDown.UpdateValue();
            }
        }

        /// <summary>
        /// ENTER 押下時にPropertyで設定した__numericUp / Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myNumericUpDown_KeyDown3(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;
                if (viewModel == null)
                    return;

                // The page count is clamped between PageRangeMin and PageRangeMax, and empty text
                // takes PageRangeMin.
                String text = this.PageNumberNumericUpDown.ValueTextBox.Text;
                if (text == "" || Convert.ToDouble(text) < viewModel.PageRangeMin)
                {
                    this.PageNumberNumericUpDown.Value = viewModel.PageRangeMin;
                }
                else if (Convert.ToDouble(text) > viewModel.PageRangeMax)
                {
                    this.PageNumberNumericUpDown.Value = viewModel.PageRangeMax;
                }
                else
                {
                    // With an Increment of 4, an in-range value moves to the nearest multiple of
                    // four, and a remainder of 2 rounds up. So 9 becomes 8, 10 becomes 12, 11
                    // becomes 12 and 12 stays. Snapping happens only in this branch, so a value
                    // clamped to PageRangeMin or PageRangeMax is used as it is. A fractional value
                    // such as 9.5 matches no remainder branch and is kept.
                    if (this.PageNumberNumericUpDown.Increment == 4.0)
                    {
                        if (Convert.ToDouble(text) % 4 == 1)
                        {
                            this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) - 1;
                        }
                        else if (Convert.ToDouble(text) % 4 == 2)
                        {
                            this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) + 2;
                        }
                        else if (Convert.ToDouble(text) % 4 == 3)
                        {
                            this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) + 1;
                        }
                        else
                        {
                            this.PageNumberNumericUpDown.Value = Convert.ToDouble(text);
                        }
                    }
                    else
                    {
                        // With any other Increment, the typed value is used unchanged.
                        this.PageNumberNumericUpDown.Value = Convert.ToDouble(text);
                    }
                }
                // Both UpdateValue and UpdateText are called after Value is set for this box.
                this.PageNumberNumericUpDown.UpdateValue();
                this.PageNumberNumericUpDown.UpdateText();
            }
        }

        /// <summary>
        /// ENTER 押下時にPropertyで設定した__numericUp / Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myNumericUpDown_KeyDown4(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;
                if (viewModel == null)
                    return;

                // The repeat box is clamped between RepeatPageRangeMin and RepeatPageRangeMax with
                // no multiple-of-four snapping. Empty text again takes the minimum.
                string text = this.PageRepeatNumericUpDown.ValueTextBox.Text;
                if (text == "" || Convert.ToDouble(text) < viewModel.RepeatPageRangeMin)
                {
                    this.PageRepeatNumericUpDown.Value = viewModel.RepeatPageRangeMin;
                }
                else if (Convert.ToDouble(text) > viewModel.RepeatPageRangeMax)
                {
                    this.PageRepeatNumericUpDown.Value = viewModel.RepeatPageRangeMax;
                }
                else
                {
                    this.PageRepeatNumericUpDown.Value = Convert.ToDouble(text);
                }
                this.PageRepeatNumericUpDown.UpdateValue();
                this.PageRepeatNumericUpDown.UpdateText();
            }
        }

        /// <summary>
        /// PageNumberNumericUpDown FOCUS OUT時にチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            // Repeats the page-count Enter logic whenever the box loses focus, so a value left
            // behind by tabbing or clicking away is clamped and snapped in the same way. Unlike
            // the Enter handler, it checks no key and doesn't mark the event handled.
            CustomImposerEditorViewModel viewModel = this.DataContext as CustomImposerEditorViewModel;
            if (viewModel == null)
                return;

            string text = this.PageNumberNumericUpDown.ValueTextBox.Text;
            // Empty or too-small text takes PageRangeMin and too-large text takes PageRangeMax,
            // exactly as on Enter.
            if (text == "" || Convert.ToDouble(text) < viewModel.PageRangeMin)
            {
                this.PageNumberNumericUpDown.Value = viewModel.PageRangeMin;
            }
            else if (Convert.ToDouble(text) > viewModel.PageRangeMax)
            {
                this.PageNumberNumericUpDown.Value = viewModel.PageRangeMax;
            }
            else
            {
                // Same snapping as on Enter. With Increment 4, 13 becomes 12, 14 becomes 16 and 15
                // becomes 16, while 16 stays.
                if (this.PageNumberNumericUpDown.Increment == 4.0)
                {
                    if (Convert.ToDouble(text) % 4 == 1)
                    {
                        this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) - 1;
                    }
                    else if (Convert.ToDouble(text) % 4 == 2)
                    {
                        this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) + 2;
                    }
                    else if (Convert.ToDouble(text) % 4 == 3)
                    {
                        this.PageNumberNumericUpDown.Value = Convert.ToDouble(text) + 1;
                    }
                    else
                    {
                        this.PageNumberNumericUpDown.Value = Convert.ToDouble(text);
                    }
                }
                else
                {
                    this.PageNumberNumericUpDown.Value = Convert.ToDouble(text);
                }
            }
            // Runs the same two update calls as the Enter path, so both ways of committing the
            // page count end in the same state.
            this.PageNumberNumericUpDown.UpdateValue();
            this.PageNumberNumericUpDown.UpdateText();
        }
    }
}
