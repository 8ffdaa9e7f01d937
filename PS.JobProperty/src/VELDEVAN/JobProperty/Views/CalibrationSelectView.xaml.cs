/*
 * Code-behind for a calibration picker that forwards each search-box edit to the filtered list of
 * the CalibrationSelectVM held in DataContext.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CalibrationSelectView.xaml
    /// </summary>
    public partial class CalibrationSelectView : VELDEVAN.Controls.UserControl
    {
        public CalibrationSelectView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 검색필드에 텍스트가 입력되면 GridView를 필터링(한글자 바뀔때마다 적용됨)
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Throws InvalidCastException if DataContext holds another type; a null DataContext
            // instead fails when FilteredList is read below.
            CalibrationSelectVM viewModel = (CalibrationSelectVM)base.DataContext;
            string keyword = searchTextBox.Text;

            viewModel.FilteredList.SearchKeyword = keyword;
        }
    }
}
