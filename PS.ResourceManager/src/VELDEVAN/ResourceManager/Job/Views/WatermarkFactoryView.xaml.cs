/*
 * A watermark list view. Only the overload that takes a view model loads the XAML and hooks the
 * search box.
 */
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class WatermarkFactoryView : SettingCommonView
    {
        /// <summary>
        /// Neither InitializeComponent nor the search handler runs here, so controls from XAML are
        /// not set up by this constructor.
        /// </summary>
        public WatermarkFactoryView()
        {
        }

        public WatermarkFactoryView(WatermarkVM viewModel)
        {
            this.InitializeComponent();
            // The view model is stored in the inherited vm field, and the search box's TextChanged
            // is routed to the inherited handler.
            vm = viewModel;
            // 検索テキストボックステキスト変更イベント実装
            this.searchTextBox.TextChanged += this.searchTextBox_TextChanged;
        }
    }
}
