/*
 * Sets up the favorite header view, capping the favorite name length at
 * TextInputFilter.RESOURCE_NAME_LENGTH and attaching a LocalLanguageFilter to that box.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class FavoriteHeaderView : VELDEVAN.Controls.UserControl
    {
        public FavoriteHeaderView()
        {
            InitializeComponent();

            FavoriteName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            LocalLanguageFilter localLanguageFilter = new LocalLanguageFilter();
            // Configures the filter before it is attached to FavoriteName on the next line.
            localLanguageFilter.ProhibitWinDefaultChars();
            localLanguageFilter.AddTextChangedEventHander(FavoriteName);
        }
    }

}
