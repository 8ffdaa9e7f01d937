/*
 * Shows the sheet setting tabs, but a tab click does not switch tabs directly; the request goes
 * through ImpositionEditorViewModel. A clicked index is passed to SetAfterTab under this view's
 * key and the selection is put back. When the view model raises MoveAfterTabEventHandler, the
 * requested tab receives mouse capture. While IsCheckedError is set, a captured tab is released,
 * selected and focused, and that index is recorded. Both handlers work only after DataContext
 * becomes an ImpositionEditorViewModel; the constructor also applies the same touch tab sizing as
 * the other setting tabs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// SheetSettingTabView.xaml の相互作用ロジック
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "XAMLの中で参照されるクラス")]
    public partial class SheetSettingTabView : UserControl
    {
        /// <summary>
        /// Stays null until DataContext is an ImpositionEditorViewModel; MoveAfterTabEvent is
        /// subscribed only in that case.
        /// </summary>
        private ImpositionEditorViewModel _vm = null;
        /// <summary>
        /// The index the selection is put back to. It starts at -1 and changes only in the error
        /// branch of tabCtrl_SelectionChanged.
        /// </summary>
        private int beforeIndex = -1;
        /// <summary>
        /// Key for this view's entry in the view model's after-tab dictionary, used by both
        /// SetAfterTab and MoveAfterTabEvent.
        /// </summary>
        private const string SHEET_SETTING_TAB_KEY = "sheetSettingTab";

        /// <summary>
        /// constructor
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public SheetSettingTabView()
        {
            this.InitializeComponent();

            // Touch layout is applied only on the Fenviro touch panel when input is not a mouse;
            // otherwise the XAML sizes stay.
            if (SystemConfiguration.Current.IsFenviroTouch && SystemConfiguration.Current.PointingDevice != PointingDeviceType.Mouse)
            {
                //タブコントロールの垂直方向の配置調整
                this.tabCtrl.Margin = new Thickness(5, 0, 0, 0);

                int count = this.tabCtrl.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    FrameworkElement fe = this.tabCtrl.Items[i] as TabItem;
                    fe.Width = 432;
                    fe.Height = 58;
                }
            }

            // The handler is removed before it is added, so setting the same view model again
            // still leaves a single subscription.
            this.DataContextChanged += (s, e) =>
            {
                this._vm = this.DataContext as ImpositionEditorViewModel;
                if (this._vm != null)
                {
                    this._vm.MoveAfterTabEventHandler -= this.MoveAfterTabEvent;
                    this._vm.MoveAfterTabEventHandler += this.MoveAfterTabEvent;
                }
            };
        }

        private void tabCtrl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this._vm != null)
            {
                // Error発生時、tabから移動して修正できないように制御する
                if (this._vm.IsCheckedError)
                {
                    // マウスキャプチャーしているタブがあったらマウス割り当て解除
                    FrameworkElement f = this.tabCtrl.Items.OfType<FrameworkElement>().ToList().FirstOrDefault(x => x.IsMouseCaptured);
                    if (f != null)
                    {
                        // A tab that holds mouse capture, such as one marked by MoveAfterTabEvent,
                        // becomes the selected and focused tab once its capture is released.
                        f.ReleaseMouseCapture();
                        if (this.tabCtrl.SelectedItem != f)
                        {
                            this.tabCtrl.SelectedItem = f;
                            FrameworkElement selectTabItem = this.tabCtrl.SelectedItem as FrameworkElement;
                            if (selectTabItem != null)
                            {
                                selectTabItem.Focus();
                            }
                        }
                    }

                    // 現在のタブインデックス記録
                    this.beforeIndex = this.tabCtrl.SelectedIndex;
                    // Returning here skips the revert below, so the selection made in the error
                    // state is kept.
                    return;
                }

                // tab切り替えが起きたらイベント発火させてデータを渡す
                if (this.tabCtrl.SelectedIndex != this.beforeIndex)
                {
                    this._vm.SetAfterTab(SHEET_SETTING_TAB_KEY, this.tabCtrl.SelectedIndex);
                    // Example: with beforeIndex 0, clicking tab 2 sends 2 to SetAfterTab and sets
                    // the index back to 0. That raises SelectionChanged again, and since 0 equals
                    // beforeIndex, nothing more is sent.
                    this.tabCtrl.SelectedIndex = this.beforeIndex;
                }
            }
        }

        private void MoveAfterTabEvent(object sender, EventArgs e)
        {
            // Does nothing unless the view model has stored an index under this view's key.
            if (this._vm.AfterTabSelectedItem.Keys.Contains(SHEET_SETTING_TAB_KEY))
            {
                FrameworkElement selectTabItem = this.tabCtrl.Items[this._vm.AfterTabSelectedItem[SHEET_SETTING_TAB_KEY]] as FrameworkElement;
                if (selectTabItem != null)
                {
                    // Capture only marks the target tab here; tabCtrl_SelectionChanged releases it
                    // and selects the tab while IsCheckedError is set.
                    selectTabItem.CaptureMouse();
                }
            }
        }
    }
}
