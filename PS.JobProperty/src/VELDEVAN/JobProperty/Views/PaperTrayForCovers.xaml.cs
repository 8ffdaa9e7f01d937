/*
 * Code-behind for a view whose constructor caps the MediaName text box at 64 characters and
 * attaches a TextInputFilter to it.
 */
using VELDEVAN.Framework;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PaperTrayForCovers.xaml
    /// </summary>
    public partial class PaperTrayForCovers : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PaperTrayForCovers()
        {
            // Must run first: it assigns MediaName, which the following lines use.
            InitializeComponent();

            MediaName.MaxLength = 64;

            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(MediaName);
        }
    }
}
