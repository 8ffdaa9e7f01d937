/*
 * Code-behind for a spot colour edit view that, once loaded, caps the name length and filters its
 * characters, but only when the view model allows the name to be edited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorEditView
    {
        public SpotColorEditView()
        {
            InitializeComponent();
            // Setup waits for Loaded because it depends on the view model's NameReadOnly flag,
            // which is read from DataContext.
            Loaded += SpotColorEditView_Loaded;
        }

        /// <summary>
        /// Spot Color Edit View Form Loaded event, the method is set the attribute.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void SpotColorEditView_Loaded(object sender, RoutedEventArgs e)
        {
            // Requires DataContext to be a SpotColorEditVM when Loaded fires; a read-only name
            // gets neither the length cap nor the character filter.
            if (!(this.DataContext as SpotColorEditVM).NameReadOnly)
            {
                ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
                TextInputFilter textInputFilter = new TextInputFilter();
                textInputFilter.ProhibitWinDefaultChars();
                textInputFilter.AddTextChangedEventHander(this.ProfileName);
            }
        }
    }
}
