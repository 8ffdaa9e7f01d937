/*
 * Code-behind for a job-property view that gives its ProfileName box the resource-name length cap
 * and a character filter on text changes.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ImpositionSpTonerPatternFront.xaml 的交互逻辑
    /// </summary>
    public partial class ImpositionSpTonerPatternFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImpositionSpTonerPatternFront()
        {
            InitializeComponent();

            // The steps match the back-side view, so changing the limit or the filter in one place
            // usually means changing it in both.
            this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter imageTextInputFilter = new TextInputFilter();
            imageTextInputFilter.ProhibitWinDefaultChars();
            imageTextInputFilter.AddTextChangedEventHander(this.ProfileName);
        }
    }
}
