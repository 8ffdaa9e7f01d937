/*
 * Code-behind for two color resource manager views. The UI view hides its resource set label at
 * construction and copies the search box text into the FilteredList keyword of its view model,
 * which filters the list.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorResourceManagerUIView : VELDEVAN.Controls.UserControl
    {        
        public ColorResourceManagerUIView()
        {
            InitializeComponent();
            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ColorResourceManagerVM colorResourceManager = this.DataContext as ColorResourceManagerVM;

            if (colorResourceManager != null)
            {
                // This holds only when the data context is also a UserTrcVM: otherwise the as cast
                // gives null, which cannot equal the non-null colorResourceManager. A data context
                // of any other type leaves every keyword unchanged.
                if (colorResourceManager == this.DataContext as UserTrcVM)
                {
                    UserTrcVM userTrc = this.DataContext as UserTrcVM;
                    string keyWord = searchTextBox.Text;

                    userTrc.FilteredList.SearchKeyword = keyWord;
                }

                if (colorResourceManager == this.DataContext as DensityAdjustVM)
                {
                    DensityAdjustVM densityAdjust = this.DataContext as DensityAdjustVM;
                    string keyWord = searchTextBox.Text;

                    densityAdjust.FilteredList.SearchKeyword = keyWord;
                }
            }
        }
    }

    public partial class ColorResourceManagerView : VELDEVAN.Controls.UserControl
    {
        public ColorResourceManagerView()
        {
            InitializeComponent();
        }
    }
}
