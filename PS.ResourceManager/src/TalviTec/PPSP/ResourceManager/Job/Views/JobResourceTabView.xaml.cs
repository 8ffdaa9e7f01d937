/*
 * Builds the job resource tab strip, drops the LCDS tab when the system configuration disables it,
 * and on each tab switch focuses the new tab and reports its KeyName to ResourceAdapter.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework;

using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 「ジョブリソース管理リソース管理」タブビューです。
    /// </summary>
    public partial class JobResourceTabView : UserControl
    {
        /// <summary>
        /// 「ジョブリソース管理リソース管理」タブビューのコンストラクタです。
        /// </summary>
        public JobResourceTabView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the XAML tab items exist to be checked.
            CheckJobResourceTab();
        }

        /// <summary>
        /// Check LCDS
        /// </summary>
        private void CheckJobResourceTab()
        {
            int count = JobResTab.Items.Count;

            for (int i = 0; i < count; i++)
            {
                System.Windows.Controls.TabItem tabItem = JobResTab.Items[i] as System.Windows.Controls.TabItem;
                if (tabItem.Name == "JobResourceLcds" && !SystemConfiguration.Current.Enable_LCDS)
                {
                    JobResTab.Items.Remove(tabItem);
                    // count was read before the removal, so the loop must stop here: with five
                    // tabs and LCDS at index 2, four remain and reading index 4 would fail.
                    break;
                }
            }
        }

        private void JobResTab_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching first keeps the handler attached only once even when Loaded fires again.
            JobResTab.SelectionChanged -= JobResTab_SelectionChanged;
            JobResTab.SelectionChanged += JobResTab_SelectionChanged;
        }

        /// <summary>
        /// SelectionChanged also bubbles up from selectors inside the tabs; the TabItem type check
        /// lets only tab switches through.
        /// </summary>
        private void JobResTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selectedタブのフォーカス
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is TalviTec.PPSP.Controls.TabItem)
            {
                ((FrameworkElement)e.AddedItems[0]).Focus();

                // リソース画面選択情報管理に通知
                ResourceAdapter.UpdateTabSelectedState(
                    (e.AddedItems[0] as TalviTec.PPSP.Controls.TabItem).KeyName);
            }
        }
    }
}
