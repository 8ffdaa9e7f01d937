/*
 * Code-behind for a tab strip that tells the imposition editor view model which settings page is
 * selected and keeps the tabs sharing the strip's width. Selecting a tab sets the view model's
 * active setting from the tab index and then asks it to change view. Resizing the strip, or
 * showing or hiding a tab, runs the same width split, so the tabs refill the strip whenever either
 * changes.
 */
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BeltTabMenuTouchView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BeltTabMenuTouchView : Controls.UserControl
    {
        public BeltTabMenuTouchView()
        {
            InitializeComponent();
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // The tab index is cast straight to the settings enum, so tab order in the XAML
                // must match the enum's order; ActiveSetting is set before ChangeView so the new
                // view reflects it.
                int index = (sender as Controls.TabControl).SelectedIndex;
                vm.ActiveSetting = (CommonImpositionEnum.SETTINGS)index;
                vm.ChangeView();
            }
        }
        private void TabControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Controls.TabControl tab = sender as Controls.TabControl;
            TabWidthCheck(tab);
        }

        private void TabItem_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The visibility change comes from a tab item, so the owning tab control is found by
            // walking up the visual tree.
            System.Windows.Controls.TabControl tab = VisualTreeHelper.FindParent<System.Windows.Controls.TabControl>(sender as FrameworkElement);
            TabWidthCheck(tab);
        }

        /// <summary>
        /// Divides the control's width evenly among the visible tabs, e.g. 600 wide with 4 visible
        /// gives 150 each. Hidden tabs get the same width too. With no visible tabs the widths stay
        /// as they are.
        /// </summary>
        private void TabWidthCheck(System.Windows.Controls.TabControl ctrl)
        {
            int itemCount = ctrl.Items.Count;
            int visItemCnt = 0;
            for (int i = 0; i < itemCount; i++)
            {
                if ((ctrl.Items[i] as TabItem).Visibility == Visibility.Visible)
                {
                    visItemCnt++;
                }
            }
            if (visItemCnt == 0)
                return;
            // The cast truncates, e.g. 601 wide over 4 visible tabs gives 150 each, leaving one
            // pixel unused.
            int splitWidth = (int)( ctrl.ActualWidth / visItemCnt );
            for (int i = 0; i < itemCount; i++)
            {
                (ctrl.Items[i] as TabItem).Width = splitWidth;
            }
        }
    }
}
