/*
 * Job property view for a slip sheet after the job that limits MediaName to 64 characters and
 * filters its text with a TextInputFilter.
 */
using VELDEVAN.Controls;
using System.Windows.Controls;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SlipSheetInsertAfterJob.xaml の相互作用ロジック
    /// </summary>
    public partial class SlipSheetInsertAfterJob : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SlipSheetInsertAfterJob()
        {
            InitializeComponent();
            MediaName.MaxLength = 64;

            // The filter is set up with ProhibitWinDefaultChars before it is attached to
            // MediaName.
            TextInputFilter ftMessage = new TextInputFilter();
            ftMessage.ProhibitWinDefaultChars();
            ftMessage.AddTextChangedEventHander(MediaName);
        }
    }
}
