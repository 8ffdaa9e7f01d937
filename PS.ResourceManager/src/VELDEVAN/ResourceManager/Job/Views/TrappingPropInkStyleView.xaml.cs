/*
 * Keeps the trapping ink grid's selection in step with the ink index of a TrappingPropVM
 * DataContext. On the first load it selects the first ink. On a "TrapInkListFocus" event from the
 * event service, it focuses the grid and reselects the stored index. Each selection change is
 * written back as an index.
 */
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// TrappingPropInkStyleView.xaml の相互作用ロジック
    /// </summary>
    public partial class TrappingPropInkStyleView : System.Windows.Controls.UserControl
    {
        public TrappingPropInkStyleView()
        {
            this.InitializeComponent();

            this.InkListGrid.Loaded += InkListGrid_Loaded;
            ServiceLocator.Event.AddEventHandler("TrapInkListFocus", new Action<ServerEventArgs>(InkListFocus));
        }

        private void InkListGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first makes the first-ink selection run only on the first Loaded.
            this.InkListGrid.Loaded -= InkListGrid_Loaded;

            var vm = this.DataContext as TrappingPropVM;
            if (vm != null)
            {
                // InkStyleList needs at least one item here.
                this.InkListGrid.SelectedItem = vm.InkStyleList[0];
            }
        }

        private void InkListFocus(ServerEventArgs e)
        {
            this.InkListGrid.Focus();

            var vm = this.DataContext as TrappingPropVM;
            if (vm != null)
            {
                this.InkListGrid.SelectedItem = vm.InkStyleList[vm.InkListIndex];
            }
        }

        #region 印刷インク リストビュー

        private void TrappingPropInkDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            var vm = this.DataContext as TrappingPropVM;
            if (vm != null)
            {
                // Array.IndexOf returns -1 when the selected item is not in InkStyleList, and that
                // -1 is passed on as is.
                vm.SetInkListIndex( Array.IndexOf( vm.InkStyleList, this.InkListGrid.SelectedItem ) );
            }
        }

        #endregion
    }
}
