/*
 * Dialog view whose tabs hold the crease and trim settings. At construction it removes the crease
 * or trimmer tab when the first device reports that feature as unavailable. When the data context
 * becomes a CreaseTopTailTrimVM, it selects the tab index saved in the model's
 * PreSelectedTcbmIndex and from then on writes each new selection back to that property.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// CreaseTopTailTrimDialogView.xaml の相互作用ロジック
    /// TCBM向けのクリース/天地トリム/トリム設定画面
    /// </summary>
    public partial class CreaseTopTailTrimDialogView : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CreaseTopTailTrimDialogView()
        {
            this.InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(CreaseTopTailTrimDialogView_DataContextChanged);

            // クリーサー、トリマーが使用できない場合は、該当するタブを削除する。
            for (int i = this.TcbmTab.Items.Count; i > 0; --i)
            {
                // The loop walks backward from the last tab, so removing a tab does not shift the
                // positions of tabs not yet visited.
                VELDEVAN.Controls.TabItem item = this.TcbmTab.Items[i - 1] as VELDEVAN.Controls.TabItem;
                if (item.KeyName == "JobPropTab_CreaseTopTailTrimDialogView_CreaseView")
                {
                    // Only the first entry in DeviceInfo.Items is consulted for availability.
                    if (!DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable)
                        this.TcbmTab.Items.Remove(item);
                }
                else if (item.KeyName == "JobPropTab_CreaseTopTailTrimDialogView_TrimmerView")
                {
                    if (!DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                        this.TcbmTab.Items.Remove(item);
                }
            }
        }

        private void CreaseTopTailTrimDialogView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // 前の選択状態に変更する
            CreaseTopTailTrimVM creaseTopTailTrimVM = this.DataContext as CreaseTopTailTrimVM;
            if (creaseTopTailTrimVM != null)
            {
                // The saved index is applied before the selection handler is attached, so
                // restoring the selection does not itself write back to the model.
                this.TcbmTab.SelectedIndex = creaseTopTailTrimVM.Model.PreSelectedTcbmIndex;
                this.TcbmTab.SelectionChanged += new SelectionChangedEventHandler(TcbmTab_SelectionChanged);
            }
        }

        private void TcbmTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CreaseTopTailTrimVM creaseTopTailTrimVM = this.DataContext as CreaseTopTailTrimVM;
            if (creaseTopTailTrimVM != null)
            {
                // Records the current tab so a later data context change can restore it.
                creaseTopTailTrimVM.Model.PreSelectedTcbmIndex = this.TcbmTab.SelectedIndex;
            }
        }
    }
}
