/*
 * Code-behind for the output paper size panel of the imposition editor. It picks control styles
 * from the theme and pointing device, registers its size fields with the imposition view model
 * when the data context arrives, and checks the paper length typed into an up-down when it loses
 * focus. A window-level mouse tracker, attached on the first size change that finds a parent
 * window, records the last pointer position. Lost-focus handling uses that position to tell
 * whether focus left because a close, reset or cancel button was clicked, and then skips the
 * check. A mouse-down handler and two flags work with the callback-based length check, so that a
 * failed check set off from the repeat button is not run again on the next focus loss.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Controls;
using Button = System.Windows.Controls.Button;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for OutputPaperSizeView.xaml
    /// </summary>
    public partial class OutputPaperSizeView : VELDEVAN.Controls.UserControl
    {
        public OutputPaperSizeView()
        {
            this.InitializeComponent();

            // TouchPanel / Small
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.TouchPanel &&
                VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Touch)
            {
                // On a touch panel with touch-only input, the preset combo and the custom label
                // are hidden, and the size inputs switch to the small style resources with fixed
                // widths.
                paperSizeTypeCombo.Visibility = Visibility.Collapsed;
                customSizeLabel.Visibility = Visibility.Collapsed;
                paperSizeTypeCombo.Style = Application.Current.Resources["FxComboBoxStyle_Small"] as Style;
                paperSizeTypeCombo.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Small"] as Style;

                customWidthUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                customWidthUpDown.Width = 250;
                customHeightUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Small"] as Style;
                customHeightUpDown.Width = 250;
                customHeight.Margin = new Thickness(0, 0, 0, 12);
                customSizeArea.MinHeight = 180;
            }

            // At most one of these two branches applies, because each tests a different
            // PointingDevice value; touch-and-mouse devices get the default styles, including on
            // the output width and height up-downs.
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.TouchAndMouse)
            {
                paperSizeTypeCombo.Style = Application.Current.Resources["FxComboBoxStyle_Default"] as Style;
                paperSizeTypeCombo.ItemContainerStyle = Application.Current.Resources["ComboBoxStyle_Default"] as Style;

                customWidthUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                customHeightUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                OutputPaperWidthUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
                OutputPaperHeightUpDown.Style = Application.Current.Resources["FxNumericUpDownStyle_Default"] as Style;
            }

            // This must come before the non-WPF DataContext assignment below, otherwise that
            // assignment would not run ContentDataContextChanged and no fields would be
            // registered.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ContentDataContextChanged);

            if (!VELDEVAN.Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }

            paperSizeTypeCombo.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.PaperSizeTypeCombo_SelectionChanged);

            this.SizeChanged += new SizeChangedEventHandler(OutputPaperSizeView_SizeChanged);

            //連帳機/Colorの場合は常に10.0を規定する Issues No.16212
            if ((VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor))
            {
                // When the first device is continuous-sheet and not color, the height up-down
                // steps by 100, or by 50 when the imposition dot unit setting is on and its value
                // is 1.
                this.OutputPaperHeightUpDown.Increment = 100;

                #region Use in Dot unit ver2.4.0

                /*if value unit is CEP when app start and change user setting later will change 
                 * to Dot unit not affect with initialize value in Imposition preview screen .
                 */

                if (VELDEVAN.Framework.AppSettings.Current.CurrentIsImpotionDotUnit
                    && VELDEVAN.Framework.AppSettings.Current.CurrentDotUnitValue == 1//Dot
                    )
                {
                    this.OutputPaperHeightUpDown.Increment = 50;
                }

                #endregion Use in Dot unit ver2.4.0
            }
        }

        /// <summary>
        /// Filled by the SizeChanged handler, and stays null until a parent Window is found.
        /// </summary>
        private Window _wnd;
        /// <summary>
        /// Updated by the window's MouseMove; it stays at (0,0) until the pointer first moves over
        /// the window.
        /// </summary>
        private Point _point;
        private void OutputPaperSizeView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The parent window is looked up on each size change until one is found; the handler
            // then unhooks itself, so MouseMove is attached only once.
            _wnd = VisualTreeHelper.FindParent<Window>(this);
            if (_wnd != null)
            {
                _wnd.MouseMove += new MouseEventHandler(_wnd_MouseMove);
                this.SizeChanged -= new SizeChangedEventHandler(OutputPaperSizeView_SizeChanged);
            }
        }

        private void _wnd_MouseMove(object sender, MouseEventArgs e)
        {
            _point = e.GetPosition(_wnd);
        }

        private void PaperSizeTypeCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // When the selection drops to -1, the handler reselects the index of SelectedItem;
            // IndexOf gives -1 if that item is not in Items.
            if (paperSizeTypeCombo.SelectedIndex == -1)
            {
                paperSizeTypeCombo.SelectedIndex = paperSizeTypeCombo.Items.IndexOf(paperSizeTypeCombo.SelectedItem);
            }
        }

        void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs on every DataContext change; a context of any other type leaves vm null, and
            // the focus handlers then do nothing.
            this.vm = this.DataContext as ImpositionEditorViewModel;

            if (this.vm != null)
            {
                // Mono continuous-sheet jobs register the output width and height fields and drop
                // the margin; other jobs register the paper size type and the custom width and
                // height.
                if (!(vm.IsMonoAndContinuousSheet))
                {
                    this.vm.AddPropertyUnit(paperSizeType);
                    this.vm.AddPropertyUnit(customWidth);
                    this.vm.AddPropertyUnit(customHeight);
                }
                else
                {
                    this.vm.AddPropertyUnit(OutputPaperWidth);
                    this.vm.AddPropertyUnit(OutputPaperHeight);
                    this.Margin = new Thickness(0);
                }
            }
        }

        ImpositionEditorViewModel vm;

        private void OutputPaperUpDown_GotFocus(object sender, RoutedEventArgs e)
        {
            #region Error check on focus

            if (vm != null)
            {
                // Resets the view model's error state each time an output paper up-down gains
                // focus, ahead of the check done on LostFocus.
                vm.InitializeErrorCheck();
            }

            #endregion Error check on focus
        }

        private void OutputPaperUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            // Copies the last pointer position seen by the window; it is used below to find which
            // button was clicked to move focus away.
            Point currentPoint = new Point(this._point.X, this._point.Y);
            NumericUpDown updown = sender as NumericUpDown;
            if (vm != null && updown != null && updown.ValueTextBox != null)
            {
                double val = 0;
                // Text that does not parse as a double skips everything below, including the
                // abandon paths and the length check.
                if (double.TryParse(updown.ValueTextBox.Text, out val))
                {
                    if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Touch)
                    {
                        // On touch input an out-of-range value abandons the edit: focus moves on,
                        // InputSheetSizeHeight is reset to 0, and no length check runs.
                        if (updown.Minimum > val || val > updown.Maximum)
                        {
                            vm.MoveAfterTab();
                            vm.Model.InputSheetSizeHeight = 0;

                            return;
                        }
                    }

                    if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.Mouse && _wnd != null)
                    {
                        // Escape, Alt+F4 or Alt+C held at focus loss counts as closing or
                        // cancelling, and abandons the edit the same way.
                        bool doubleCheck = ((Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt);
                        if (Keyboard.IsKeyDown(Key.Escape) || (doubleCheck && (Keyboard.IsKeyDown(Key.F4) || Keyboard.IsKeyDown(Key.C))))
                        {
                            vm.MoveAfterTab();
                            vm.Model.InputSheetSizeHeight = 0;
                            return;
                        }

                        // Finds a Button under the last pointer position and matches its
                        // lowercased name against the list in order. For example, ResetButton
                        // yields "reset", and CloseCancelButton yields "close" because "close"
                        // comes first.
                        Button btn = VisualTreeHelper.HitTestAll<Button>(currentPoint, _wnd);
                        if (btn != null)
                        {
                            List<string> pushButtons = new List<string>() { "close", "reset", "cancel" };
                            string pushButton = pushButtons.Find(x => btn.Name.ToLower().Contains(x));

                            if (!string.IsNullOrEmpty(pushButton))
                            {
                                if (pushButton.Equals("reset"))
                                {
                                    // Reset also records the typed value, converted by DotToCep
                                    // and truncated to uint, under the SheetSizeHeight key before
                                    // the edit is abandoned.
                                    vm.Model.SetModifiedDict("SheetSizeHeight", (uint)ConvertUnitUtility.DotToCep(val));
                                }

                                vm.MoveAfterTab();

                                vm.Model.InputSheetSizeHeight = 0;

                                return;
                            }
                        }
                    }

                    // A doneCheck left set by an earlier failed check from the repeat button makes
                    // this focus loss skip the check once and clear the flag.
                    if (doneCheck)
                    {
                        doneCheck = false;
                    }
                    else
                    {
                        // On a failed check, the text is selected and mouse capture is taken and
                        // released on the text box. isNumupdownRepbt is cleared after every
                        // result, so it affects only the check that follows its mouse-down.
                        vm.Check_OutputPaperLength(val, (res) =>
                        {
                            if (!res)
                            {
                                if (this.isNumupdownRepbt)
                                {
                                    doneCheck = true;
                                }
                                updown.SelectAll();
                                updown.ValueTextBox.CaptureMouse();
                                updown.ValueTextBox.ReleaseMouseCapture();
                            }
                            this.isNumupdownRepbt = false;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// These two flags carry state from the repeat-button mouse-down, through the length check
        /// callback, to the next focus loss.
        /// </summary>
        bool doneCheck = false;
        bool isNumupdownRepbt = false;

        private void OutputPaperHeightUpDown_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Hit-tests relative to the enclosing ImpositionSheetSettingView; the flag is set only
            // when a RepeatButton under the pointer is hovered while the up-down's text box has
            // focus.
            ImpositionSheetSettingView wnd = VisualTreeHelper.FindParent<ImpositionSheetSettingView>(this);
            Point downPoint = e.GetPosition(wnd);
            RepeatButton repeatBtn = VisualTreeHelper.HitTestAll<RepeatButton>(new Point(downPoint.X, downPoint.Y), wnd);

            NumericUpDown updown = sender as NumericUpDown;
            if (repeatBtn != null && repeatBtn.IsMouseOver)
            {
                if (updown != null && updown.ValueTextBox != null && updown.ValueTextBox.IsFocused)
                {
                    this.isNumupdownRepbt = true;
                }
            }
        }
    }
}
