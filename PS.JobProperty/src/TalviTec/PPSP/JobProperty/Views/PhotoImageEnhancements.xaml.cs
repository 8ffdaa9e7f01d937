/*
 * Code-behind for an IJobProperty view that builds its XAML content and then adds a styled
 * separator into the PhotoType item list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PhotoImageEnhancements : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PhotoImageEnhancements()
        {
            InitializeComponent();

            var separatorRule = new Separator();
            // The style is read by key from this control's Resources; the cast to Style assumes
            // the entry under that key holds a Style.
            separatorRule.Style = (Style)Resources["TitleSeparatorStyle2"];

            // Count - 2 puts the separator before the last two entries; with five items it goes in
            // at index 3, and fewer than two items gives a negative index.
            PhotoType.Items.Insert(PhotoType.Items.Count - 2, separatorRule);
        }
    }
}
