/*
 * Code-behind for a job property control with a preset page-range list box and a LogicalPageRange
 * text input. The constructor attaches a PageRangeFormatFilter's text-changed handler to that
 * input. On load, View_Loaded gives every item the height of the tallest one so the rows match.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// PresetLogicalPrintPageRange.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetLogicalPrintPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Becomes true once the heights have been evened out, so later loads skip the work.
        /// </summary>
        private bool _adjust = false;

        public PresetLogicalPrintPageRange()
        {
            InitializeComponent();

            var pageRangeFilter = new PageRangeFormatFilter();
            // The filter is not stored; attaching its handler to LogicalPageRange is its only
            // effect here.
            pageRangeFilter.AddTextChangedEventHander(LogicalPageRange);
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // 初回に行う処理
            if (!_adjust)
            {
                var items = Preset_LogicalPrintPageRange_ListBox.Items;
                double maxHeight = 0;
                foreach (var item in items)
                {
                    var listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        var stackPanel = listBoxItem.Content as StackPanel;

                        // 高さが未確定の場合は処理を抜ける
                        if (stackPanel != null && stackPanel.ActualHeight == 0)
                        {
                            // If any panel has not been measured yet, the method leaves without
                            // setting _adjust, so a later load tries again.
                            return;
                        }

                        // 一番高いバインドアイテムを高さとして保持する
                        if (stackPanel != null && stackPanel.ActualHeight > maxHeight)
                        {
                            maxHeight = stackPanel.ActualHeight;
                        }
                    }
                }

                // 全アイテムに最大高さを設定する
                foreach (var item in items)
                {
                    var listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        var stackPanel = listBoxItem.Content as StackPanel;
                        {
                            // Panels with heights 20, 32 and 24 all end at 32.
                            if (stackPanel != null) stackPanel.Height = maxHeight;
                        }
                    }
                }

                // Set only after every panel has been sized.
                _adjust = true;
            }
        }
    }
}
